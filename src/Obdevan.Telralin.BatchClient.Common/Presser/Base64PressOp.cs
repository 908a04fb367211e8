/*
 * A pipeline step that passes a file to Base64.Encrypt and writes the output beside it as
 * <name>.base64, recording that path as the only entry in OutFiles. Any failure is rethrown as an
 * ApplicationException with the same message, and Initialize needs no setup.
 */
using System;
using System.IO;

using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Gab.Common.Utility;

namespace Obdevan.Telralin.BatchClient.Common.Presser
{
    public class Base64PressOp : PressOpHandle
    {
        public override string OpId
        {
            get
            {
                return "Base64";
            }
        }

        public override bool Execute(string file)
        {
            OutFiles.Clear();
            string temDir = Path.GetDirectoryName(file);
            string temFileWithoutExt = Path.GetFileNameWithoutExtension(file);
            string outFile = Path.Combine(temDir, temFileWithoutExt + ".base64");
            try
            {
                Base64.Encrypt(file, outFile);
                OutFiles.Add(outFile);
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.Message, ex);
            }
            return true;
        }

        public override bool Initialize()
        {
            return true;
        }
    }
}
