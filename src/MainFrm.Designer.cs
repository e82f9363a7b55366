namespace TVAMS
{
    partial class MainFrm
    {
        private System.Windows.Forms.MenuStrip menuStrip_Main;
        private System.Windows.Forms.ToolStripMenuItem menuItem_BangKeChungTu;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip_Main = new System.Windows.Forms.MenuStrip();
            this.menuItem_BangKeChungTu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip_Main
            // 
            this.menuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_BangKeChungTu});
            this.menuStrip_Main.Location = new System.Drawing.Point(0, 0);
            this.menuStrip_Main.Name = "menuStrip_Main";
            this.menuStrip_Main.Size = new System.Drawing.Size(1024, 24);
            this.menuStrip_Main.TabIndex = 0;
            // 
            // menuItem_BangKeChungTu
            // 
            this.menuItem_BangKeChungTu.Name = "menuItem_BangKeChungTu";
            this.menuItem_BangKeChungTu.Size = new System.Drawing.Size(120, 20);
            this.menuItem_BangKeChungTu.Text = "Bảng kê chứng từ";
            this.menuItem_BangKeChungTu.Click += new System.EventHandler(this.menuItem_BangKeChungTu_Click);
            // 
            // MainFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.menuStrip_Main);
            this.MainMenuStrip = this.menuStrip_Main;
            this.Name = "MainFrm";
            this.Text = "TVAMS";
            this.menuStrip_Main.ResumeLayout(false);
            this.menuStrip_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
