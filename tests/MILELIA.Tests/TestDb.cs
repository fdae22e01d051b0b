using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MILELIA.Tests
{
    /// <summary>
    /// Points the program's two databases at a fresh copy of the scripts in a temporary folder, once per test run.
    /// </summary>
    public static class TestDb
    {
        private static string folder;

        public static string Folder
        {
            get
            {
                if (folder == null)
                {
                    folder = Path.Combine(Path.GetTempPath(), "milelia-tests-" + Guid.NewGuid().ToString("N"));
                    Directory.CreateDirectory(folder);
                    string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
                    foreach (string script in Directory.GetFiles(data, "*.sql"))
                    {
                        File.Copy(script, Path.Combine(folder, Path.GetFileName(script)));
                    }
                    AppDomain.CurrentDomain.SetData("DataDirectory", folder);
                }
                return folder;
            }
        }
    }
}
