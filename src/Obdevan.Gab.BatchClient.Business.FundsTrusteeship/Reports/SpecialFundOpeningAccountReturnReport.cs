/*
 * Binds the SpecialFundOpeningAccountReturnReport.rpt resource to a typed Crystal Reports class
 * and to a cached-report component that creates it. The typed class exposes report sections and
 * parameter fields by fixed position, so each property depends on the order in which the .rpt
 * defines them. The cached wrapper reports constant cache settings and builds a new report
 * instance, carrying over its component Site, each time CreateReport is called.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Reports {
	public class SpecialFundOpeningAccountReturnReport : CrystalDecisions.CrystalReports.Engine.ReportClass {

		public SpecialFundOpeningAccountReturnReport() {
		}

		/// <summary>
		/// The report engine locates the embedded layout by this name; assignments are ignored, so
		/// the name cannot be redirected.
		/// </summary>
		public override string ResourceName {
			get { return "SpecialFundOpeningAccountReturnReport.rpt"; }
			set { 
				// Do nothing since ResourceName is read only
			}
		}

		/// <summary>
		/// Section1 to Section5 map to Sections indexes 0 to 4; reordering or removing a section in
		/// the layout shifts what each property returns.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1 { 
			get { return ReportDefinition.Sections[0]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2 { 
			get { return ReportDefinition.Sections[1]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3 { 
			get { return ReportDefinition.Sections[2]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4 { 
			get { return ReportDefinition.Sections[3]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5 { 
			get { return ReportDefinition.Sections[4]; }
		}

		/// <summary>
		/// Parameter properties are positional too: AGENTNO is index 0 and FAILEDCOUNTER index 6,
		/// so code setting their values relies on the seven parameters keeping this order in the
		/// .rpt.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_AGENTNO { 
			get { return DataDefinition.ParameterFields[0]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_AGENTTP { 
			get { return DataDefinition.ParameterFields[1]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_WORKDATE { 
			get { return DataDefinition.ParameterFields[2]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_SUCCCOUNTER { 
			get { return DataDefinition.ParameterFields[3]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_ZONENO { 
			get { return DataDefinition.ParameterFields[4]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_BRNO { 
			get { return DataDefinition.ParameterFields[5]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_FAILEDCOUNTER { 
			get { return DataDefinition.ParameterFields[6]; }
		}

	}

	/// <summary>
	/// Component wrapper that lets the report be served through the ICachedReport interface instead
	/// of being constructed directly.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedSpecialFundOpeningAccountReturnReport : Component, ICachedReport {

		public CachedSpecialFundOpeningAccountReturnReport() {
		}

		/// <summary>
		/// All three cache properties return constants and their setters discard the value: always
		/// cacheable, never sharing database logon info, and timing out after
		/// CachedReportConstants.DEFAULT_TIMEOUT.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable {
			get { return true; }
			set { }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool ShareDBLogonInfo {
			get { return false; }
			set { }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut {
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { }
		}

		/// <summary>
		/// Creates a new report on each call and gives it this component's Site.
		/// </summary>
		public virtual ReportDocument CreateReport() {
			SpecialFundOpeningAccountReturnReport rpt = new SpecialFundOpeningAccountReturnReport();
			rpt.Site = this.Site;
			return rpt;
		}

		/// <summary>
		/// Always returns null; no request-specific cache key is built from the RequestContext.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request) {
			string key = null;
			
			return key;
		}
	}
}
