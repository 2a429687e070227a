/*
 * Holds the producers table, a keyed list of names, with an adapter whose work all comes from
 * TableAdapter.
 */
using System.Data;

namespace DrugStore
{
    public class DsProducer : DataSet
    {
        public DsProducer()
        {
            Tables.Add(tblProducers);
        }

        public tblProducersDataTable tblProducers { get; } = new tblProducersDataTable();

        public class tblProducersDataTable : DataTable
        {
            public tblProducersDataTable() : base("tblProducers")
            {
                TableAdapter.AddKey(this);
                // Purchases refer to these rows by id through fxProducer.
                Columns.Add("fName", typeof(string));
            }
        }
    }
}

namespace DrugStore.DsProducerTableAdapters
{
    public class tblProducersTableAdapter : TableAdapter
    {
    }
}
