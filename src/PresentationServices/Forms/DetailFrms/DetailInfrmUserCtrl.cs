using System.Drawing;
using System.Windows.Forms;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// The strip at the top of a detail form that shows what the form is about.
    /// </summary>
    public class DetailInfrmUserCtrl : UserControl
    {
        private readonly Label label_Info = new Label();

        public DetailInfrmUserCtrl()
        {
            label_Info.Dock = DockStyle.Fill;
            label_Info.TextAlign = ContentAlignment.MiddleLeft;
            label_Info.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
            Controls.Add(label_Info);
        }

        public string Info
        {
            get { return label_Info.Text; }
            set { label_Info.Text = value; }
        }
    }
}
