using System.Windows.Forms;
using TVAMS.Config;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Copy;
using System.Deployment.Application;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraReports.UI;
using TVAMS.BusinessLogic.BizEntities;
using Excel = Microsoft.Office.Interop.Excel;
namespace TVAMS
{
    public partial class MainFrm : Form
    {
        /// <summary>
        /// Static, so the flag is shared by every MainFrm instance and lasts for the whole process.
        /// It starts false, so anything reading it sees an invalid license until code sets it.
        /// </summary>
        private static bool _validLicense = false;
    }
}
