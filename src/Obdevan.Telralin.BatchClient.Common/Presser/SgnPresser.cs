using System.Windows.Forms;

namespace Obdevan.Telralin.BatchClient.Common.Presser
{
    /// <summary>
    /// 签名压缩句柄：执行前由 CardNoForm 取得U盾凭证号，交给签名操作
    /// </summary>
    public class SgnPresser : PressHandle
    {
        protected override PressResult SetParameters()
        {
            string cardNo;
            using (CardNoForm form = new CardNoForm())
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return new PressResult(PressError.Cancel, "用户取消操作");
                }
                cardNo = form.CardNo + form.CertID;
            }
            foreach (IPressOp op in OpSteps.Values)
            {
                if (op is SgnPressOp && !op.SetParameters(cardNo))
                {
                    return new PressResult(PressError.InitOpError, "U盾凭证号不正确：" + cardNo);
                }
            }
            return new PressResult(PressError.None, string.Empty);
        }
    }
}
