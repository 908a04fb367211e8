using System;
using System.ComponentModel;
using System.Drawing;
using System.CodeDom;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace BatchClient.Forms_Sign
{
	/// <summary>
	/// CachedErrorReport 的摘要说明。
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedErrorReport : Component, ICachedReport
	{
		public CachedErrorReport()
		{
		}

		#region ICachedReport 成员

		//
		// 摘要:
		//     使得CachedReportSource 知道是否可以缓冲报表
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool IsCacheable
		{
			// Always reports the report as cacheable. The setter ignores assigned values.
			get // 必须定义 Get 方法
			{
				return true ;
			}
			set // 必须定义 Set 方法
			{
			}
		}
		//
		// 摘要:
		//     使得CachedReportSource 知道如果报表从Database 里连接出来，是否报表可以使用CachedReportSource共享连接信息。
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
			get // 必须定义 Get 方法
			{
				// Always false, so database logon info is never shared through the cache.
				// Assignments are ignored.
				return false ;
			}
			set // 必须定义 Set 方法
			{
			}
		}
		//
		// 摘要:
		//     CacheTimeOut 是CachedReportSource 知道一个缓冲报表多少时间之前过去的属性.
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual TimeSpan CacheTimeOut
		{
			get // 必须定义 Get 方法
			{
				// Always the library default timeout. The setter does nothing, so it cannot be
				// tuned per instance.
				return CachedReportConstants.DEFAULT_TIMEOUT ;
			}
			set // 必须定义 Set 方法
			{
			}
		}
		//
		// 摘要:
		//     当 CachedReportSource.ReportDocument 被调用的时候, CreateReport 被调用.
		//
		// 返回结果:
		//     返回作为反回结果的实际 report
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			ErrorReport rpt = new ErrorReport() ;
			// Gives the new report this component's site, so it belongs to the same container.
			rpt.Site = this.Site ;
			return rpt ;
		}
		//
		// 摘要:
		//     RequestContext对象的GetCustomizedCacheKey方法是为了让使用者可以自定义一个报表真正独一无二的唯一的关键词，因为报表可以根据用户名和
		//     密码生成不同的文件
		public virtual string GetCustomizedCacheKey( CrystalDecisions.Shared.RequestContext request )
		{
			// Every request gets null, so no request-specific key is supplied.
			string key = null;
			return key ;
		}

		#endregion
	}
}
