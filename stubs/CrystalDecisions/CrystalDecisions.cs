// Stand-in for the Crystal Reports runtime (CrystalDecisions.*), a report renderer that no registry here
// serves. Only the members DrugStore calls; no .rpt layout is read or drawn: CrystalReportViewer shows as
// plain text what the report was given, its parameter values and the rows of its data, column by column.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }
        object CurrentValue { get; }
    }

    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
    }

    public class ReportDefinition
    {
        /// <summary>
        /// This stub leaves Sections empty, whereas a loaded Crystal report lists its sections.
        /// </summary>
        public List<Section> Sections { get; } = new List<Section>();
    }

    public class DataDefinition
    {
        public List<IParameterField> ParameterFields { get; } = new List<IParameterField>();
    }

    class ParameterField : IParameterField
    {
        public string Name { get; set; }
        public object CurrentValue { get; set; }
    }

    public class ReportDocument : Component
    {
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        internal DataSet DataSource { get; private set; }

        /// <summary>
        /// The stub only keeps the DataSet for the viewer to list. The Crystal engine instead binds
        /// its tables to the report's own tables.
        /// </summary>
        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }

        /// <summary>
        /// The stub accepts any name and replaces an earlier value of that name. The Crystal engine
        /// accepts only parameters the report defines.
        /// </summary>
        public void SetParameterValue(string name, object value)
        {
            DataDefinition.ParameterFields.RemoveAll(field => field.Name == name);
            DataDefinition.ParameterFields.Add(new ParameterField { Name = name, CurrentValue = value });
        }
    }

    public abstract class ReportClass : ReportDocument
    {
        public abstract string ResourceName { get; set; }
        public abstract bool NewGenerator { get; set; }
        public abstract string FullResourceName { get; set; }
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : TextBox
    {
        object reportSource;

        public CrystalReportViewer()
        {
            Multiline = true;
            ReadOnly = true;
            ScrollBars = ScrollBars.Both;
            WordWrap = false;
            RightToLeft = RightToLeft.No;
            TabStop = false;
        }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                Text = value == null ? "" : Describe((ReportDocument)value);
            }
        }

        static string Describe(ReportDocument report)
        {
            var text = new StringBuilder();
            foreach (IParameterField field in report.DataDefinition.ParameterFields)
                text.Append(field.Name + ": " + field.CurrentValue + "\r\n");
            foreach (DataTable table in report.DataSource.Tables)
            {
                text.Append("\r\n" + table.TableName + "\r\n");
                text.Append(string.Join("\t", table.Columns.Cast<DataColumn>().Select(column => column.ColumnName)) + "\r\n");
                foreach (DataRow row in table.Rows)
                    text.Append(string.Join("\t", row.ItemArray) + "\r\n");
            }
            return text.ToString();
        }
    }
}
