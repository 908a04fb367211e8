/*
 * Typed Crystal Reports class bound to the "ErrorReport.rpt" resource. It exposes the first five
 * sections of the report definition as properties, where SectionN maps to Sections[N-1].
 */
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement
{
    public class ErrorReport : ReportClass
    {
        public ErrorReport()
        {
        }

        /// <summary>
        /// The setter ignores any assignment, so the report always loads the same resource name.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ErrorReport.rpt";
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Browsable(false) and the Hidden serialization setting keep this section out of the
        /// property grid and out of designer-generated code. The other section properties use the
        /// same attributes.
        /// </summary>
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

 
        
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }   
    }
}
