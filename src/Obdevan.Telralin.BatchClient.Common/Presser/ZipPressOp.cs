/*
 * Pipeline step that zips one file into <name>.zip beside it, using a single Xceed Zip COM handle
 * that Initialize creates and later runs reuse. Execute returns false until that handle exists,
 * and it turns library error codes and other failures into an ApplicationException.
 */
using System;
using System.IO;

using Obdevan.Telralin.BatchClient.Common;
using XceedZipLib;

namespace Obdevan.Telralin.BatchClient.Common.Presser
{
    public class ZipPressOp : PressOpHandle
    {
        private XceedZipClass zipHandle;
        public override string OpId
        {
            get
            {
                return "Zip";
            }
        }

        public override bool Execute(string file)
        {
            OutFiles.Clear();
            string temDir = Path.GetDirectoryName(file);
            string temFileWithoutExt = Path.GetFileNameWithoutExtension(file);
            string outFile = Path.Combine(temDir, temFileWithoutExt + ".zip");
            // Checked after OutFiles is cleared, so a missing handle leaves the list empty.
            if (zipHandle == null) return false;
            try
            {
                // The handle is reused, so the list of the previous file is cleared first.
                zipHandle.FilesToProcess = string.Empty;
                zipHandle.AddFilesToProcess(file);
                zipHandle.ZipFilename = outFile;
                xcdError failCode = zipHandle.Zip();
                // Any code other than success becomes an exception carrying the library's own
                // description, which the catch then rewraps.
                if (failCode != xcdError.xcdSuccess)
                {
                    throw new Exception(zipHandle.GetErrorDescription(xcdValueType.xcdVtError, (int)failCode));
                }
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
            if (zipHandle != null)
            {
                return true;
            }
            try
            {
                zipHandle = new XceedZipClass();
                // Entries keep only the file name, without its folder path.
                zipHandle.PreservePaths = false;
                zipHandle.License("<XCEED_ZIP_LICENSE_KEY>");
                return true;
            }
            catch
            {
                // Any failure while creating or licensing the handle reports false.
                return false;
            }
        }
    }
}
