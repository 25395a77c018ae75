using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using Xunit;

namespace MasterGen.Tests
{
    // Runs the built program as a user does, in a fresh folder holding a copy of sample/.
    public class ProgramTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public ProgramTests()
        {
            string root = AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "sample")))
            {
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            string folder = Path.Combine(_dir, "sample", "dev");
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(Path.Combine(root, "sample", "dev")))
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        private string Run(params string[] args)
        {
            ProcessStartInfo info = new ProcessStartInfo("dotnet");
            info.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "MasterGen.dll"));
            foreach (string arg in args)
            {
                info.ArgumentList.Add(arg);
            }
            info.WorkingDirectory = _dir;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void WritesTheMasterScriptsForMssqlAndSqlite()
        {
            string target = Path.Combine(_dir, "out");
            Run("dev", Path.Combine(_dir, "sample"), target);

            string[] mssql = File.ReadAllLines(Path.Combine(target, "dev", "master_mssql.sql"));
            string[] sqlite = File.ReadAllLines(Path.Combine(target, "dev", "master_sqlite.sql"));
            Assert.Equal(new[] { "use codegate_db", "go", "", "begin transaction;" }, mssql.Take(4));
            Assert.Equal(new[] { ";", "PRAGMA journal_mode = OFF;", "PRAGMA synchronous = OFF;" }, sqlite.Take(3));
            Assert.Contains("insert into storeType(type, name) values(2, N'storeType 2');", mssql);
            Assert.Contains("insert into storeType(type, name) values(2, 'storeType 2');", sqlite);
            Assert.Contains("insert into faq ( id, question, answer) values ( 1,  N'What''s MasterGen?',  N'faq answer 1' );", mssql);
            Assert.Contains("insert into faq ( id, question, answer) values ( 1,  'What''s MasterGen?',  'faq answer 1' );", sqlite);
            Assert.Equal("rollback;", mssql.Last(line => line != ""));
            Assert.DoesNotContain("rollback;", sqlite);

            // storeType's 2 rows stand on 상수 between blocks of 4 and 3 rows.
            Assert.Equal(2, mssql.Count(line => line.StartsWith("insert into storeType(")));
            Assert.Equal(4, mssql.Count(line => line.StartsWith("insert into languageType(")));
            // The sample's blocks hold 374 rows in all.
            Assert.Equal(374, mssql.Count(line => line.StartsWith("insert into ")));
            Assert.Equal(374, sqlite.Count(line => line.StartsWith("insert into ")));
        }

        [Fact]
        public void WritesTheLocalizationScriptsAndJson()
        {
            string target = Path.Combine(_dir, "out", "dev");
            Run("dev", Path.Combine(_dir, "sample"), Path.Combine(_dir, "out"));

            string[] mssql = File.ReadAllLines(Path.Combine(target, "localization_mssql.sql"));
            string[] sqlite = File.ReadAllLines(Path.Combine(target, "localization_sqlite.sql"));
            Assert.Contains("insert into codegateLocalization ( key, languageType, text ) values ( 1001,  2,  N'Codegate 텍스트 1' );", mssql);
            Assert.Contains("insert into codegateLocalization ( key, languageType, text ) values ( 1001,  2,  'Codegate 텍스트 1' );", sqlite);
            Assert.Contains("insert into GameLocalization ( key, languageType, text ) values ( 1002,  1,  N'Game text 2' );", mssql);
            Assert.Contains("insert into GameLocalization ( key, languageType, text ) values ( 1002,  1,  'Game text 2' );", sqlite);

            using (JsonDocument json = JsonDocument.Parse(File.ReadAllText(Path.Combine(target, "localization.json"))))
            {
                string[] sheets = { "AvatarParts", "Codegate", "Game", "InfinityCodes", "NPC", "QuestReward" };
                Assert.Equal(sheets.Select(sheet => sheet + "Localization"), json.RootElement.EnumerateObject().Select(array => array.Name));
                Assert.All(json.RootElement.EnumerateObject(), array => Assert.Equal(4, array.Value.GetArrayLength()));
                JsonElement row = json.RootElement.GetProperty("QuestRewardLocalization")[3];
                Assert.Equal("1002", row.GetProperty("key").GetString());
                Assert.Equal("2", row.GetProperty("languageType").GetString());
                Assert.Equal("Quest&Reward 텍스트 2", row.GetProperty("text").GetString());
            }
        }

        [Fact]
        public void OneArgumentTakesThePathsFromTheSettings()
        {
            Run("dev");

            Assert.True(File.Exists(Path.Combine(_dir, "output", "dev", "master_mssql.sql")));
            Assert.True(File.Exists(Path.Combine(_dir, "output", "dev", "master_sqlite.sql")));
        }

        [Fact]
        public void NoArgumentsPrintsTheUsage()
        {
            Assert.Equal("MasterGen <folder>", Run().Trim());
        }

        [Fact]
        public void FolderWithoutTheWorkbookPrintsItsPathAndWritesNothing()
        {
            string source = Path.Combine(_dir, "sample");
            string target = Path.Combine(_dir, "out");

            string output = Run("missing", source, target);

            Assert.Equal(Path.Combine(source, "missing", "master.xlsx") + " path not found." + Environment.NewLine + "MasterGen <folder>", output.Trim());
            Assert.False(Directory.Exists(target));
        }
    }
}
