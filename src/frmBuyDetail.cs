using System;
using System.Data;
using System.Windows.Forms;

namespace DrugStore
{
    public partial class frmBuyDetail : Form
    {
        /// <summary>
        /// The purchase whose items are listed; new items get it in fxBuy ("0" while the purchase is not saved).
        /// </summary>
        public string BuyId = "0";

        public frmBuyDetail()
        {
            InitializeComponent();
            this.tblDrugsTableAdapter.Fill(this.dsDrugs.tblDrugs);
        }

        /// <summary>
        /// Puts the sum of count × unit price of the listed items into the owner's total box and into
        /// the purchase row it is bound to, so that the total that shows is the one that is saved.
        /// </summary>
        public void SetTotalPrice()
        {
            long total = 0;
            foreach (DataRowView item in tblBuyDetailBindingSource.List)
            {
                total += Convert.ToInt64(item["fCount"]) * Convert.ToInt64(item["fPrice"]);
            }
            frmBuy.totalPrice = total.ToString();
            TextBox txtTotalPrice = ((frmBuy)Owner).txtTotalPrice;
            txtTotalPrice.Text = frmBuy.totalPrice;
            txtTotalPrice.DataBindings["Text"].WriteValue();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            int count;
            long price;
            if (cmbDrug.SelectedIndex >= 0 && int.TryParse(txtCount.Text, out count) && long.TryParse(txtPrice.Text, out price))
            {
                // Columns: fId (generated), fxBuy, fxDrug, fCount, fPrice.
                ((DataView)tblBuyDetailBindingSource.List).Table.Rows.Add(null, BuyId, cmbDrug.SelectedValue, count, price);
                AddStock(cmbDrug.SelectedValue, count);
                SetTotalPrice();
            }
            else
            {
                MessageBox.Show("ورود دارو ، تعداد و قیمت واحد برای ثبت ضروری است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (tblBuyDetailBindingSource.Current != null)
            {
                DataRowView item = (DataRowView)tblBuyDetailBindingSource.Current;
                AddStock(item["fxDrug"], -(int)item["fCount"]);
                tblBuyDetailBindingSource.RemoveCurrent();
                SetTotalPrice();
            }
        }

        /// <summary>Raises the drug's stock by count; frmBuy saves the drugs, or rejects this on cancel.</summary>
        void AddStock(object drugId, int count)
        {
            DataRow drug = dsDrugs.tblDrugs.Select("fId = " + drugId)[0];
            drug["fCount"] = (int)drug["fCount"] + count;
        }

        private void frmBuyDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // frmBuy keeps this window for its whole life: closing it only hides it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
