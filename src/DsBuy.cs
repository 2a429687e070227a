/*
 * Holds purchases in tblBuy and their items in tblBuyDetail. Each table gets its first column from
 * TableAdapter.AddKey before its own columns are added. tblBuyTableAdapter saves purchases and
 * reads the highest purchase id, which is the id the most recently saved purchase received.
 */
using System.Data;
using Npgsql;

namespace DrugStore
{
    /// <summary>
    /// Purchases and their items. There is no relation between the two tables: items wait under
    /// fxBuy 0 until their purchase is saved.
    /// </summary>
    public class DsBuy : DataSet
    {
        public DsBuy()
        {
            // Both tables must be in the set. The grid's binding source finds tblBuyDetail by name
            // here, and the invoice report is given the whole set.
            Tables.Add(tblBuy);
            Tables.Add(tblBuyDetail);
        }

        public tblBuyDataTable tblBuy { get; } = new tblBuyDataTable();

        public tblBuyDetailDataTable tblBuyDetail { get; } = new tblBuyDetailDataTable();

        public class tblBuyDataTable : DataTable
        {
            public tblBuyDataTable() : base("tblBuy")
            {
                TableAdapter.AddKey(this);
                Columns.Add("fxProducer", typeof(int));
                Columns.Add("fDate", typeof(string));
                Columns.Add("fTotalPrice", typeof(long));
                Columns.Add("fAgent", typeof(string));
            }
        }

        public class tblBuyDetailDataTable : DataTable
        {
            public tblBuyDetailDataTable() : base("tblBuyDetail")
            {
                // AddKey runs first, so fId is column 0. frmBuyDetail.btnAdd adds rows by position
                // (fId, fxBuy, fxDrug, fCount, fPrice), so reordering these lines would put its
                // values into the wrong columns.
                TableAdapter.AddKey(this);
                Columns.Add("fxBuy", typeof(int));
                Columns.Add("fxDrug", typeof(int));
                Columns.Add("fCount", typeof(int));
                Columns.Add("fPrice", typeof(long));
            }

            public DataColumn fxBuyColumn
            {
                get { return Columns["fxBuy"]; }
            }
        }
    }
}

namespace DrugStore.DsBuyTableAdapters
{
    public class tblBuyTableAdapter : TableAdapter
    {
        public int Update(DsBuy dataSet)
        {
            return Update(dataSet.tblBuy);
        }

        /// <summary>The largest purchase id, that of the purchase saved last; null when there is none.</summary>
        public int? GetMaxGenId()
        {
            using (NpgsqlConnection connection = Connection())
            {
                connection.Open();
                // On an empty table MAX gives NULL, which ExecuteScalar returns as DBNull. The as
                // cast turns that into null instead of throwing.
                return new NpgsqlCommand("SELECT MAX(fId) FROM tblBuy", connection).ExecuteScalar() as int?;
            }
        }
    }

    /// <summary>
    /// All of its work comes from TableAdapter, such as the FillBy the invoice window uses to load
    /// one purchase's items.
    /// </summary>
    public class tblBuyDetailTableAdapter : TableAdapter
    {
    }
}
