using System.Drawing;
using System.Windows.Forms;

namespace gy
{
    /// <summary>
    /// A borderless popup menu form, placed where its caller puts it.
    /// </summary>
    public class FrmMenue : Form
    {
        public FrmMenue()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
        }
        public Color ZBaseColor
        {
            get { return this.BackColor; }
            set { this.BackColor = value; }
        }
    }
}
