namespace xtfw
{
    partial class RightKey_Sound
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RightKey_Sound));
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tlsp_add = new System.Windows.Forms.ToolStripButton();
            this.tlsp_delete = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsp_add,
            this.tlsp_delete});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStrip2.Location = new System.Drawing.Point(22, 5);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(104, 56);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tlsp_add
            // 
            this.tlsp_add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_add.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlsp_add.ForeColor = System.Drawing.Color.FromArgb(0, 78, 152);
            this.tlsp_add.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_add.Image")));
            this.tlsp_add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_add.Name = "tlsp_add";
            this.tlsp_add.Size = new System.Drawing.Size(57, 16);
            this.tlsp_add.Text = "新增音效";
            this.tlsp_add.Click += new System.EventHandler(this.tlspmi_d_Click);
            // 
            // tlsp_delete
            // 
            this.tlsp_delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_delete.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlsp_delete.ForeColor = System.Drawing.Color.FromArgb(0, 78, 152);
            this.tlsp_delete.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_delete.Image")));
            this.tlsp_delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_delete.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.tlsp_delete.Name = "tlsp_delete";
            this.tlsp_delete.Size = new System.Drawing.Size(57, 16);
            this.tlsp_delete.Text = "删除音效";
            this.tlsp_delete.Click += new System.EventHandler(this.tlspmi_d_Click);
            // 
            // RightKey_Sound
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(125, 51);
            this.Controls.Add(this.toolStrip2);
            this.Name = "RightKey_Sound";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "RightKey_Sound";
            this.ZBaseColor = System.Drawing.Color.FromArgb(148, 210, 255);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tlsp_add;
        private System.Windows.Forms.ToolStripButton tlsp_delete;
    }
}
