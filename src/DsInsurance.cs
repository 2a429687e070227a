/*
 * Holds the insurances table, one row per insurance with a name and a percent, with an adapter
 * that writes changes back through TableAdapter.
 */
using System.Data;

namespace DrugStore
{
    public class DsInsurance : DataSet
    {
        public DsInsurance()
        {
            Tables.Add(tblInsurance);
        }

        public tblInsuranceDataTable tblInsurance { get; } = new tblInsuranceDataTable();

        public class tblInsuranceDataTable : DataTable
        {
            public tblInsuranceDataTable() : base("tblInsurance")
            {
                TableAdapter.AddKey(this);
                Columns.Add("fName", typeof(string));
                // Stored as an int, so only whole percents fit.
                Columns.Add("fPercent", typeof(int));
            }
        }
    }
}

namespace DrugStore.DsInsuranceTableAdapters
{
    public class tblInsuranceTableAdapter : TableAdapter
    {
        public int Update(DsInsurance dataSet)
        {
            return Update(dataSet.tblInsurance);
        }
    }
}
