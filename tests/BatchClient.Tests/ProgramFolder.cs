using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BatchClient.Tests
{
    /// <summary>
    /// The program reads its data files from Application.StartupPath, which under the test host
    /// is the host's folder, not the test output folder the build copies them to. Install puts
    /// the named files there once per run.
    /// </summary>
    static class ProgramFolder
    {
        static readonly object sync = new object();

        public static void Install(params string[] names)
        {
            lock (sync)
            {
                foreach (string name in names)
                {
                    string source = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, name);
                    string target = Path.Combine(Application.StartupPath, name);
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    if (!File.Exists(target) || !File.ReadAllBytes(target).SequenceEqual(File.ReadAllBytes(source)))
                        File.Copy(source, target, true);
                }
            }
        }
    }
}
