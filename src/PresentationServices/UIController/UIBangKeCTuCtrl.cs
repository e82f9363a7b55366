using System;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.UIController
{
    public class UIBangKeCTuCtrl : UIDetailCtrl
    {
        /// <summary>Gives the voucher a new ID when it has none, then stores it as a new row.</summary>
        public override bool Insert()
        {
            BangKeChungTuModel model = (BangKeChungTuModel)ObjModel;
            if (model.ID == Guid.Empty)
            {
                model.ID = Guid.NewGuid();
            }
            return BangKeCTuDT.Insert(model);
        }

        public override bool Update()
        {
            return BangKeCTuDT.Update((BangKeChungTuModel)ObjModel);
        }
    }
}
