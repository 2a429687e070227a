/*
 * Holds the drugs table, one row per drug with its name and stock count, keyed through
 * TableAdapter.AddKey.
 */
using System.Data;

namespace DrugStore
{
    public class DsDrugs : DataSet
    {
        public DsDrugs()
        {
            Tables.Add(tblDrugs);
        }

        public tblDrugsDataTable tblDrugs { get; } = new tblDrugsDataTable();

        /// <summary>Drugs, with fCount their stock.</summary>
        public class tblDrugsDataTable : DataTable
        {
            public tblDrugsDataTable() : base("tblDrugs")
            {
                TableAdapter.AddKey(this);
                Columns.Add("fName", typeof(string));
                // frmBuyDetail raises this count when an item is added to a purchase and lowers it
                // when an item is removed.
                Columns.Add("fCount", typeof(int));
            }
        }
    }
}

namespace DrugStore.DsDrugsTableAdapters
{
    public class tblDrugsTableAdapter : TableAdapter
    {
    }
}
