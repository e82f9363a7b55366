/*
 * Builds a test voucher by setting every string property through reflection, then giving fixed
 * amounts and dates; the assembly attribute below makes every test in this assembly run one after
 * another.
 */
using System;
using Xunit;
using TVAMS.PresentationServices.ViewObjects;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TVAMS.Tests
{
    internal static class TestData
    {
        /// <summary>A voucher with every field filled; dates without a time, as the date editors show them.</summary>
        public static BangKeChungTuModel Voucher(string number)
        {
            BangKeChungTuModel model = new BangKeChungTuModel();
            foreach (var property in typeof(BangKeChungTuModel).GetProperties())
            {
                if (property.PropertyType == typeof(string))
                {
                    // Each string property gets its own name plus the number, so with number "7" a
                    // property X holds "X 7".
                    property.SetValue(model, property.Name + " " + number, null);
                }
            }
            model.Tien = 1500000.5m;
            model.TienNTe = 60.25m;
            model.ThueSuat = 10m;
            model.NgayCTu = new DateTime(2026, 1, 2);
            model.NgayCTuVAT = new DateTime(2026, 1, 3);
            model.NgayKy = new DateTime(2026, 1, 4);
            model.NgayKtHD = new DateTime(2026, 12, 31);
            return model;
        }
    }
}
