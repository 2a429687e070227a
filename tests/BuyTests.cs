/*
 * Drives frmBuy and its items window through their controls, then checks the database, using
 * WindowTest's Open, Click, Type, Answer, Execute and Scalar. Click and Answer return the titles
 * of the message boxes that appeared, so a test can check that a save or delete was refused. The
 * expected values assume two producers and three drugs at stock 0 to begin with, and ids counted
 * from 1 in insert order.
 */
using System.Linq;
using System.Windows.Forms;
using FarsiLibrary.Utils;
using Xunit;

namespace DrugStore.Tests
{
    public class BuyTests : WindowTest
    {
        static void Choose(Form form, string box, int index)
        {
            // Focusing the box first moves focus off the control that had it, as a user's click
            // would, so that control's leave and validation handling runs before the choice is
            // made.
            form.Controls[box].Focus();
            ((ComboBox)form.Controls[box]).SelectedIndex = index;
        }

        static void Select(frmBuy form, int row)
        {
            DataGridView grid = (DataGridView)form.Controls["dgBuy"];
            // Making a cell of the row current makes that purchase the grid's current row, which
            // the later clicks act on.
            grid.CurrentCell = grid.Rows[row].Cells[1];
        }

        static frmBuyDetail Items(frmBuy form)
        {
            Click(form, "btnDrugList");
            // Single fails if the click opened no window or a second one, so reopening must bring
            // back the same owned frmBuyDetail.
            return form.OwnedForms.OfType<frmBuyDetail>().Single();
        }

        static void AddItem(frmBuyDetail items, int drug, string count, string price)
        {
            Choose(items, "cmbDrug", drug);
            Type(items, "txtCount", count);
            Type(items, "txtPrice", price);
            Click(items, "btnAdd");
        }

        static object ItemsInDatabase()
        {
            // Lists each item as fxBuy:fxDrug:fCount:fPrice in id order, joined with commas. With
            // no items, string_agg gives NULL, which comes back as DBNull.
            return Scalar("SELECT string_agg(fxBuy || ':' || fxDrug || ':' || fCount || ':' || fPrice, ',' ORDER BY fId) FROM tblBuyDetail");
        }

        static object Stock()
        {
            // Lists each drug's stock in id order. For example, it gives 0,3,2 after 3 units of
            // drug 2 and 2 units of drug 3 are added.
            return Scalar("SELECT string_agg(fCount::text, ',' ORDER BY fId) FROM tblDrugs");
        }

        [Fact]
        public void ListShowsSavedPurchasesWithProducerNamesAndFillsTheProducerBox()
        {
            Execute("INSERT INTO tblBuy (fxProducer, fDate, fTotalPrice, fAgent) VALUES (2, '1403/05/01', 5000, 'علی')");
            frmBuy form = Open<frmBuy>();
            DataGridViewRow row = ((DataGridView)form.Controls["dgBuy"]).Rows.Cast<DataGridViewRow>().Single();
            // Skip(1) leaves out the grid's first column. The producer column must show producer
            // 2's name, not its id.
            Assert.Equal(new object[] { "تولیدی زاگرس", "1403/05/01", "5000", "علی" }, row.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.FormattedValue));
            Assert.Equal(2, ((ComboBox)form.Controls["cmbProducer"]).Items.Count);
            Assert.Equal("تولیدی زاگرس", form.Controls["cmbProducer"].Text);
        }

