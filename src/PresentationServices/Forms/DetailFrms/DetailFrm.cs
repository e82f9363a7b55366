using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TVAMS.PresentationServices.UIController;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// The base of the forms that show and store one record: Add, Save and Close at the bottom,
    /// the record's controller in _uIDetailCtrl, and the model shown through DataToForm and read
    /// back through FormToData.
    /// </summary>
    public partial class DetailFrm : Form
    {
        private static readonly Color FocusColor = Color.LightYellow;

        protected UIDetailCtrl _uIDetailCtrl;

        /// <summary>The name of the model's property that identifies the stored record.</summary>
        protected string _objIdentify;

        public DetailFrm()
        {
            InitializeComponent();
            ISNew = true;
        }

        /// <summary>The kind of record that the form stores.</summary>
        public string BusinessObject { get; set; }

        /// <summary>The text shown at the top of the form.</summary>
        public string Info
        {
            get { return detailInfrmUserCtrl2.Info; }
            set { detailInfrmUserCtrl2.Info = value; }
        }

        /// <summary>True until the record is saved: Save then inserts it, afterwards it updates it.</summary>
        public bool ISNew { get; set; }

        /// <summary>Shows the controller's model on the form.</summary>
        protected virtual void DataToForm()
        {
        }

        /// <summary>Reads the form into the controller's model.</summary>
        protected virtual void FormToData()
        {
        }

        /// <summary>Marks the record as changed: Save is enabled.</summary>
        protected void ChildControlsChanged(object sender, EventArgs e)
        {
            button_Save.Enabled = true;
        }

        /// <summary>Highlights the control that has the focus.</summary>
        protected void ctrl_Enter(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = FocusColor;
        }

        /// <summary>Gives the control that lost the focus its own colour again.</summary>
        protected void ctrl_Leave(object sender, EventArgs e)
        {
            ((Control)sender).ResetBackColor();
        }

        private void ShowRecord()
        {
            DataToForm();
            button_Save.Enabled = false;
        }

        private void DetailFrm_Load(object sender, EventArgs e)
        {
            ShowRecord();
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            ISNew = true;
            ShowRecord();
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // FormToData builds a fresh model, so the stored record's identity is carried over to it.
            object saved = _uIDetailCtrl.ObjModel;
            FormToData();
            if (!ISNew)
            {
                PropertyInfo identity = saved.GetType().GetProperty(_objIdentify);
                identity.SetValue(_uIDetailCtrl.ObjModel, identity.GetValue(saved, null), null);
            }
            if (ISNew ? _uIDetailCtrl.Insert() : _uIDetailCtrl.Update())
            {
                ISNew = false;
                button_Save.Enabled = false;
            }
            else
            {
                MessageBox.Show(this, "Không lưu được " + BusinessObject + ".", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
