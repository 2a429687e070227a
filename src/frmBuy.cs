/*
 * Manages purchase records in a grid with bound edit controls, and coordinates them with one item
 * window kept for the form's lifetime. On load, the form fills producers, purchases and purchase
 * items into its datasets. The new/cancel button and ShowBtn switch currentDataMode, which decides
 * whether saving renumbers items and which items the list window shows. Items of an unsaved
 * purchase are kept under the placeholder id "0" and only receive the real purchase id when saving
 * succeeds. Saving writes purchases first, then items, then the item window's drug table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using FarsiLibrary.Utils;

namespace DrugStore
{
    public partial class frmBuy : Form
    {
         public static string totalPrice = ""; 
        /// <summary>
        /// Starts in Edit, so the grid's current row is treated as an existing purchase until the
        /// new button is pressed.
        /// </summary>
        DataMode currentDataMode = DataMode.Edit;
        public frmBuy()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One instance is reused by every item-list click. Its filter and binding persist between
        /// openings, and both save and cancel reach into its binding sources and datasets.
        /// </summary>
        frmBuyDetail BuyDetail = new frmBuyDetail();
        
        private void frmBuy_Load(object sender, EventArgs e)
        {
            // Producers are filled first, so the combo box and grid column that look up producer
            // names already have rows to match when purchases load.
            this.tblProducersTableAdapter.Fill(this.dsProducer.tblProducers);
            this.tblBuyTableAdapter.Fill(this.dsBuy.tblBuy);
            this.tblBuyDetailTableAdapter.Fill(this.dsBuy.tblBuyDetail);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            
            if (btnNew.Text == "جدید")
            {
                // AddNew starts a pending row, and MoveLast keeps the bound text boxes and combo
                // box on it.
                tblBuyBindingSource.AddNew();
                tblBuyBindingSource.MoveLast();
                ShowBtn(DataMode.New);
                // Pre-fills today's Persian date. WriteValue pushes it into the new row at once
                // instead of waiting for the box to be validated.
                txtDate.Text = PersianDate.Now.ToString("d");
                txtDate.DataBindings["Text"].WriteValue();
            }
            else
            {
                // Cancel path: drops the pending purchase row, then rolls back all uncommitted
                // changes in the item window's two datasets, not only the items of the new
                // purchase.
                tblBuyBindingSource.CancelEdit();
                ShowBtn(DataMode.Edit);
                ((DataSet)BuyDetail.tblBuyDetailBindingSource.DataSource).RejectChanges();
                ((DataSet)BuyDetail.tblDrugsBindingSource.DataSource).RejectChanges();
            }
        }

        private void ShowBtn(DataMode Mode)
        {
            if (Mode == DataMode.New)
            {
                btnNew.Text = "انصراف";
                btnDelete.Enabled = false;
                currentDataMode = DataMode.New;
            }
            else if (Mode == DataMode.Edit)
            {
                btnNew.Text = "جدید";
                btnDelete.Enabled = true;
                currentDataMode = DataMode.Edit;
            }
        }
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // These three fields are required; the agent box may stay empty.
            if (txtTotalPrice.Text != "" && txtDate.Text != "" && cmbProducer.SelectedIndex >= 0)
            {
                // EndEdit commits the pending row to the table before the adapter writes it.
                tblBuyBindingSource.EndEdit();
                tblBuyTableAdapter.Update(dsBuy);
                if (currentDataMode == DataMode.New)
                {
                    // This is read right after the purchase is stored and is the id the
                    // placeholder items are moved to.
                    String id = tblBuyTableAdapter.GetMaxGenId().Value.ToString();
                    // Only the items entered under "0" are listed, even when the items window last showed a saved purchase.
                    BuyDetail.tblBuyDetailBindingSource.Filter = "fxBuy = '0'";
                    // Runs from the end because each rewritten row no longer matches the filter
                    // and drops out of the list. With 3 rows, item 2 is rewritten and the count
                    // falls to 2, yet index 1 is still valid on the next pass.
                    for (int item = BuyDetail.tblBuyDetailBindingSource.Count - 1; item >= 0; item--)
                    {
                        ((DataRowView)BuyDetail.tblBuyDetailBindingSource.List[item]).Row[this.dsBuy.tblBuyDetail.fxBuyColumn] = id;
                    }
                }

                // Writes the table behind the item binding source, which btnDrugList_Click points
                // at this form's dsBuy.
                this.tblBuyDetailTableAdapter.Update(((DsBuy)BuyDetail.tblBuyDetailBindingSource.DataSource).tblBuyDetail);
                BuyDetail.tblDrugsTableAdapter.Update(BuyDetail.dsDrugs.tblDrugs);
                btnNew.Focus();
                ShowBtn(DataMode.Edit);
            }
            else
            {
                MessageBox.Show(" ورود تاریخ ، شرکت تولیدی و قیمت کل برای ثبت ضرورری است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The confirmation comes first, and both the removal and the database write run inside
            // this block, so a refused delete reaches the filtered handler below.
            try
            {
                if (MessageBox.Show("آیا مایل به حذف آیتم مورد نظر می باشید ؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    tblBuyBindingSource.RemoveCurrent();
                    tblBuyTableAdapter.Update(dsBuy);
                }
                
            }
            catch (Exception ex) when (ex is DbException || ex is DBConcurrencyException)
            {
                // The database refused the delete: the purchase is put back and the reason is shown.
                dsBuy.tblBuy.RejectChanges();
                MessageBox.Show("حذف انجام نشد\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch { }
        }

        private void txtDate_Leave(object sender, EventArgs e)
        {
            // An empty date passes here; btnAccept_Click is where a missing date is refused.
            if (txtDate.Text != "")
            {
                try
                {
                    PersianDate.Parse(txtDate.Text);
                }
                catch
                {
                    MessageBox.Show("مقدار تاریخ نامعتبر است");
                    // Sends focus back to the box so the user corrects the date before moving on.
                    txtDate.Focus();
                }
            }
        }

        private void btnDrugList_Click(object sender, EventArgs e)
        {
            // Rebinding to this form's dsBuy makes the item window edit the same rows that this
            // form later saves.
            BuyDetail.tblBuyDetailBindingSource.DataSource = dsBuy;
            BuyDetail.tblBuyDetailBindingSource.DataMember = "tblBuyDetail";
            if (currentDataMode == DataMode.New)
            {
                // A purchase that is not yet saved has no id, so its items use the placeholder 0.
                BuyDetail.BuyId = "0";
                BuyDetail.tblBuyDetailBindingSource.Filter = "fxBuy = '0'";
            }
            else
            {
                if (dgBuy.CurrentRow == null)
                    return;
                // Cell 0 is the hidden fId column, which is first in the grid's column list.
                BuyDetail.BuyId = dgBuy.CurrentRow.Cells[0].Value.ToString();
                BuyDetail.tblBuyDetailBindingSource.Filter = "fxBuy = '" + BuyDetail.BuyId + "'";
            }
            BuyDetail.Owner = this;
            BuyDetail.Show(this);
            // Called after Show, once the window is bound to the filtered items.
            BuyDetail.SetTotalPrice();
        }

        private void dgBuy_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling keeps the grid from raising the error, for example when a producer id has
            // no match in the combo column's list.
            e.Cancel = true;
        }

        private void btnFactor_Click(object sender, EventArgs e)
        {
            if (dgBuy.CurrentRow == null)
                return;
            frmReportBuy_Detail f = new frmReportBuy_Detail();
            // Passes the id from hidden column 0 of the selected purchase.
            f.showReport(dgBuy.CurrentRow.Cells[0].Value.ToString());
            f.Show();
        }
        
    
    }
}