        [Fact]
        public void NewPurchaseSavesItsItemsUnderItsNewIdWithTheirTotalAndRaisedStock()
        {
            frmBuy form = Open<frmBuy>();
            // With no purchase in the list there is nothing to show the items of.
            Click(form, "btnDrugList");
            Assert.Empty(form.OwnedForms);
            Click(form, "btnNew");
            string today = PersianDate.Now.ToString("d");
            Assert.Equal(today, form.Controls["txtDate"].Text);
            // Index 1 is producer 2, as the saved row's fxProducer confirms.
            Choose(form, "cmbProducer", 1);
            Type(form, "txtAgent", "رضا");
            frmBuyDetail items = Items(form);
            // Drug index 1 is drug 2 and index 2 is drug 3. The total is 3 × 200 + 2 × 50 = 700.
            AddItem(items, 1, "3", "200");
            AddItem(items, 2, "2", "50");
            // A count that is not a number gives one error box and adds nothing, so the total
            // stays 700.
            Assert.Equal(new[] { "خطا" }, Answer(DialogResult.OK, () => AddItem(items, 0, "سه", "10")));
            items.Close();
            Assert.Equal("700", form.txtTotalPrice.Text);
            Click(form, "btnAccept");
            Assert.Equal("2|" + today + "|700|رضا", Scalar("SELECT fxProducer || '|' || fDate || '|' || fTotalPrice || '|' || fAgent FROM tblBuy"));
            // Both items now carry fxBuy 1, the id the purchase received, instead of the 0 they
            // were added under.
            Assert.Equal("1:2:3:200,1:3:2:50", ItemsInDatabase());
            Assert.Equal("0,3,2", Stock());
            // The saved purchase has its database id: its items window opens a second time and lists them.
            Assert.Equal(2, ((DataGridView)Items(form).Controls["dgDetail"]).Rows.Count);
        }

        [Fact]
        public void CancelDropsTheNewPurchaseItsItemsAndTheirStock()
        {
            frmBuy form = Open<frmBuy>();
            Click(form, "btnNew");
            // The second click cancels the new purchase, so no row is left in the list.
            Click(form, "btnNew");
            Assert.Equal(0, ((DataGridView)form.Controls["dgBuy"]).Rows.Count);
            Click(form, "btnNew");
            Choose(form, "cmbProducer", 0);
            AddItem(Items(form), 0, "5", "10");
            // Cancelling after an item was added must drop the item and undo its stock rise, and
            // the button goes back to its first caption.
            Click(form, "btnNew");
            Assert.Equal("جدید", form.Controls["btnNew"].Text);
            Click(form, "btnNew");
            Choose(form, "cmbProducer", 0);
            Type(form, "txtTotalPrice", "1");
            Click(form, "btnAccept");
            Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM tblBuy"));
            // Nothing was saved to tblBuyDetail, not even the item added under fxBuy 0 before the
            // cancel.
            Assert.Equal(System.DBNull.Value, ItemsInDatabase());
            Assert.Equal("0,0,0", Stock());
        }

        [Fact]
        public void ChangingASavedPurchaseAddsAndRemovesItsItemsAndANewPurchaseLeavesThemAlone()
        {
            Execute("INSERT INTO tblBuy (fxProducer, fDate, fTotalPrice, fAgent) VALUES (1, '1403/05/01', 5000, 'علی');"
                + "INSERT INTO tblBuyDetail (fxBuy, fxDrug, fCount, fPrice) VALUES (1, 1, 5, 1000); UPDATE tblDrugs SET fCount = 5 WHERE fId = 1");
            frmBuy form = Open<frmBuy>();
            Select(form, 0);
            frmBuyDetail items = Items(form);
            // Deleting the only item (5 of drug 1) takes drug 1's stock from 5 back to 0. Adding 4
            // of drug 2 at 10 makes the total 40.
            Click(items, "btnDelete");
            AddItem(items, 1, "4", "10");
            items.Close();
            Type(form, "txtAgent", "حسن");
            Click(form, "btnAccept");
            Assert.Equal("40|حسن", Scalar("SELECT fTotalPrice || '|' || fAgent FROM tblBuy"));
            Assert.Equal("1:2:4:10", ItemsInDatabase());
            Assert.Equal("0,4,0", Stock());
            Click(form, "btnNew");
            Choose(form, "cmbProducer", 0);
            Type(form, "txtTotalPrice", "1");
            Click(form, "btnAccept");
            Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM tblBuy"));
            // Saving a second purchase leaves the first purchase's items untouched.
            Assert.Equal("1:2:4:10", ItemsInDatabase());
        }

