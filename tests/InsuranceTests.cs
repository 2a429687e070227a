/*
 * Drives the insurance window through adding, editing, deleting and validating insurances, and
 * checks each outcome in both the window's controls and tblInsurance. Each test starts from the
 * seeded database, whose only tblInsurance row is named '...', and the grid does not show that
 * row. Each click returns the caption of every message box it raised.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DrugStore.Tests
{
    public class InsuranceTests : WindowTest
    {
        [Fact]
        public void SavesANewInsuranceThatKeepsItsIdWhenChangedAndHidesTheDotsRow()
        {
            frmInsurance form = Open<frmInsurance>();
            // The seeded '...' row is in the table, yet the grid starts empty, so the window
            // leaves it out.
            Assert.Equal(0, ((DataGridView)form.Controls["tblInsuranceDataGridView"]).Rows.Count);
            Assert.Equal("", form.Controls["txtInsurance"].Text);
            Click(form, "btnNew");
            // While a new entry is being edited, the New button shows a different caption, and the
            // test checks it changes back once the entry is saved.
            Assert.Equal("انصراف", form.Controls["btnNew"].Text);
            Type(form, "txtInsurance", "تامین اجتماعی");
            Type(form, "txtPercent", "10");
            // An empty caption list means the save raised no message box.
            Assert.Empty(Click(form, "btnAccept"));
            Type(form, "txtPercent", "25");
            Click(form, "btnAccept");
            // Accepting again after changing the percent must update the same row, so the table
            // holds one row other than '...', with 25, not two rows.
            Assert.Equal("تامین اجتماعی:25", Scalar("SELECT string_agg(fName || ':' || fPercent, ',') FROM tblInsurance WHERE fName <> '...'"));
            Assert.Equal(1, ((DataGridView)form.Controls["tblInsuranceDataGridView"]).Rows.Count);
            Assert.Equal("جدید", form.Controls["btnNew"].Text);
        }

        [Fact]
        public void DeletesTheSelectedInsuranceOnlyAfterConfirmation()
        {
            Execute("INSERT INTO tblInsurance (fName, fPercent) VALUES ('آزاد', 30), ('دی', 20)");
            frmInsurance form = Open<frmInsurance>();
            // Answering No to the one box shown leaves all three rows, the seeded one included.
            Assert.Equal(new[] { "هشدار" }, Click(form, "btnDelete", DialogResult.No));
            Assert.Equal(3L, Scalar("SELECT COUNT(*) FROM tblInsurance"));
            Click(form, "btnDelete", DialogResult.Yes);
            // The first inserted row was the selected one, so the seeded '...' row and the second
            // inserted row remain, in id order.
            Assert.Equal("...,دی", Scalar("SELECT string_agg(fName, ',' ORDER BY fId) FROM tblInsurance"));
            // Deleted meanwhile from another window: the failed delete is reported.
            Execute("DELETE FROM tblInsurance WHERE fName = 'دی'");
            // The window still selects the row removed underneath it, so the confirmation is
            // followed by a second message box with another caption.
            Assert.Equal(new[] { "هشدار", "خطا" }, Click(form, "btnDelete", DialogResult.Yes));
        }

        [Fact]
        public void ChecksRefuseAnEmptyNameAndAPercentThatIsEmptyNotANumberNegativeOr100()
        {
            frmInsurance form = Open<frmInsurance>();
            Click(form, "btnNew");
            Type(form, "txtInsurance", "تامین اجتماعی");
            // Each value is one case that must be refused: empty, not a number, negative, and
            // exactly 100.
            foreach (string percent in new[] { "", "ده", "-5", "100" })
            {
                Type(form, "txtPercent", percent);
                Assert.Equal(new[] { "خطا" }, Click(form, "btnAccept"));
            }
            Type(form, "txtInsurance", "");
            Type(form, "txtPercent", "10");
            Assert.Equal(new[] { "خطا" }, Click(form, "btnAccept"));
            // Only the seeded row remains, so none of the refused saves reached the table.
            Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM tblInsurance"));
        }
    }
}
