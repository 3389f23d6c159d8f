using System.Windows.Forms;
using gy;

namespace JMControls
{
    public class UCFather : UserControl
    {
        /// <summary>
        /// Paints the control with the shared skin colour.
        /// </summary>
        public void LoadSkin()
        {
            this.BackColor = DebugFoldClass.Colorskin;
        }
    }
}
