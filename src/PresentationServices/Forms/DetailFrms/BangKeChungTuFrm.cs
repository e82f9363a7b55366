/*
 * Shows and edits one BangKeCTu record on a form built on DetailFrm. The constructor lays out the
 * editors, plugs in a UIBangKeCTuCtrl as the detail controller and hooks the base form's change,
 * enter and leave handlers onto the form's controls. DataToForm copies the controller's ObjModel
 * into the editors, or a blank BangKeChungTuModel when ISNew is set. FormToData reads the same
 * editors into a new model and hands it back to the controller. The two methods map the same 23
 * fields in opposite directions, so a field added to one belongs in the other as well.
 */
using System;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    public partial class BangKeChungTuFrm : DetailFrm
    {
        /// <summary>
        /// Hàm khởi tạo
        /// </summary>
        public BangKeChungTuFrm()
        {
            // This must run first, so that the loop below finds the editors in this.Controls.
            InitializeComponent();

            // The controller carries ObjModel, which DataToForm reads and FormToData replaces.
            this._uIDetailCtrl = new UIBangKeCTuCtrl();
            this.BusinessObject = "BangKeCTu";
            this.Info = "BangKeCTu";
            this._objIdentify = "ID";

            // Only direct children of the form are visited; cmdimport sits inside panel1, so it
            // gets no handlers here.
            foreach (Control c in this.Controls)
            {
                c.TextChanged += new EventHandler(ChildControlsChanged);
                c.Enter += new EventHandler(ctrl_Enter);
                c.Leave += new EventHandler(ctrl_Leave);
            }
        }

        /// <summary>
        /// Hiển thị dữ liệu đối tượng lên mặt giao diện của control
        /// </summary>
        protected override void DataToForm()
        {
            // The cast runs even when ISNew is set, so ObjModel must hold a BangKeChungTuModel or
            // this line throws.
            BangKeChungTuModel pObjModel = (BangKeChungTuModel)_uIDetailCtrl.ObjModel;

            //Nếu thêm mới
            if (ISNew == true)
            {
                // A blank model's default values overwrite whatever an earlier record left in the
                // editors.
                pObjModel = new BangKeChungTuModel();
            }

            this.textEdit_soctghiso.Text = pObjModel.SoChungTuGhiSo;
            this.textEdit_madt.Text = pObjModel.MaDoiTuong;
            this.textEdit_tendt.Text = pObjModel.TenDoiTuong;
            this.textEdit_diengiai.Text = pObjModel.DienGiai;
            this.textEdit_tkno.Text = pObjModel.TKNo;
            this.textEdit_tkco.Text = pObjModel.TKCo;
            this.spinEdit_tien.Value = pObjModel.Tien;
            this.spinEdit_tienNte.Value = pObjModel.TienNTe;
            this.textedit_madtbutru.Text = pObjModel.MaDoiTuongBuTru;
            this.textEdit_tendoituongbutru.Text = pObjModel.TenDoiTuongBuTru;
            this.textEdit_mahopdong.Text = pObjModel.MaHopDong;
            this.textEdit_tenhopdong.Text = pObjModel.TenHopDong;
            this.spinEdit_thuesuat.Value = pObjModel.ThueSuat;
            this.textEdit_machungtu.Text = pObjModel.MaCTu;
            // Dates go in through EditValue as objects, while FormToData reads them back through
            // the DateTime property.
            this.date_ngayctu.EditValue = pObjModel.NgayCTu;
            this.textEdit_soctu.Text = pObjModel.SoCTu;
            this.textEdit_soserivat.Text = pObjModel.SoSeriVAT;
            this.dateEdit_ngayctvat.EditValue = pObjModel.NgayCTuVAT;
            this.textEdit_mathue.Text = pObjModel.MaThue;
            this.textEdit_masothue.Text = pObjModel.MaSoThue;
            this.dateEdit_ngayky.EditValue = pObjModel.NgayKy;
            this.dateEdit_ngaykyhd.EditValue = pObjModel.NgayKtHD;
            this.textEdit_soctvat.Text = pObjModel.SoCtuVAT;
        }

        /// <summary>
        /// Lưu dữ liệu từ giao diện lên đối tượng View Model
        /// </summary>
        protected override void FormToData()
        {
            // A new model is built each time instead of updating the one shown, so any property
            // not copied below is lost.
            BangKeChungTuModel pObjModel = new BangKeChungTuModel();

            pObjModel.SoChungTuGhiSo = this.textEdit_soctghiso.Text;
            pObjModel.MaDoiTuong = this.textEdit_madt.Text;
            pObjModel.TenDoiTuong = this.textEdit_tendt.Text;
            pObjModel.DienGiai = this.textEdit_diengiai.Text;
            pObjModel.TKNo = this.textEdit_tkno.Text;
            pObjModel.TKCo = this.textEdit_tkco.Text;
            pObjModel.Tien = this.spinEdit_tien.Value;
            pObjModel.TienNTe = this.spinEdit_tienNte.Value;
            pObjModel.MaDoiTuongBuTru = this.textedit_madtbutru.Text;
            pObjModel.TenDoiTuongBuTru = this.textEdit_tendoituongbutru.Text;
            pObjModel.MaHopDong = this.textEdit_mahopdong.Text;
            pObjModel.TenHopDong = this.textEdit_tenhopdong.Text;
            pObjModel.ThueSuat = this.spinEdit_thuesuat.Value;
            pObjModel.MaCTu = this.textEdit_machungtu.Text;
            pObjModel.NgayCTu = this.date_ngayctu.DateTime;
            pObjModel.SoCTu = this.textEdit_soctu.Text;
            pObjModel.SoSeriVAT = this.textEdit_soserivat.Text;
            pObjModel.NgayCTuVAT = this.dateEdit_ngayctvat.DateTime;
            pObjModel.MaThue = this.textEdit_mathue.Text;
            pObjModel.MaSoThue = this.textEdit_masothue.Text;
            pObjModel.NgayKy = this.dateEdit_ngayky.DateTime;
            pObjModel.NgayKtHD = this.dateEdit_ngaykyhd.DateTime;
            pObjModel.SoCtuVAT = this.textEdit_soctvat.Text;
            // Storing the model on the controller is the only output of this method.
            _uIDetailCtrl.ObjModel = pObjModel;
        }


        private void cmdimport_Click(object sender, EventArgs e)
        {

        }
    }
}
