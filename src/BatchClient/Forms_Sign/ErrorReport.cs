/*
 * Typed Crystal Reports report class bound to the embedded ErrorReport.rpt layout; Section1 to
 * Section5 give direct access to the layout's first five sections in order.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.ComponentModel;

namespace BatchClient.Forms_Sign
{
    /// <summary>
    /// Summary description for ErrorReport.
    /// </summary>
    public class ErrorReport : ReportClass
    {
        /// <summary>
        /// Nothing is set up here; the report content comes from the layout named by ResourceName.
        /// </summary>
        public ErrorReport()
        {
        }

        public override string ResourceName
        {
            // Always the fixed name; the setter discards any value, so the layout cannot be
            // switched through this property.
            get
            {
                return "ErrorReport.rpt";
            }
            set
            {
                // do nothing
            }
        }


        /// <summary>
        /// SectionN returns Sections[N-1], the index being zero-based; the two attributes keep
        /// these properties out of the property grid and out of designer-generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
    }
}
