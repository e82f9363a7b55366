namespace TVAMS.PresentationServices.UIController
{
    /// <summary>
    /// The controller behind a detail form: it holds the form's model and stores it.
    /// </summary>
    public abstract class UIDetailCtrl
    {
        public object ObjModel { get; set; }

        /// <summary>Stores ObjModel as a new record. True: success.</summary>
        public abstract bool Insert();

        /// <summary>Stores ObjModel over the record with its identity. True: success.</summary>
        public abstract bool Update();
    }
}
