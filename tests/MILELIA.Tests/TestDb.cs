/*
 * Tests run one at a time because they all share the database files set up here and the program's
 * global settings; Folder builds the folder only on its first read.
 */
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MILELIA.Tests
{
    /// <summary>
    /// 把程序的两个数据库指向临时文件夹中数据库脚本的新副本，每次测试运行只做一次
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
                    // A new GUID in the folder name keeps each run apart from the folders of
                    // earlier runs.
                    folder = Path.Combine(Path.GetTempPath(), "milelia-tests-" + Guid.NewGuid().ToString("N"));
                    Directory.CreateDirectory(folder);
                    string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
                    foreach (string script in Directory.GetFiles(data, "*.sql"))
                    {
                        File.Copy(script, Path.Combine(folder, Path.GetFileName(script)));
                    }
                    // Connection strings that use |DataDirectory| now resolve to this folder, so
                    // it must be set before any connection opens.
                    AppDomain.CurrentDomain.SetData("DataDirectory", folder);
                }
                return folder;
            }
        }
    }
}
