/*
 * Main application window; its menu handler opens the BangKeChungTuFrm detail form.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Deployment.Application;
using TVAMS.PresentationServices.Forms.DetailFrms;
namespace TVAMS
{
    public partial class MainFrm : Form
    {
        private static bool _validLicense = false;

        public MainFrm()
        {
            InitializeComponent();
        }

        private void menuItem_BangKeChungTu_Click(object sender, System.EventArgs e)
        {
            // Shown modelessly with this window as owner, so it stays above the main window and
            // closes along with it.
            new BangKeChungTuFrm().Show(this);
        }
    }
}
