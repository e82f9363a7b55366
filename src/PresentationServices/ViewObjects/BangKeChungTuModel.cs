/*
 * Holds one voucher as plain properties. BangKeCTuDT reads every property except ID by reflection,
 * under the column name of the same spelling, so renaming a property without its FIELDS entry
 * makes GetProperty return null and the save throw.
 */
using System;

namespace TVAMS.PresentationServices.ViewObjects
{
    /// <summary>
    /// A voucher of the voucher list (bảng kê chứng từ). An empty date is DateTime.MinValue.
    /// </summary>
    public class BangKeChungTuModel
    {
        /// <summary>
        /// Guid.Empty, the default, marks a voucher that has not been stored;
        /// UIBangKeCTuCtrl.Insert then gives it a new Guid.
        /// </summary>
        public Guid ID { get; set; }

        public string SoChungTuGhiSo { get; set; }

        public string MaDoiTuong { get; set; }

        public string TenDoiTuong { get; set; }

        public string DienGiai { get; set; }

        public string TKNo { get; set; }

        public string TKCo { get; set; }

        public decimal Tien { get; set; }

        public decimal TienNTe { get; set; }

        public string MaDoiTuongBuTru { get; set; }

        public string TenDoiTuongBuTru { get; set; }

        public string MaHopDong { get; set; }

        public string TenHopDong { get; set; }

        public decimal ThueSuat { get; set; }

        public string MaCTu { get; set; }

        /// <summary>
        /// Like the other three dates, DateTime.MinValue here is stored as NULL by BangKeCTuDT.
        /// </summary>
        public DateTime NgayCTu { get; set; }

        public string SoCTu { get; set; }

        public string SoSeriVAT { get; set; }

        public DateTime NgayCTuVAT { get; set; }

        public string MaThue { get; set; }

        public string MaSoThue { get; set; }

        public DateTime NgayKy { get; set; }

        public DateTime NgayKtHD { get; set; }

        public string SoCtuVAT { get; set; }
    }
}
