// Stand-in for the Xceed Zip ActiveX component (XceedZipLib), which cannot be had here. It writes
// and reads real zip files through System.IO.Compression. License(key) is a licence check that
// accepts no key; an unlicensed handle fails every operation with xcdNotLicensed. Only a test's
// own call (the internal Licensed flag) may set it licensed.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("BatchClient.Tests")]

namespace XceedZipLib
{
    public enum xcdError
    {
        xcdSuccess = 0,
        xcdNotLicensed = 1,
        xcdNothingToDo = 2,
        xcdFileNotFound = 3,
        xcdZipFileError = 4
    }

    public enum xcdContentsFormat
    {
        xcdCfCollection = 0
    }

    public enum xcdValueType
    {
        xcdVtError = 0
    }

    /// <summary>
    /// Entries of a zip file, as GetZipContents returns them.
    /// </summary>
    public class XceedZipItems
    {
        private readonly List<string> names;

        internal XceedZipItems(List<string> names)
        {
            this.names = names;
        }

        public int Count
        {
            get { return names.Count; }
        }
    }

    public class XceedZipClass
    {
        /// <summary>
        /// Set only by tests; no licence key turns it on.
        /// </summary>
        internal static bool Licensed;

        private string filesToProcess = string.Empty;

        public bool PreservePaths { get; set; } = true;

        public string ZipFilename { get; set; }

        public string UnzipToFolder { get; set; }

        /// <summary>
        /// Files to zip, separated by line breaks; AddFilesToProcess appends to it.
        /// </summary>
        public string FilesToProcess
        {
            get { return filesToProcess; }
            set { filesToProcess = value ?? string.Empty; }
        }

        public bool License(string key)
        {
            return Licensed;
        }

        public void AddFilesToProcess(string files)
        {
            filesToProcess = filesToProcess.Length == 0 ? files : filesToProcess + "\n" + files;
        }

        /// <summary>
        /// Adds each file to process to ZipFilename (created if absent, an entry of the same name
        /// replaced).
        /// </summary>
        public xcdError Zip()
        {
            if (!Licensed)
            {
                return xcdError.xcdNotLicensed;
            }
            string[] files = filesToProcess.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (files.Length == 0 || string.IsNullOrEmpty(ZipFilename))
            {
                return xcdError.xcdNothingToDo;
            }
            foreach (string file in files)
            {
                if (!File.Exists(file))
                {
                    return xcdError.xcdFileNotFound;
                }
            }
            try
            {
                using (ZipArchive archive = ZipFile.Open(ZipFilename, ZipArchiveMode.Update))
                {
                    foreach (string file in files)
                    {
                        string entryName = PreservePaths
                            ? file.Replace('\\', '/').TrimStart('/')
                            : Path.GetFileName(file);
                        ZipArchiveEntry old = archive.GetEntry(entryName);
                        if (old != null)
                        {
                            old.Delete();
                        }
                        archive.CreateEntryFromFile(file, entryName);
                    }
                }
            }
            catch (Exception)
            {
                return xcdError.xcdZipFileError;
            }
            return xcdError.xcdSuccess;
        }

        /// <summary>
        /// Extracts every entry of ZipFilename into UnzipToFolder.
        /// </summary>
        public xcdError Unzip()
        {
            if (!Licensed)
            {
                return xcdError.xcdNotLicensed;
            }
            if (!File.Exists(ZipFilename))
            {
                return xcdError.xcdFileNotFound;
            }
            try
            {
                Directory.CreateDirectory(UnzipToFolder);
                using (ZipArchive archive = ZipFile.OpenRead(ZipFilename))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        string name = PreservePaths ? entry.FullName : entry.Name;
                        string dest = Path.Combine(UnzipToFolder, name);
                        Directory.CreateDirectory(Path.GetDirectoryName(dest));
                        entry.ExtractToFile(dest, true);
                    }
                }
            }
            catch (Exception)
            {
                return xcdError.xcdZipFileError;
            }
            return xcdError.xcdSuccess;
        }

        public xcdError GetZipContents(ref object contents, xcdContentsFormat format)
        {
            if (!Licensed)
            {
                return xcdError.xcdNotLicensed;
            }
            if (!File.Exists(ZipFilename))
            {
                return xcdError.xcdFileNotFound;
            }
            try
            {
                List<string> names = new List<string>();
                using (ZipArchive archive = ZipFile.OpenRead(ZipFilename))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        names.Add(entry.FullName);
                    }
                }
                contents = new XceedZipItems(names);
            }
            catch (Exception)
            {
                return xcdError.xcdZipFileError;
            }
            return xcdError.xcdSuccess;
        }

        public string GetErrorDescription(xcdValueType type, int code)
        {
            switch ((xcdError)code)
            {
                case xcdError.xcdSuccess:
                    return "Success";
                case xcdError.xcdNotLicensed:
                    return "The component is not licensed";
                case xcdError.xcdNothingToDo:
                    return "No files to process";
                case xcdError.xcdFileNotFound:
                    return "File not found";
                default:
                    return "The zip file could not be read or written";
            }
        }
    }
}
