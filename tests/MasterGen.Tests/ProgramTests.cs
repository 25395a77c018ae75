/*
 * Starts MasterGen.dll through dotnet as a child process and checks what it leaves on disk and
 * what it prints. The constructor copies sample/dev into a temp folder, and Dispose deletes that
 * folder, so each test works on its own copy. Run sets the temp folder as the working directory
 * and returns stdout and stderr as one string. The tests cover the SQL Server and SQLite master
 * scripts, the localization scripts and JSON, a workbook rebuilt with MiniExcel, the default
 * paths, the usage text and a missing workbook.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using MiniExcelLibs;
using Xunit;

namespace MasterGen.Tests
{
    // Runs the built program as a user does, in a fresh folder holding a copy of sample/.
    public class ProgramTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own random folder and no
        /// outputs are shared between tests.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public ProgramTests()
        {
            string root = AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "sample")))
            {
                // TrimEnd drops the trailing separator of BaseDirectory, so that GetDirectoryName
                // gives the parent folder and not the same folder again.
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            string folder = Path.Combine(_dir, "sample", "dev");
            Directory.CreateDirectory(folder);
            // Only the files directly in sample/dev are copied. Tests read and may replace this
            // copy, and the repository's sample folder is left as it is.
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
            // MasterGen.dll is looked for in the test's own output folder.
            info.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "MasterGen.dll"));
            foreach (string arg in args)
            {
                info.ArgumentList.Add(arg);
            }
            // Relative paths the program uses resolve under the temp folder. The default-path test
            // depends on this.
            info.WorkingDirectory = _dir;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process process = Process.Start(info))
            {
                // The returned text holds all of stdout followed by all of stderr.
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void WritesTheMasterScriptsForMssqlAndSqlite()
        {
            string target = Path.Combine(_dir, "out");
            // The arguments are the folder name, the source root and the target root. The files
            // are written to target/dev.
            Run("dev", Path.Combine(_dir, "sample"), target);

            string[] mssql = File.ReadAllLines(Path.Combine(target, "dev", "master_mssql.sql"));
            string[] sqlite = File.ReadAllLines(Path.Combine(target, "dev", "master_sqlite.sql"));
            Assert.Equal(new[] { "use codegate_db", "go", "", "begin transaction;" }, mssql.Take(4));
            Assert.Equal(new[] { ";", "PRAGMA journal_mode = OFF;", "PRAGMA synchronous = OFF;" }, sqlite.Take(3));
            Assert.Contains("insert into storeType(type, name) values(2, N'storeType 2');", mssql);
            Assert.Contains("insert into storeType(type, name) values(2, 'storeType 2');", sqlite);
            Assert.Contains("insert into faq ( id, question, answer) values ( 1,  N'What''s MasterGen?',  N'faq answer 1' );", mssql);
            Assert.Contains("insert into faq ( id, question, answer) values ( 1,  'What''s MasterGen?',  'faq answer 1' );", sqlite);
            // Blank lines are skipped, so trailing empty lines do not hide the closing rollback.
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

            // The output folder is out/dev, the target root joined with the folder name.
            using (JsonDocument json = JsonDocument.Parse(File.ReadAllText(Path.Combine(target, "localization.json"))))
            {
                string[] sheets = { "AvatarParts", "Codegate", "Game", "InfinityCodes", "NPC", "QuestReward" };
                // Property order is checked as well as the names.
                Assert.Equal(sheets.Select(sheet => sheet + "Localization"), json.RootElement.EnumerateObject().Select(array => array.Name));
                Assert.All(json.RootElement.EnumerateObject(), array => Assert.Equal(4, array.Value.GetArrayLength()));
                // Index 3 is the fourth row. GetString throws on a JSON number, so these checks
                // also require key and languageType to be written as strings.
                JsonElement row = json.RootElement.GetProperty("QuestRewardLocalization")[3];
                Assert.Equal("1002", row.GetProperty("key").GetString());
                Assert.Equal("2", row.GetProperty("languageType").GetString());
                Assert.Equal("Quest&Reward 텍스트 2", row.GetProperty("text").GetString());
            }
        }

        [Fact]
        public void LocalizationJsonKeepsEveryTextOfEachSheetShape()
        {
            // A blank top row, a text that JSON must escape, a last row with no text, and a sheet with only its title.
            string text = "He said \"hi\" \\ bye" + "\n" + "line 2";
            // The dictionary keys are the column letters A, B and C, so each row fills key,
            // language and text in that order.
            Func<object, object, object, Dictionary<string, object>> row = (key, language, value) =>
                new Dictionary<string, object> { { "A", key }, { "B", language }, { "C", value } };
            // The title sits in A2 between blank rows, and the data starts at row 6. Row 1002 has
            // no text.
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>
            {
                row(null, null, null), row("title", null, null), row(null, null, null), row(null, null, null),
                row(null, null, null), row(1001, 1, text), row(1002, 1, null)
            };
            Dictionary<string, object> sheets = new Dictionary<string, object>();
            foreach (string sheet in new[] { "Codegate", "Quest&Reward", "AvatarParts", "InfinityCodes", "Game" })
            {
                sheets.Add(sheet, rows);
            }
            // The NPC sheet holds only one cell, A1.
            sheets.Add("NPC", new[] { new Dictionary<string, object> { { "A", "NPC" } } });
            string file = Path.Combine(_dir, "sample", "dev", "localization.xlsx");
            File.Delete(file);
            // false leaves out a header row, so the sheet starts with the blank row as listed.
            MiniExcel.SaveAs(file, sheets, false);

            Run("dev", Path.Combine(_dir, "sample"), Path.Combine(_dir, "out"));

            using (JsonDocument json = JsonDocument.Parse(File.ReadAllText(Path.Combine(_dir, "out", "dev", "localization.json"))))
            {
                // A sheet with nothing but its title gives an empty array.
                Assert.Equal(0, json.RootElement.GetProperty("NPCLocalization").GetArrayLength());
                JsonElement game = json.RootElement.GetProperty("GameLocalization");
                // Only one entry is expected: row 1002, with no text, does not appear. The quotes,
                // backslash and newline in row 1001 must come back unchanged.
                Assert.Equal(1, game.GetArrayLength());
                Assert.Equal("1001", game[0].GetProperty("key").GetString());
                Assert.Equal(text, game[0].GetProperty("text").GetString());
            }
        }

        [Fact]
        public void OneArgumentTakesThePathsFromTheSettings()
        {
            // With only the folder name, the scripts are expected in output/dev under the working
            // directory.
            Run("dev");

            Assert.True(File.Exists(Path.Combine(_dir, "output", "dev", "master_mssql.sql")));
            Assert.True(File.Exists(Path.Combine(_dir, "output", "dev", "master_sqlite.sql")));
        }

        [Fact]
        public void NoArgumentsPrintsTheUsage()
        {
            // Trim removes the trailing newline, so the whole output must be the usage line alone.
            Assert.Equal("MasterGen <folder>", Run().Trim());
        }

        [Fact]
        public void FolderWithoutTheWorkbookPrintsItsPathAndWritesNothing()
        {
            string source = Path.Combine(_dir, "sample");
            string target = Path.Combine(_dir, "out");

            // No folder named missing exists under the sample root.
            string output = Run("missing", source, target);

            // The workbook's full path and " path not found." come first, then the usage line. The
            // absent target folder shows that nothing was written.
            Assert.Equal(Path.Combine(source, "missing", "master.xlsx") + " path not found." + Environment.NewLine + "MasterGen <folder>", output.Trim());
            Assert.False(Directory.Exists(target));
        }
    }
}
