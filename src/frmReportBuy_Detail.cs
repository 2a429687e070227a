using System.Windows.Forms;
using DrugStore.DsBuyTableAdapters;

namespace DrugStore
{
    public partial class frmReportBuy_Detail : Form
    {
        public frmReportBuy_Detail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the purchase invoice (BuyFactor) of the purchase with the given id: its tblBuy row and its items.
        /// </summary>
        public void showReport(string id)
        {
            DsBuy dsBuy = new DsBuy();
            new tblBuyTableAdapter().FillBy(dsBuy.tblBuy, "fId", int.Parse(id));
            new tblBuyDetailTableAdapter().FillBy(dsBuy.tblBuyDetail, "fxBuy", int.Parse(id));
            BuyFactor report = new BuyFactor();
            report.SetDataSource(dsBuy);
            report.SetParameterValue("Selected_ID", id);
            crystalReportViewer1.ReportSource = report;
        }
    }
}
