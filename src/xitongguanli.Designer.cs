namespace xtfw
{
    partial class xitongguanli
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.jm_txt_bianhao = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.jm_txt_email = new System.Windows.Forms.TextBox();
            this.jm_cbox_emailhou = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.jm_txt_yxpswd = new System.Windows.Forms.TextBox();
            this.CSHSave = new System.Windows.Forms.Button();
            this.CSHCancel = new System.Windows.Forms.Button();
            this.jm_dgv_youxiang = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.jmCboSkin = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.jm_pb_shangfang = new System.Windows.Forms.PictureBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.label5 = new System.Windows.Forms.Label();
            this.jmNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.jmComboBox1 = new System.Windows.Forms.ComboBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "编号";
            // 
            // jm_txt_bianhao
            // 
            this.jm_txt_bianhao.Location = new System.Drawing.Point(50, 12);
            this.jm_txt_bianhao.Name = "jm_txt_bianhao";
            this.jm_txt_bianhao.Size = new System.Drawing.Size(80, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(145, 15);
            this.label2.Name = "label2";
            this.label2.Text = "邮箱";
            // 
            // jm_txt_email
            // 
            this.jm_txt_email.Location = new System.Drawing.Point(180, 12);
            this.jm_txt_email.Name = "jm_txt_email";
            this.jm_txt_email.Size = new System.Drawing.Size(100, 21);
            this.jm_txt_email.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_email_KeyPress);
            // 
            // jm_cbox_emailhou
            // 
            this.jm_cbox_emailhou.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jm_cbox_emailhou.Items.AddRange(new object[] {
            "@163.com",
            "@126.com",
            "@qq.com",
            "@vip.qq.com",
            "@hotmail.com",
            "@sina.com"});
            this.jm_cbox_emailhou.Location = new System.Drawing.Point(285, 12);
            this.jm_cbox_emailhou.Name = "jm_cbox_emailhou";
            this.jm_cbox_emailhou.Size = new System.Drawing.Size(100, 20);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(395, 15);
            this.label3.Name = "label3";
            this.label3.Text = "密码";
            // 
            // jm_txt_yxpswd
            // 
            this.jm_txt_yxpswd.Location = new System.Drawing.Point(430, 12);
            this.jm_txt_yxpswd.Name = "jm_txt_yxpswd";
            this.jm_txt_yxpswd.PasswordChar = '*';
            this.jm_txt_yxpswd.Size = new System.Drawing.Size(90, 21);
            // 
            // CSHSave
            // 
            this.CSHSave.Location = new System.Drawing.Point(12, 42);
            this.CSHSave.Name = "CSHSave";
            this.CSHSave.Size = new System.Drawing.Size(75, 23);
            this.CSHSave.Text = "保存";
            this.CSHSave.Click += new System.EventHandler(this.CSHSave_Click);
            // 
            // CSHCancel
            // 
            this.CSHCancel.Location = new System.Drawing.Point(95, 42);
            this.CSHCancel.Name = "CSHCancel";
            this.CSHCancel.Size = new System.Drawing.Size(75, 23);
            this.CSHCancel.Text = "取消";
            this.CSHCancel.Click += new System.EventHandler(this.CSHCancel_Click);
            // 
            // jm_dgv_youxiang
            // 
            this.jm_dgv_youxiang.AllowUserToAddRows = false;
            this.jm_dgv_youxiang.Columns.Add("mailID", "编号");
            this.jm_dgv_youxiang.Columns.Add("bianhao", "用户编号");
            this.jm_dgv_youxiang.Columns.Add("Email", "邮箱");
            this.jm_dgv_youxiang.Columns.Add("smtp", "SMTP");
            this.jm_dgv_youxiang.Columns.Add("duankou", "端口");
            this.jm_dgv_youxiang.Columns.Add("Column1", "初始邮箱");
            this.jm_dgv_youxiang.Location = new System.Drawing.Point(12, 72);
            this.jm_dgv_youxiang.Name = "jm_dgv_youxiang";
            this.jm_dgv_youxiang.ReadOnly = true;
            this.jm_dgv_youxiang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv_youxiang.Size = new System.Drawing.Size(590, 150);
            this.jm_dgv_youxiang.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.jm_dgv_youxiang_CellClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 238);
            this.label4.Name = "label4";
            this.label4.Text = "皮肤";
            // 
            // jmCboSkin
            // 
            this.jmCboSkin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jmCboSkin.Items.AddRange(new object[] {
            "默认",
            "女性",
            "个性"});
            this.jmCboSkin.Location = new System.Drawing.Point(50, 235);
            this.jmCboSkin.Name = "jmCboSkin";
            this.jmCboSkin.Size = new System.Drawing.Size(100, 20);
            this.jmCboSkin.SelectedIndexChanged += new System.EventHandler(this.jmCboSkin_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(160, 235);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 20);
            // 
            // jm_pb_shangfang
            // 
            this.jm_pb_shangfang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_pb_shangfang.Location = new System.Drawing.Point(205, 235);
            this.jm_pb_shangfang.Name = "jm_pb_shangfang";
            this.jm_pb_shangfang.Size = new System.Drawing.Size(20, 20);
            this.jm_pb_shangfang.Click += new System.EventHandler(this.jm_pb_shangfang_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(250, 238);
            this.label5.Name = "label5";
            this.label5.Text = "汇率更新频率";
            // 
            // jmNumericUpDown1
            // 
            this.jmNumericUpDown1.Location = new System.Drawing.Point(335, 235);
            this.jmNumericUpDown1.Name = "jmNumericUpDown1";
            this.jmNumericUpDown1.Size = new System.Drawing.Size(60, 21);
            this.jmNumericUpDown1.ValueChanged += new System.EventHandler(this.jmNumericUpDown1_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(410, 238);
            this.label6.Name = "label6";
            this.label6.Text = "本位币";
            // 
            // jmComboBox1
            // 
            this.jmComboBox1.DisplayMember = "moneyName";
            this.jmComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jmComboBox1.Location = new System.Drawing.Point(460, 235);
            this.jmComboBox1.Name = "jmComboBox1";
            this.jmComboBox1.Size = new System.Drawing.Size(100, 20);
            this.jmComboBox1.ValueMember = "moneyID";
            this.jmComboBox1.SelectedIndexChanged += new System.EventHandler(this.jmComboBox1_SelectedIndexChanged);
            // 
            // listView1
            // 
            this.listView1.AllowDrop = true;
            this.listView1.Location = new System.Drawing.Point(12, 270);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(590, 150);
            this.listView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView1_ItemDrag);
            this.listView1.DragOver += new System.Windows.Forms.DragEventHandler(this.listView1_DragOver);
            // 
            // xitongguanli
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.jm_txt_bianhao);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.jm_txt_email);
            this.Controls.Add(this.jm_cbox_emailhou);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.jm_txt_yxpswd);
            this.Controls.Add(this.CSHSave);
            this.Controls.Add(this.CSHCancel);
            this.Controls.Add(this.jm_dgv_youxiang);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.jmCboSkin);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.jm_pb_shangfang);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.jmNumericUpDown1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.jmComboBox1);
            this.Controls.Add(this.listView1);
            this.Name = "xitongguanli";
            this.Size = new System.Drawing.Size(615, 432);
            this.Load += new System.EventHandler(this.xitongguanli_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox jm_txt_bianhao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox jm_txt_email;
        private System.Windows.Forms.ComboBox jm_cbox_emailhou;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox jm_txt_yxpswd;
        private System.Windows.Forms.Button CSHSave;
        private System.Windows.Forms.Button CSHCancel;
        private System.Windows.Forms.DataGridView jm_dgv_youxiang;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox jmCboSkin;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox jm_pb_shangfang;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown jmNumericUpDown1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox jmComboBox1;
        private System.Windows.Forms.ListView listView1;
    }
}
