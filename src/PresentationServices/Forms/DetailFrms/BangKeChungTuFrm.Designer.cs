namespace TVAMS.PresentationServices.Forms.DetailFrms {
    partial class BangKeChungTuFrm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Windows Form Designer generated code

        private System.Windows.Forms.Button cmdimport;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_soctghiso;
        private DevExpress.XtraEditors.TextEdit textEdit_madt;
        private DevExpress.XtraEditors.TextEdit textEdit_tendt;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit_tkno;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit_tkco;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.MemoEdit textEdit_diengiai;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit spinEdit_tien;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit spinEdit_tienNte;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textedit_madtbutru;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit_mahopdong;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit_tenhopdong;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SpinEdit spinEdit_thuesuat;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textEdit_machungtu;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit date_ngayctu;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEdit_soctu;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textEdit_soserivat;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.DateEdit dateEdit_ngayctvat;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit textEdit_mathue;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit textEdit_masothue;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.DateEdit dateEdit_ngayky;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.DateEdit dateEdit_ngaykyhd;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit textEdit_soctvat;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit textEdit_tendoituongbutru;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.cmdimport = new System.Windows.Forms.Button();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_soctghiso = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_madt = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_tendt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_tkno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_tkco = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_diengiai = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_tien = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_tienNte = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textedit_madtbutru = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_mahopdong = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_tenhopdong = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_thuesuat = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_machungtu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.date_ngayctu = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_soctu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_soserivat = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ngayctvat = new DevExpress.XtraEditors.DateEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_mathue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_masothue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ngayky = new DevExpress.XtraEditors.DateEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ngaykyhd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_soctvat = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_tendoituongbutru = new DevExpress.XtraEditors.TextEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_soctghiso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_madt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_tendt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_tkno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_tkco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_diengiai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_tien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_tienNte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_madtbutru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_mahopdong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_tenhopdong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_thuesuat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_machungtu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ngayctu.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ngayctu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_soctu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_soserivat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ngayctvat.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ngayctvat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_mathue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_masothue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ngayky.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ngayky.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ngaykyhd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ngaykyhd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_soctvat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_tendoituongbutru.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(760, 50);
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(508, 4);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(589, 4);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(670, 4);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdimport);
            this.panel1.Location = new System.Drawing.Point(0, 419);
            this.panel1.Size = new System.Drawing.Size(758, 50);
            this.panel1.Controls.SetChildIndex(this.cmdimport, 0);
            this.panel1.Controls.SetChildIndex(this.button_Save, 0);
            this.panel1.Controls.SetChildIndex(this.button_Add, 0);
            this.panel1.Controls.SetChildIndex(this.button_Close, 0);
            this.panel1.Controls.SetChildIndex(this.button_Search, 0);
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(589, 4);
            // 
            // cmdimport
            // 
            this.cmdimport.Location = new System.Drawing.Point(427, 3);
            this.cmdimport.Name = "cmdimport";
            this.cmdimport.Size = new System.Drawing.Size(75, 41);
            this.cmdimport.TabIndex = 7;
            this.cmdimport.Text = "Import";
            this.cmdimport.UseVisualStyleBackColor = true;
            this.cmdimport.Click += new System.EventHandler(this.cmdimport_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 58);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Số chứng từ ghi sổ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(21, 84);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Mã đối tượng";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(21, 110);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Tên đối tượng";
            // 
            // textEdit_soctghiso
            // 
            this.textEdit_soctghiso.Location = new System.Drawing.Point(140, 55);
            this.textEdit_soctghiso.Name = "textEdit_soctghiso";
            this.textEdit_soctghiso.Size = new System.Drawing.Size(223, 20);
            this.textEdit_soctghiso.TabIndex = 10;
            // 
            // textEdit_madt
            // 
            this.textEdit_madt.Location = new System.Drawing.Point(140, 81);
            this.textEdit_madt.Name = "textEdit_madt";
            this.textEdit_madt.Size = new System.Drawing.Size(223, 20);
            this.textEdit_madt.TabIndex = 11;
            // 
            // textEdit_tendt
            // 
            this.textEdit_tendt.Location = new System.Drawing.Point(140, 107);
            this.textEdit_tendt.Name = "textEdit_tendt";
            this.textEdit_tendt.Size = new System.Drawing.Size(223, 20);
            this.textEdit_tendt.TabIndex = 12;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(21, 136);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 13);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Diễn giải";
            // 
            // textEdit_tkno
            // 
            this.textEdit_tkno.Location = new System.Drawing.Point(140, 194);
            this.textEdit_tkno.Name = "textEdit_tkno";
            this.textEdit_tkno.Size = new System.Drawing.Size(223, 20);
            this.textEdit_tkno.TabIndex = 16;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(21, 197);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(28, 13);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "TK Nợ";
            // 
            // textEdit_tkco
            // 
            this.textEdit_tkco.Location = new System.Drawing.Point(140, 220);
            this.textEdit_tkco.Name = "textEdit_tkco";
            this.textEdit_tkco.Size = new System.Drawing.Size(223, 20);
            this.textEdit_tkco.TabIndex = 18;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(21, 223);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(28, 13);
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Text = "TK Có";
            // 
            // textEdit_diengiai
            // 
            this.textEdit_diengiai.Location = new System.Drawing.Point(140, 133);
            this.textEdit_diengiai.Name = "textEdit_diengiai";
            this.textEdit_diengiai.Size = new System.Drawing.Size(223, 55);
            this.textEdit_diengiai.TabIndex = 14;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(21, 253);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(20, 13);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Text = "Tiền";
            // 
            // spinEdit_tien
            // 
            this.spinEdit_tien.Location = new System.Drawing.Point(140, 246);
            this.spinEdit_tien.Name = "spinEdit_tien";
            this.spinEdit_tien.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_tien.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit_tien.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinEdit_tien.Size = new System.Drawing.Size(223, 20);
            this.spinEdit_tien.TabIndex = 20;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(21, 279);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(42, 13);
            this.labelControl8.TabIndex = 21;
            this.labelControl8.Text = "Tiền NTệ";
            // 
            // spinEdit_tienNte
            // 
            this.spinEdit_tienNte.Location = new System.Drawing.Point(140, 272);
            this.spinEdit_tienNte.Name = "spinEdit_tienNte";
            this.spinEdit_tienNte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_tienNte.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit_tienNte.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinEdit_tienNte.Size = new System.Drawing.Size(223, 20);
            this.spinEdit_tienNte.TabIndex = 22;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(21, 305);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(96, 13);
            this.labelControl9.TabIndex = 23;
            this.labelControl9.Text = "Mã đối tượng bù trừ";
            // 
            // textedit_madtbutru
            // 
            this.textedit_madtbutru.Location = new System.Drawing.Point(140, 298);
            this.textedit_madtbutru.Name = "textedit_madtbutru";
            this.textedit_madtbutru.Size = new System.Drawing.Size(223, 20);
            this.textedit_madtbutru.TabIndex = 24;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(21, 357);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(62, 13);
            this.labelControl10.TabIndex = 25;
            this.labelControl10.Text = "Mã hợp đồng";
            // 
            // textEdit_mahopdong
            // 
            this.textEdit_mahopdong.Location = new System.Drawing.Point(140, 350);
            this.textEdit_mahopdong.Name = "textEdit_mahopdong";
            this.textEdit_mahopdong.Size = new System.Drawing.Size(223, 20);
            this.textEdit_mahopdong.TabIndex = 26;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(21, 383);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(66, 13);
            this.labelControl11.TabIndex = 27;
            this.labelControl11.Text = "Tên hợp đồng";
            // 
            // textEdit_tenhopdong
            // 
            this.textEdit_tenhopdong.Location = new System.Drawing.Point(140, 376);
            this.textEdit_tenhopdong.Name = "textEdit_tenhopdong";
            this.textEdit_tenhopdong.Size = new System.Drawing.Size(223, 20);
            this.textEdit_tenhopdong.TabIndex = 28;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(397, 60);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 13);
            this.labelControl12.TabIndex = 29;
            this.labelControl12.Text = "Thuế suất";
            // 
            // spinEdit_thuesuat
            // 
            this.spinEdit_thuesuat.Location = new System.Drawing.Point(478, 55);
            this.spinEdit_thuesuat.Name = "spinEdit_thuesuat";
            this.spinEdit_thuesuat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_thuesuat.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit_thuesuat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinEdit_thuesuat.Size = new System.Drawing.Size(259, 20);
            this.spinEdit_thuesuat.TabIndex = 30;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(397, 84);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(37, 13);
            this.labelControl13.TabIndex = 31;
            this.labelControl13.Text = "Mã CTừ";
            // 
            // textEdit_machungtu
            // 
            this.textEdit_machungtu.Location = new System.Drawing.Point(478, 81);
            this.textEdit_machungtu.Name = "textEdit_machungtu";
            this.textEdit_machungtu.Size = new System.Drawing.Size(259, 20);
            this.textEdit_machungtu.TabIndex = 32;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(397, 110);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 13);
            this.labelControl14.TabIndex = 33;
            this.labelControl14.Text = "Ngày CTừ";
            // 
            // date_ngayctu
            // 
            this.date_ngayctu.EditValue = null;
            this.date_ngayctu.Location = new System.Drawing.Point(478, 107);
            this.date_ngayctu.Name = "date_ngayctu";
            this.date_ngayctu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_ngayctu.Properties.Mask.EditMask = "";
            this.date_ngayctu.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.date_ngayctu.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date_ngayctu.Size = new System.Drawing.Size(259, 20);
            this.date_ngayctu.TabIndex = 34;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(397, 136);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(35, 13);
            this.labelControl15.TabIndex = 35;
            this.labelControl15.Text = "Số CTừ";
            // 
            // textEdit_soctu
            // 
            this.textEdit_soctu.Location = new System.Drawing.Point(478, 133);
            this.textEdit_soctu.Name = "textEdit_soctu";
            this.textEdit_soctu.Size = new System.Drawing.Size(259, 20);
            this.textEdit_soctu.TabIndex = 36;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(397, 162);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(55, 13);
            this.labelControl16.TabIndex = 37;
            this.labelControl16.Text = "Số Seri VAT";
            // 
            // textEdit_soserivat
            // 
            this.textEdit_soserivat.Location = new System.Drawing.Point(478, 159);
            this.textEdit_soserivat.Name = "textEdit_soserivat";
            this.textEdit_soserivat.Size = new System.Drawing.Size(259, 20);
            this.textEdit_soserivat.TabIndex = 38;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(397, 188);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(70, 13);
            this.labelControl17.TabIndex = 39;
            this.labelControl17.Text = "Ngày CTừ VAT";
            // 
            // dateEdit_ngayctvat
            // 
            this.dateEdit_ngayctvat.EditValue = null;
            this.dateEdit_ngayctvat.Location = new System.Drawing.Point(478, 185);
            this.dateEdit_ngayctvat.Name = "dateEdit_ngayctvat";
            this.dateEdit_ngayctvat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ngayctvat.Properties.Mask.EditMask = "";
            this.dateEdit_ngayctvat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateEdit_ngayctvat.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ngayctvat.Size = new System.Drawing.Size(259, 20);
            this.dateEdit_ngayctvat.TabIndex = 40;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(397, 214);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(39, 13);
            this.labelControl18.TabIndex = 41;
            this.labelControl18.Text = "Mã thuế";
            // 
            // textEdit_mathue
            // 
            this.textEdit_mathue.Location = new System.Drawing.Point(478, 211);
            this.textEdit_mathue.Name = "textEdit_mathue";
            this.textEdit_mathue.Size = new System.Drawing.Size(259, 20);
            this.textEdit_mathue.TabIndex = 42;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(397, 240);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(53, 13);
            this.labelControl19.TabIndex = 43;
            this.labelControl19.Text = "Mã số thuế";
            // 
            // textEdit_masothue
            // 
            this.textEdit_masothue.Location = new System.Drawing.Point(478, 237);
            this.textEdit_masothue.Name = "textEdit_masothue";
            this.textEdit_masothue.Size = new System.Drawing.Size(259, 20);
            this.textEdit_masothue.TabIndex = 44;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(397, 266);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(39, 13);
            this.labelControl20.TabIndex = 45;
            this.labelControl20.Text = "Ngày ký";
            // 
            // dateEdit_ngayky
            // 
            this.dateEdit_ngayky.EditValue = null;
            this.dateEdit_ngayky.Location = new System.Drawing.Point(478, 263);
            this.dateEdit_ngayky.Name = "dateEdit_ngayky";
            this.dateEdit_ngayky.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ngayky.Properties.Mask.EditMask = "";
            this.dateEdit_ngayky.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateEdit_ngayky.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ngayky.Size = new System.Drawing.Size(259, 20);
            this.dateEdit_ngayky.TabIndex = 46;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(397, 292);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(58, 13);
            this.labelControl21.TabIndex = 47;
            this.labelControl21.Text = "Ngày KT HĐ";
            // 
            // dateEdit_ngaykyhd
            // 
            this.dateEdit_ngaykyhd.EditValue = null;
            this.dateEdit_ngaykyhd.Location = new System.Drawing.Point(478, 289);
            this.dateEdit_ngaykyhd.Name = "dateEdit_ngaykyhd";
            this.dateEdit_ngaykyhd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ngaykyhd.Properties.Mask.EditMask = "";
            this.dateEdit_ngaykyhd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateEdit_ngaykyhd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ngaykyhd.Size = new System.Drawing.Size(259, 20);
            this.dateEdit_ngaykyhd.TabIndex = 48;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(397, 318);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(57, 13);
            this.labelControl22.TabIndex = 49;
            this.labelControl22.Text = "Số CTừ VAT";
            // 
            // textEdit_soctvat
            // 
            this.textEdit_soctvat.Location = new System.Drawing.Point(478, 315);
            this.textEdit_soctvat.Name = "textEdit_soctvat";
            this.textEdit_soctvat.Size = new System.Drawing.Size(259, 20);
            this.textEdit_soctvat.TabIndex = 50;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(21, 331);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(100, 13);
            this.labelControl23.TabIndex = 51;
            this.labelControl23.Text = "Tên đối tượng bù trừ";
            // 
            // textEdit_tendoituongbutru
            // 
            this.textEdit_tendoituongbutru.Location = new System.Drawing.Point(140, 324);
            this.textEdit_tendoituongbutru.Name = "textEdit_tendoituongbutru";
            this.textEdit_tendoituongbutru.Size = new System.Drawing.Size(223, 20);
            this.textEdit_tendoituongbutru.TabIndex = 52;
            // 
            // BangKeChungTuFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 469);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.textEdit_tendoituongbutru);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.textEdit_soctvat);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.dateEdit_ngaykyhd);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.dateEdit_ngayky);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.textEdit_masothue);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.textEdit_mathue);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.dateEdit_ngayctvat);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.textEdit_soserivat);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.textEdit_soctu);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.textEdit_machungtu);
            this.Controls.Add(this.spinEdit_thuesuat);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.textEdit_tenhopdong);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.textEdit_mahopdong);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.spinEdit_tienNte);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textEdit_tkco);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textEdit_tkno);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEdit_tendt);
            this.Controls.Add(this.textEdit_madt);
            this.Controls.Add(this.textEdit_soctghiso);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit_diengiai);
            this.Controls.Add(this.spinEdit_tien);
            this.Controls.Add(this.textedit_madtbutru);
            this.Controls.Add(this.date_ngayctu);
            this.Name = "BangKeChungTuFrm";
            this.Text = "BangKeChungTuFrm";
            this.Controls.SetChildIndex(this.date_ngayctu, 0);
            this.Controls.SetChildIndex(this.textedit_madtbutru, 0);
            this.Controls.SetChildIndex(this.spinEdit_tien, 0);
            this.Controls.SetChildIndex(this.textEdit_diengiai, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.textEdit_soctghiso, 0);
            this.Controls.SetChildIndex(this.textEdit_madt, 0);
            this.Controls.SetChildIndex(this.textEdit_tendt, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.textEdit_tkno, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.textEdit_tkco, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.spinEdit_tienNte, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.textEdit_mahopdong, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.textEdit_tenhopdong, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.spinEdit_thuesuat, 0);
            this.Controls.SetChildIndex(this.textEdit_machungtu, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.labelControl14, 0);
            this.Controls.SetChildIndex(this.textEdit_soctu, 0);
            this.Controls.SetChildIndex(this.labelControl15, 0);
            this.Controls.SetChildIndex(this.textEdit_soserivat, 0);
            this.Controls.SetChildIndex(this.labelControl16, 0);
            this.Controls.SetChildIndex(this.dateEdit_ngayctvat, 0);
            this.Controls.SetChildIndex(this.labelControl17, 0);
            this.Controls.SetChildIndex(this.textEdit_mathue, 0);
            this.Controls.SetChildIndex(this.labelControl18, 0);
            this.Controls.SetChildIndex(this.textEdit_masothue, 0);
            this.Controls.SetChildIndex(this.labelControl19, 0);
            this.Controls.SetChildIndex(this.dateEdit_ngayky, 0);
            this.Controls.SetChildIndex(this.labelControl20, 0);
            this.Controls.SetChildIndex(this.dateEdit_ngaykyhd, 0);
            this.Controls.SetChildIndex(this.labelControl21, 0);
            this.Controls.SetChildIndex(this.textEdit_soctvat, 0);
            this.Controls.SetChildIndex(this.labelControl22, 0);
            this.Controls.SetChildIndex(this.textEdit_tendoituongbutru, 0);
            this.Controls.SetChildIndex(this.labelControl23, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_soctghiso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_madt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_tendt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_tkno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_tkco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_diengiai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_tien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_tienNte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedit_madtbutru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_mahopdong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_tenhopdong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_thuesuat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_machungtu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ngayctu.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ngayctu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_soctu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_soserivat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ngayctvat.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ngayctvat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_mathue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_masothue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ngayky.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ngayky.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ngaykyhd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ngaykyhd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_soctvat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_tendoituongbutru.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion
    }
}
