/*
 * Gives typed access to the Crystal report resource SpecialFundOpeningAccountSendReport.rpt.
 * ResourceName tells the engine which report to load, and the properties return its sections and
 * parameter fields by position. PrintSpecialFundOpeningAccount uses this class as the detail
 * report and sets its parameters by name.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.ComponentModel;
using System.Drawing.Printing;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Reports
{
    public class SpecialFundOpeningAccountSendReport : ReportClass
    {
        public SpecialFundOpeningAccountSendReport() { }
        /// <summary>
        /// The setter ignores its value, so the resource name cannot be changed.
        /// </summary>
        public override string ResourceName
        {
            get { return "SpecialFundOpeningAccountSendReport.rpt"; }
            set { }
        }

        /// <summary>
        /// These attributes hide the property from the designer's property grid and keep it out of
        /// designer-generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            // Sections are returned by position in the report definition, so reordering the
            // sections in the .rpt changes what Section1 to Section5 return.
            get { return ((ReportDocument)(this)).ReportDefinition.Sections[0]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get { return ((ReportDocument)(this)).ReportDefinition.Sections[1]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get { return ((ReportDocument)(this)).ReportDefinition.Sections[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get { return ((ReportDocument)(this)).ReportDefinition.Sections[3]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get { return ((ReportDocument)(this)).ReportDefinition.Sections[4]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_AGENTNO
        {
            // The parameter properties rely on the .rpt declaring AGENTNO, AGENTTP, AMOUNT and
            // COUNTER in that order. The printer sets these parameters by name and does not depend
            // on the indices.
            get { return ((ReportDocument)(this)).DataDefinition.ParameterFields[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AGENTTP
        {
            get { return ((ReportDocument)(this)).DataDefinition.ParameterFields[1]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_AMOUNT
        {
            get { return ((ReportDocument)(this)).DataDefinition.ParameterFields[2]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_COUNTER
        {
            get { return ((ReportDocument)(this)).DataDefinition.ParameterFields[3]; }
        }
    }
}
