/*
 * Settings page that keeps mail accounts, the currency, an interval value, the skin colour and a
 * draggable program shortcut. Load fills the account grid (decrypting each address) and binds the
 * currency list; CellClick copies a grid row into the editor; Save validates the editor, finds a
 * matching SMTP row and then inserts or updates the account, mirroring the change into the grid.
 * The currency handler writes to the database only after Load has set shijian, and skin changes go
 * both to Skin.xml and to DebugFoldClass before the host callback c runs. Dragging from listView1
 * first writes .lnk files into the lnks folder that Load creates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using gy;
using JMControls;
using dal;
using System.Data.SqlClient;
namespace xtfw
{
    public partial class xitongguanli : UCFather
    {
        private bool sfemailup;
        // Becomes "+" once the page has loaded, so binding the currency list saves nothing.
        private string shijian = "";
        // The host's callback after a skin or colour change.
        public MethodInvoker c;
        public xitongguanli()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Switches the mail editor between editing (true) and idle (false); while editing, the
        /// account list is locked.
        /// </summary>
        private void btntf(bool tf)
        {
            this.jm_dgv_youxiang.Enabled = !tf;
        }
        /// <summary>
        /// Fills the account list, the currency and the interval from the database, and offers
        /// the program itself as the shortcut to drag out.
        /// </summary>
        private void xitongguanli_Load(object sender, EventArgs e)
        {
            gy.jiajiemi jm = new jiajiemi();
            foreach (DataRow dr in new MailDAL().SelectMail().Rows)
            {
                // Values are added by position, so their order must follow the grid's columns;
                // Save later sets the same cells by name (mailID, bianhao, Email, smtp, duankou,
                // Column1), so server lands in duankou and chushiEMail lands in Column1.
                this.jm_dgv_youxiang.Rows.Add(dr["mailID"], dr["bianhao"], jm.jiemi(dr["Email"].ToString()), dr["smtp"], dr["server"], dr["chushiEMail"]);
            }
            BossDAL boss = new BossDAL();
            // DataSource is bound and SelectedValue set while shijian is still empty, so any
            // SelectedIndexChanged raised here writes nothing back.
            this.jmComboBox1.DataSource = boss.SelectMoney();
            this.jmComboBox1.SelectedValue = boss.SelectBoss("moneyID");
            // If assigning Value raises ValueChanged, that handler clamps the value to 1..20 and
            // writes it back to Boss.
            this.jmNumericUpDown1.Value = Convert.ToDecimal(boss.SelectBoss("HLGXPL"));
            // GetSelection writes its shortcuts into this folder; CreateDirectory leaves an
            // existing folder as it is.
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Application.StartupPath, "lnks"));
            ListViewItem item = this.listView1.Items.Add(Application.ProductName);
            // The Tag holds the executable path, which becomes the shortcut target when the item
            // is dragged.
            item.Tag = Application.ExecutablePath;
            shijian = "+";
        }
        private void CSHSave_Click(object sender, EventArgs e)
        {
            // The number is checked without trimming, while the address, domain and password are
            // trimmed before they are checked and stored.
            if (this.jm_txt_bianhao.Text == "")
            {
                MessageBox.Show("编号不能为空！");
                return;
            }
            if (this.jm_txt_email.Text.Trim() == "")
            {
                MessageBox.Show("E-Mail不能为空！");
                return;
            }
            if (this.jm_cbox_emailhou.Text.Trim() == "")
            {
                MessageBox.Show("请选择邮箱！");
                return;
            }
            if (!new OperateAndValidate().validateEmail(this.jm_txt_email.Text.Trim() + this.jm_cbox_emailhou.Text))
            {
                MessageBox.Show("邮箱格式不正确！");
                return;
            }
            if (this.jm_txt_yxpswd.Text.Trim() == "")
            {
                MessageBox.Show("邮箱密码不能为空！");
                return;
            }
            MailDAL mail = new MailDAL();
            dal.duankouDAL duankou = new duankouDAL();
            gy.jiajiemi jm = new jiajiemi();
            dal.User up_user = new dal.User();
            gy.Service serc = new gy.Service();
            DataTable dt = new DataTable();
            // Derives the keyword searched for in the smtp column: "@vip.qq.com" splits on '.'
            // into "@vip", "qq", "com", which gives "qq"; "@hotmail.com" maps to "live"; any other
            // suffix such as "@163.com" keeps the text before its first dot minus the '@', which
            // gives "163".
            string smtpguanjianzi = "";
            if (this.jm_cbox_emailhou.Text == "@vip.qq.com")
            {
                smtpguanjianzi = this.jm_cbox_emailhou.Text.Split('.')[1];
            }
            else if (this.jm_cbox_emailhou.Text == "@hotmail.com")
            {
                smtpguanjianzi = "live";
            }
            else
            {
                smtpguanjianzi = this.jm_cbox_emailhou.Text.Split('.')[0].Substring(1);
            }
            // When several rows match, the first one is used.
            dt= duankou.SelectDuankou(" and smtp like '%"+ smtpguanjianzi.Replace("'", "''") + "%'");
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("不支持该邮箱！");
                return;
            }
            // A count of "0" for this number means a new account; otherwise the existing record is
            // updated.
            if (mail.SelectEmail("count(*)", "where mailID='" + this.jm_txt_bianhao.Text.Replace("'", "''") + "'") == "0")
            {
                // The full address, the local part and the password are stored encrypted, the SMTP
                // row's bianhaoID links the account to its server, and the last argument "0" is
                // the initial-account flag, which also fills the grid's Column1.
                mail.InsertMail(this.jm_txt_bianhao.Text, "", jm.jiami(this.jm_txt_email.Text.Trim() + this.jm_cbox_emailhou.Text), jm.jiami(this.jm_txt_email.Text.Trim()), jm.jiami(this.jm_txt_yxpswd.Text.Trim()), dt.Rows[0]["bianhaoID"].ToString(),"0");
                // The new row is appended and then filled through the last index; the grid shows
                // the plain address, not the stored encrypted one.
                this.jm_dgv_youxiang.Rows.Add();
                this.jm_dgv_youxiang.Rows[this.jm_dgv_youxiang.Rows.Count - 1].Cells["mailID"].Value = this.jm_txt_bianhao.Text;
                this.jm_dgv_youxiang.Rows[this.jm_dgv_youxiang.Rows.Count - 1].Cells["bianhao"].Value = "";
                this.jm_dgv_youxiang.Rows[this.jm_dgv_youxiang.Rows.Count - 1].Cells["Email"].Value = this.jm_txt_email.Text.Trim() + this.jm_cbox_emailhou.Text;
                this.jm_dgv_youxiang.Rows[this.jm_dgv_youxiang.Rows.Count - 1].Cells["smtp"].Value = dt.Rows[0]["smtp"].ToString();
                this.jm_dgv_youxiang.Rows[this.jm_dgv_youxiang.Rows.Count - 1].Cells["duankou"].Value = dt.Rows[0]["server"].ToString();
                this.jm_dgv_youxiang.Rows[this.jm_dgv_youxiang.Rows.Count - 1].Cells["Column1"].Value = "0";
            }
            else
            {
                // For the account flagged chushiEMail='1', the admin user's Email in userinfo is
                // changed too; if no row is updated, a UpdateUser sync record carrying the
                // encrypted address is queued instead.
                if (mail.SelectEmail("count(*)", "where mailID='" + this.jm_txt_bianhao.Text.Replace("'", "''") + "' and chushiEMail='1'") != "0")
                {
                    int upuserx = serc.UpdateUserInfo("update userinfo set Email='" + jm.jiami(this.jm_txt_email.Text.Trim() + this.jm_cbox_emailhou.Text) + "',AlterDate=getdate() where Username='" + up_user.GetName("YongName", "where pdadmin='1'") + "'");
                    if (upuserx < 1)
                    {
                        dal.xinxitongbu xinxitongbu = new xinxitongbu();
                        xinxitongbu.CreatTongBu(xinxitongbu.TongbuType.UpdateUser, jm.jiami(jm_txt_email.Text.Trim() + jm_cbox_emailhou.Text), dal.xinxitongbu.GuanLianType.本机电脑版, dal.xinxitongbu.TableNameType.UserInfo);
                    }
                }
                mail.updateMail(this.jm_txt_bianhao.Text, "", jm.jiami(this.jm_txt_email.Text.Trim() + this.jm_cbox_emailhou.Text), jm.jiami(this.jm_txt_email.Text.Trim()), jm.jiami(this.jm_txt_yxpswd.Text.Trim()), dt.Rows[0]["bianhaoID"].ToString());
                // The edited row is taken to be the selected one, as CellClick selects it when
                // loading the editor, so a row must be selected when saving an existing number.
                this.jm_dgv_youxiang.SelectedRows[0].Cells["mailID"].Value = this.jm_txt_bianhao.Text;
                this.jm_dgv_youxiang.SelectedRows[0].Cells["bianhao"].Value = "";
                this.jm_dgv_youxiang.SelectedRows[0].Cells["Email"].Value = this.jm_txt_email.Text.Trim() + this.jm_cbox_emailhou.Text;
                this.jm_dgv_youxiang.SelectedRows[0].Cells["smtp"].Value = dt.Rows[0]["smtp"].ToString();
                this.jm_dgv_youxiang.SelectedRows[0].Cells["duankou"].Value = dt.Rows[0]["server"].ToString();
                
            }
            // The number, address and password are cleared, while the domain suffix stays selected
            // for the next entry.
            this.sfemailup = false;
            this.btntf(false);
            this.jm_txt_bianhao.Text = "";
            this.jm_txt_email.Text = "";
            this.jm_txt_yxpswd.Text = "";
        }
        private void CSHCancel_Click(object sender, EventArgs e)
        {
            // Discards the editor contents without touching the database, resetting the same
            // fields that a successful save resets.
            this.sfemailup = false;
           
                this.btntf(false);
            this.jm_txt_bianhao.Text = "";
            this.jm_txt_email.Text = "";
            this.jm_txt_yxpswd.Text = "";
        }
        private void jm_dgv_youxiang_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row (index -1) are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            else
            {
                this.btntf(false);
                string dzxx = this.jm_dgv_youxiang.Rows[e.RowIndex].Cells["Email"].Value.ToString();
                this.jm_txt_bianhao.Text = this.jm_dgv_youxiang.Rows[e.RowIndex].Cells["mailID"].Value.ToString();
                this.jm_txt_email.Text = dzxx.Split('@')[0];
                this.jm_cbox_emailhou.Text = dzxx.Substring(dzxx.IndexOf('@'));
            }
        }
        private void jm_pb_shangfang_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.pictureBox1.BackColor = colorDialog1.Color;
                // Each ARGB component is stored under its own Skin.xml key.
                XmlHelper.Update(Application.StartupPath + "\\Skin.xml", "/skin/add[@key='FormColorA']", "value", colorDialog1.Color.A.ToString());
                XmlHelper.Update(Application.StartupPath + "\\Skin.xml", "/skin/add[@key='FormColorR']", "value", colorDialog1.Color.R.ToString());
                XmlHelper.Update(Application.StartupPath + "\\Skin.xml", "/skin/add[@key='FormColorG']", "value", colorDialog1.Color.G.ToString());
                XmlHelper.Update(Application.StartupPath + "\\Skin.xml", "/skin/add[@key='FormColorB']", "value", colorDialog1.Color.B.ToString());

                DebugFoldClass.Colorskin = this.pictureBox1.BackColor;
                // The host callback and LoadSkin run only when a host has set c.
                if (c != null)
                {
                    c.Invoke();
                    this.LoadSkin();
                }
            }
        }
        private void jmNumericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Clamps to 1..20, e.g. 25 becomes 20. Assigning the clamped value can raise this
            // event again, so the Boss update can run twice with the same value.
            if (this.jmNumericUpDown1.Value < 1)
            {
                this.jmNumericUpDown1.Value = 1;
            }
            else if (this.jmNumericUpDown1.Value > 20)
            {
                this.jmNumericUpDown1.Value = 20;
            }
            BossDAL boss = new BossDAL();
            boss.UpdateBoss("update Boss set HLGXPL=" + this.jmNumericUpDown1.Value);
        }
        private void jmCboSkin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A blank selection changes nothing; the three named skins set a preset colour, and
            // any other name keeps the current colour but still writes it to Skin.xml. Unlike the
            // colour picker, this path does not call LoadSkin.
            if (!string.IsNullOrEmpty(this.jmCboSkin.Text.Trim()))
            {
                XmlHelper.Update(Application.StartupPath + "\\Skin.xml", "/skin/add[@key='MainSkin']", "value", this.jmCboSkin.Text);
                DebugFoldClass.Dqskin = this.jmCboSkin.Text.Trim();
                if (this.jmCboSkin.Text == "默认")
                {
                    this.pictureBox1.BackColor = Color.FromArgb(51, 161, 224);
                }
                else if (this.jmCboSkin.Text == "女性")
                {
                    this.pictureBox1.BackColor = Color.FromArgb(255, 134, 192);
                }
                else if (this.jmCboSkin.Text == "个性")
                {
                    this.pictureBox1.BackColor = Color.FromArgb(147, 209, 66);
                }
                XmlHelper.Update(Application.StartupPath + "\\Skin.xml", "/skin/add[@key='FormColorA']", "value", pictureBox1.BackColor.A.ToString());
                XmlHelper.Update(Application.StartupPath + "\\Skin.xml", "/skin/add[@key='FormColorR']", "value", pictureBox1.BackColor.R.ToString());
                XmlHelper.Update(Application.StartupPath + "\\Skin.xml", "/skin/add[@key='FormColorG']", "value", pictureBox1.BackColor.G.ToString());
                XmlHelper.Update(Application.StartupPath + "\\Skin.xml", "/skin/add[@key='FormColorB']", "value", pictureBox1.BackColor.B.ToString());

                DebugFoldClass.Colorskin = this.pictureBox1.BackColor;
                if (c != null)
                {
                    c.Invoke();
                }                
            }
        }
                private void jmComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only choices made after Load has finished are saved, and a null SelectedValue is
            // skipped.
            if (shijian == "+")
            {
                if (this.jmComboBox1.SelectedValue == null) return;
                BossDAL boss = new BossDAL();
                boss.UpdateBoss("update Boss set moneyID='" + this.jmComboBox1.SelectedValue.ToString().Replace("'", "''") + "'");
            }
        }

                private string[] GetSelection()
                {
                    // Returns null when nothing is selected. Otherwise it rewrites a shortcut for
                    // each selected item, named after the item text, e.g.
                    // StartupPath\lnks\Name.lnk pointing at the item's Tag, and returns the paths
                    // in selection order.
                    if (this.listView1.SelectedItems.Count == 0)
                        return null;
                    string[] paths = new string[listView1.SelectedItems.Count];
                    int i = 0;
                    foreach (ListViewItem item in listView1.SelectedItems)
                    {
                        kuaijfs(Application.StartupPath + "\\lnks\\" + item.Text + ".lnk", item.Tag.ToString());
                        paths[i++] = Application.StartupPath +"\\lnks\\" +  item.Text + ".lnk";
                    }
                    return paths;
                }

        private void listView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            string[] paths = GetSelection();
            if (paths != null)
            {
                // The shortcuts are offered as a file list with Copy as the only effect, so a drop
                // target copies the .lnk files.
                DoDragDrop(new DataObject(DataFormats.FileDrop, paths), DragDropEffects.Copy);
            }
        }

        private void listView1_DragOver(object sender, DragEventArgs e)
        {
            // Only file-list data is accepted, and only when the source allows exactly Copy; an
            // equality test is used, so Copy|Move gives None.
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            if (e.AllowedEffect == DragDropEffects.Copy)
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        
        /// <summary>
        /// Writes a shortcut at path lujing that points to mubiao. It uses the application folder
        /// as the working directory and Install.ico as the icon. WindowStyle 1 is a normal window.
        /// </summary>
        private void kuaijfs(string lujing, string mubiao)
        {
            IWshRuntimeLibrary.WshShell ws = new IWshRuntimeLibrary.WshShellClass();
            IWshRuntimeLibrary.IWshShortcut s = (IWshRuntimeLibrary.IWshShortcut)ws.CreateShortcut(lujing);
            s.TargetPath = mubiao;
            s.WorkingDirectory = System.Windows.Forms.Application.StartupPath;
            s.WindowStyle = 1;
            s.IconLocation = System.Windows.Forms.Application.StartupPath + "\\Install.ico";
            // Save writes the shortcut to lujing, replacing any earlier file there, so each drag
            // refreshes the target and icon.
            s.Save();
        }

        private void jm_txt_email_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only ASCII letters, digits, '_' and backspace are let through. '@' and '.' are
            // blocked, which keeps the domain out of the text box.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || e.KeyChar == (char)Keys.Back || e.KeyChar == '_')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
    }
}
