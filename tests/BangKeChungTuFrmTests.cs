/*
 * Checks that showing a voucher model on the form with DataToForm and reading it back with
 * FormToData returns a model equal to the original in every property but ID.
 */
using System;
using TVAMS.PresentationServices.Forms.DetailFrms;
using TVAMS.PresentationServices.ViewObjects;
using Xunit;

namespace TVAMS.Tests
{
    public class BangKeChungTuFrmTests
    {
        /// <summary>The voucher form with its protected DataToForm and FormToData opened to the test.</summary>
        private class VoucherForm : BangKeChungTuFrm
        {
            public BangKeChungTuModel RoundTrip(BangKeChungTuModel model)
            {
                // The round trip runs with ISNew false, so the form handles the model as an
                // existing voucher.
                ISNew = false;
                _uIDetailCtrl.ObjModel = model;
                DataToForm();
                FormToData();
                return (BangKeChungTuModel)_uIDetailCtrl.ObjModel;
            }
        }

        [Fact]
        public void FormShowsTheModelAndReadsTheSameModelBack()
        {
            BangKeChungTuModel model = TestData.Voucher("CT-1");
            using (VoucherForm form = new VoucherForm())
            {
                BangKeChungTuModel read = form.RoundTrip(model);
                foreach (var property in typeof(BangKeChungTuModel).GetProperties())
                {
                    // ID is not compared, so the round trip is not required to keep it.
                    if (property.Name != "ID")
                    {
                        Assert.Equal(property.GetValue(model, null), property.GetValue(read, null));
                    }
                }
            }
        }
    }
}
