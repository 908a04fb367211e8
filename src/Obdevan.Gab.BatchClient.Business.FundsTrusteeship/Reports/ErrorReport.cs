/*
 * Typed Crystal Reports class for the error report. It derives from ReportClass, names the
 * embedded report resource to load, and exposes the report's first five sections as typed
 * properties for code that needs to reach them directly.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using System.Drawing.Design;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Reports
{
    /// <summary>
    /// 错误报告
    /// </summary>
    public class ErrorReport : ReportClass
    {
        public ErrorReport()
        {

        }

        /// <summary>
        /// The getter returns a fixed name and the setter ignores any assignment, so the resource
        /// name always stays ErrorReport.rpt.
        /// </summary>
        public override string ResourceName
        {
            get { return "ErrorReport.rpt"; }
            set { ;}
        }
        /// <summary>
        /// These attributes hide the property from the property grid and keep the designer from
        /// serializing it into code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Returns the section at index 0 of the loaded report definition. Section2 to
                // Section5 read indexes 1 to 4 in the same way, so they depend on the .rpt file
                // having at least five sections.
                return ((CrystalDecisions.CrystalReports.Engine.Section)(this.ReportDefinition.Sections[0]));
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.Section)(this.ReportDefinition.Sections[1]));
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.Section)(this.ReportDefinition.Sections[2]));
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.Section)(this.ReportDefinition.Sections[3]));
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.Section)(this.ReportDefinition.Sections[4]));
            }
        }

    }
}
