/*
 * Assembles the two pipelines from step objects, registering each op under a step number.
 */
namespace Obdevan.Telralin.BatchClient.Common.Presser
{
    /*
     * 1，目前有签名组装和压缩组装。
     * 2  压缩组装时先base64后压缩
     * 3  签名组装时先base64在签名，
     * 4 BuildPresser提供成为提供者可以重载成不同的建造需求   
     */
    public class PressBuilder
    {
        /// <summary>
        /// Type 1 yields the zip pipeline, type 0 the signing pipeline, and any other value returns
        /// null, which callers must check.
        /// </summary>
        public virtual IPresser BuildPresser(int type)
        {
            switch (type)
            {
                case 1:
                    return BuildZipPresser();
                case 0:
                    return BuildSgnPresser();
                default:
                    return null;   
            }
            
        }

        protected virtual IPresser BuildSgnPresser()
        {
            IPresser dataPresser = new SgnPresser();

            IPressOp base64Op = new Base64PressOp();
            IPressOp sgnOp = new SgnPressOp();
            
            // Base64 is registered as step 0 and the second op as step 1, and both presser kinds
            // use this same numbering.
            dataPresser.AddOp(base64Op, 0);
            dataPresser.AddOp(sgnOp, 1);

            return dataPresser;
        }

        protected virtual IPresser BuildZipPresser()
        {
            IPresser dataPresser = new ZipPresser();

            IPressOp base64Op = new Base64PressOp();
            IPressOp zipOp = new ZipPressOp();

            dataPresser.AddOp(base64Op, 0);
            dataPresser.AddOp(zipOp, 1);

            return dataPresser;
        }
    }
}