        [Fact]
        public void SaveNeedsDateProducerAndTotalAndAnInvalidDateIsRefusedOnLeavingItsBox()
        {
            frmBuy form = Open<frmBuy>();
            Click(form, "btnNew");
            Choose(form, "cmbProducer", 0);
            // The save is refused first without a total, then without a date, then without a
            // producer, and nothing reaches tblBuy.
            Assert.Equal(new[] { "خطا" }, Click(form, "btnAccept"));
            Type(form, "txtTotalPrice", "100");
            Type(form, "txtDate", "");
            Assert.Equal(new[] { "خطا" }, Click(form, "btnAccept"));
            Type(form, "txtDate", "1403/05/01");
            Choose(form, "cmbProducer", -1);
            Assert.Equal(new[] { "خطا" }, Click(form, "btnAccept"));
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM tblBuy"));
            // Month 13 is not a Persian date. Leaving the box shows one message, and focus stays
            // in the box.
            Type(form, "txtDate", "1403/13/40");
            Assert.Single(Answer(DialogResult.OK, () => form.Controls["txtAgent"].Focus()));
            Assert.True(form.Controls["txtDate"].Focused);
        }

        [Fact]
        public void DeletesTheSelectedPurchaseAndItsItemsOnlyAfterConfirmation()
        {
            Execute("INSERT INTO tblBuy (fxProducer, fDate, fTotalPrice) VALUES (1, '1403/05/01', 10), (2, '1403/05/02', 20);"
                + "INSERT INTO tblBuyDetail (fxBuy, fxDrug, fCount, fPrice) VALUES (1, 1, 1, 10), (2, 2, 2, 10)");
            frmBuy form = Open<frmBuy>();
            Select(form, 1);
            // Answering No to the confirmation keeps both rows.
            Assert.Equal(new[] { "هشدار" }, Click(form, "btnDelete", DialogResult.No));
            Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM tblBuy"));
            Click(form, "btnDelete", DialogResult.Yes);
            Assert.Equal("1403/05/01", Scalar("SELECT string_agg(fDate, ',') FROM tblBuy"));
            // Only purchase 1 and its item remain, because purchase 2's item was deleted with it.
            Assert.Equal("1:1:1:10", ItemsInDatabase());
            // Deleted meanwhile from another window: the failed delete is reported.
            Execute("DELETE FROM tblBuy");
            // Answering Yes now leads to an error box after the confirmation.
            Assert.Equal(new[] { "هشدار", "خطا" }, Click(form, "btnDelete", DialogResult.Yes));
        }

        [Fact]
        public void InvoiceShowsTheSelectedPurchaseAndItsItemsOnly()
        {
            // With no purchase in the list no invoice opens (Single below).
            Click(Open<frmBuy>(), "btnFactor");
            Execute("INSERT INTO tblBuy (fxProducer, fDate, fTotalPrice, fAgent) VALUES (1, '1403/05/01', 10, 'علی'), (2, '1403/06/02', 770, 'رضا');"
                + "INSERT INTO tblBuyDetail (fxBuy, fxDrug, fCount, fPrice) VALUES (1, 1, 1, 10), (2, 2, 7, 100), (2, 3, 1, 70)");
            frmBuy form = Open<frmBuy>();
            // Selects the second purchase, id 2, whose invoice is checked.
            Select(form, 1);
            Click(form, "btnFactor");
            // Controls[0] is the report viewer, whose text holds the report's parameters and
            // tab-separated rows.
            string invoice = Application.OpenForms.OfType<frmReportBuy_Detail>().Single().Controls[0].Text;
            Assert.Contains("Selected_ID: 2", invoice);
            // The tblBuy row, as fId, fxProducer, fDate, fTotalPrice, fAgent.
            Assert.Contains("2\t2\t1403/06/02\t770\tرضا", invoice);
            // Items as fId, fxBuy, fxDrug, fCount, fPrice, both under purchase 2.
            Assert.Contains("2\t2\t2\t7\t100", invoice);
            Assert.Contains("3\t2\t3\t1\t70", invoice);
            Assert.DoesNotContain("علی", invoice);
            // Purchase 1's item row, 1 1 1 1 10, must be absent.
            Assert.DoesNotContain("\t1\t1\t10", invoice);
        }
    }
}
