/*
 * Opens one window that holds the xitongguanli page filled edge to edge. The page's c callback
 * repaints the window in the shared skin colour. A right mouse-up on the page opens a
 * RightKey_Sound menu at the cursor, which prints the clicked item's name to the console.
 */
using System;
using System.Windows.Forms;
using gy;

namespace xtfw
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Form zhuchuangti = new Form();
            zhuchuangti.Text = "系统管理";
            xitongguanli ye = new xitongguanli();
            // The window's client area starts at the page's designed size, 615 by 432, before Dock
            // takes over.
            zhuchuangti.ClientSize = ye.Size;
            ye.Dock = DockStyle.Fill;
            ye.c = delegate { zhuchuangti.BackColor = DebugFoldClass.Colorskin; };
            ye.MouseUp += delegate(object sender, MouseEventArgs e)
            {
                if (e.Button != MouseButtons.Right) return;
                RightKey_Sound caidan = new RightKey_Sound();
                caidan.Location = Cursor.Position;
                caidan.MenueClike += delegate(string labname) { Console.WriteLine(labname); };
                caidan.Show();
            };
            zhuchuangti.Controls.Add(ye);
            Application.Run(zhuchuangti);
        }
    }
}
