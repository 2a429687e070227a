/*
 * Exposes a Crystal Reports document as a typed class, along with a factory that can cache it.
 * BuyFactor names the embedded .rpt resource that the engine loads. It also gives named access to
 * the report's sections and its first parameter field, looked up by position. CachedBuyFactor
 * implements the library's cached-report contract: it builds a fresh BuyFactor when asked and
 * reports fixed cache settings. None of the property setters in either class store anything.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion


namespace DrugStore
{
    /// <summary>
    /// The section and parameter accessors below look up members of the loaded definition by index,
    /// not by name.
    /// </summary>
    public class BuyFactor : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public BuyFactor()
        {
        }

        /// <summary>
        /// The setter ignores any value, so the resource name always stays the file name returned
        /// here.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "BuyFactor.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Always true, and any assignment is discarded, like the other overridden properties here.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// This is ResourceName with the namespace prefix added, so the two must change together if
        /// the .rpt file is renamed or moved to another namespace.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "DrugStore.BuyFactor.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Sections are fetched by position, with indexes 0 to 4 matching the five properties in
        /// the order declared here. Reordering sections in the .rpt file therefore changes what
        /// each property returns.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section DetailSection1
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section PageFooterSection1
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// Positional like the sections: if another parameter is placed ahead of this one in the
        /// .rpt, this property returns that one instead.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Selected_ID
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }
    }

    /// <summary>
    /// Component the report engine can use to create and cache BuyFactor instances; the attribute
    /// only picks its toolbox icon.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedBuyFactor : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedBuyFactor()
        {
        }

        /// <summary>
        /// Always reports the report as cacheable, and the setter discards its input.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Fixed at false and not settable, like the other properties of this class.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Uses the library's default timeout constant instead of a value of its own.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual global::System.TimeSpan CacheTimeOut
        {
            get
            {
                return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        /// <summary>
        /// Builds a new BuyFactor on every call and gives it this component's Site, so the report
        /// sits in the same hosting container.
        /// </summary>
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            BuyFactor report = new BuyFactor();
            report.Site = this.Site;
            return report;
        }

        /// <summary>
        /// Returns null for every request, so no request-specific key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
        {
            return null;
        }
    }
}
