using System;
using System.Collections.Generic;

using DataAccessServices;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.DataTranslationServices.DT
{
    public class BangKeCTuDT
    {
        #region Fields
        static DBAccess _dBProvider = DBAccess.CreateInstance();

        private const string TABLE_NAME = "[BangKeCTu]";

        /// <summary>
        /// The columns after ID, each named as the model's property.
        /// </summary>
        private static readonly string[] FIELDS =
        {
            "SoChungTuGhiSo", "MaDoiTuong", "TenDoiTuong", "DienGiai", "TKNo", "TKCo", "Tien", "TienNTe",
            "MaDoiTuongBuTru", "TenDoiTuongBuTru", "MaHopDong", "TenHopDong", "ThueSuat", "MaCTu", "NgayCTu",
            "SoCTu", "SoSeriVAT", "NgayCTuVAT", "MaThue", "MaSoThue", "NgayKy", "NgayKtHD", "SoCtuVAT"
        };
        #endregion Fields

        #region Methods
        /// <summary>
        /// Stores the voucher as a new row.
        /// Return: True: Success, False: Fail.
        /// </summary>
        public static bool Insert(BangKeChungTuModel model)
        {
            string sqlStatement = " INSERT INTO " + TABLE_NAME + " ([ID], [" + string.Join("], [", FIELDS) + "])"
                                        + " VALUES (@ID, @" + string.Join(", @", FIELDS) + ")";
            return _dBProvider.DAQuery(sqlStatement, Parameters(model));
        }

        /// <summary>
        /// Stores the voucher over the row with its ID.
        /// Return: True: Success, False: Fail.
        /// </summary>
        public static bool Update(BangKeChungTuModel model)
        {
            List<string> assignments = new List<string>();
            foreach (string field in FIELDS)
            {
                assignments.Add("[" + field + "] = @" + field);
            }
            string sqlStatement = " UPDATE " + TABLE_NAME + " SET " + string.Join(", ", assignments)
                                        + " WHERE [ID] = @ID";
            return _dBProvider.DAQuery(sqlStatement, Parameters(model));
        }

        /// <summary>
        /// Each field's value under its own name; an empty date (DateTime.MinValue) goes as NULL.
        /// </summary>
        private static Dictionary<string, object> Parameters(BangKeChungTuModel model)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters["@ID"] = model.ID.ToString();
            foreach (string field in FIELDS)
            {
                object value = typeof(BangKeChungTuModel).GetProperty(field).GetValue(model, null);
                parameters["@" + field] = value is DateTime && (DateTime)value == DateTime.MinValue ? null : value;
            }
            return parameters;
        }
        #endregion Methods
    }
}
