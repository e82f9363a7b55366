namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class DetailFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected DetailInfrmUserCtrl detailInfrmUserCtrl2;
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Button button_Add;
        protected System.Windows.Forms.Button button_Save;
        protected System.Windows.Forms.Button button_Close;
        protected System.Windows.Forms.Button button_Search;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.detailInfrmUserCtrl2 = new DetailInfrmUserCtrl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_Add = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.button_Search = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Location = new System.Drawing.Point(0, 0);
            this.detailInfrmUserCtrl2.Name = "detailInfrmUserCtrl2";
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(600, 50);
            this.detailInfrmUserCtrl2.TabIndex = 0;
            // 
            // button_Add
            // 
            this.button_Add.Location = new System.Drawing.Point(350, 4);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(75, 41);
            this.button_Add.TabIndex = 0;
            this.button_Add.Text = "Thêm";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(431, 4);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 41);
            this.button_Save.TabIndex = 1;
            this.button_Save.Text = "Lưu";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(512, 4);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 41);
            this.button_Close.TabIndex = 2;
            this.button_Close.Text = "Đóng";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(431, 4);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(75, 41);
            this.button_Search.TabIndex = 3;
            this.button_Search.Text = "Tìm";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_Add);
            this.panel1.Controls.Add(this.button_Save);
            this.panel1.Controls.Add(this.button_Close);
            this.panel1.Controls.Add(this.button_Search);
            this.panel1.Location = new System.Drawing.Point(0, 250);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 50);
            this.panel1.TabIndex = 1;
            // 
            // DetailFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.detailInfrmUserCtrl2);
            this.Controls.Add(this.panel1);
            this.Name = "DetailFrm";
            this.Text = "DetailFrm";
            this.Load += new System.EventHandler(this.DetailFrm_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
