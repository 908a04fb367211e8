/*
 * Supplies the wage-file PressBuilder, assembling two pressers that each get a WageFileSplitter, a
 * Base64PressOp and a final op at indexes 0, 1 and 2.
 */
using Obdevan.Telralin.BatchClient.Common.Presser;

namespace BatchClient.FileWriter
{
	/// <summary>
	/// 代发工资加解密工厂对象
	/// </summary>
	internal class WagePressBuilder : PressBuilder
	{
		protected override IPresser BuildSgnPresser()
		{
			IPresser presser=new SgnPresser();
			IPressOp pressOp1=new WageFileSplitter();
			IPressOp pressOp2=new Base64PressOp();
			IPressOp pressOp3=new SgnPressOp();
			presser.AddOp(pressOp1,0);
			presser.AddOp(pressOp2,1);
			presser.AddOp(pressOp3,2);
			return presser;
		}

		/// <summary>
		/// Matches BuildSgnPresser except for ZipPresser and ZipPressOp at index 2.
		/// </summary>
		protected override IPresser BuildZipPresser()
		{
			IPresser presser=new ZipPresser();
			IPressOp pressOp1=new WageFileSplitter();
			IPressOp pressOp2=new Base64PressOp();
			IPressOp pressOp3=new ZipPressOp();
			presser.AddOp(pressOp1,0);
			presser.AddOp(pressOp2,1);
			presser.AddOp(pressOp3,2);
			return presser;
		}
	}
}
