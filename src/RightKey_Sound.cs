/*
 * Small popup menu form whose two toolbar buttons share one click handler; it closes the form,
 * then raises MenueClike with the clicked button's Name, "tlsp_add" or "tlsp_delete".
 */
using System;
using System.Windows.Forms;
using dal;
using System.Media;
using gy;

namespace xtfw
{
    public partial class RightKey_Sound : FrmMenue
    {
        public event ClikeEventHandel MenueClike;
        public delegate void ClikeEventHandel(string labname);
        public RightKey_Sound()
        {
            InitializeComponent();
        }
        private void tlspmi_d_Click(object sender, EventArgs e)
        {
            ToolStripButton l = (ToolStripButton)sender;
            string name = l.Name;
            this.Close();
            MenueClike(name);
        }
    }    
}
