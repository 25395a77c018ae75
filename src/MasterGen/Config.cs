/*
 * Builds the input and output paths from command-line arguments and app settings into static
 * fields that the rest of the program reads. Initialize must run before anything reads them. It
 * fills the roots and file names, puts the folder name under both roots, checks that the master
 * file exists, and creates the target folder.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;

namespace MasterGen
{
    static class Config
    {
        /// <summary>
        /// The string fields stay empty until Initialize assigns them.
        /// </summary>
        public static string Folder = "";
        public static string SourcePath = "";
        public static string TargetPath = "";
        public static string SourceMasterFile = "";
        public static string SourceLocalizationFile = "";
        public static string TargetMasterMssqlFile = "";
        public static string TargetMasterSqliteFile = "";
        public static string TargetLocalizationMssqlFile = "";
        public static string TargetLocalizationSqliteFile = "";
		public static string TargetLocalizationJsonFile = "";
		/// <summary>
		/// Defaults to MSSQL, and Initialize never changes it.
		/// </summary>
		public static Database Database = Database.MSSQL;
        
        internal static bool Initialize(string[] args)
        {
            // One argument takes both roots from app settings. Two arguments override the source
            // root, and three override both. With zero or more than three arguments, Folder and
            // the roots keep their current values.
            if(args.Count() == 1)
            {
                Folder = args[0];
                SourcePath = ConfigurationManager.AppSettings["SourcePath"];
                TargetPath = ConfigurationManager.AppSettings["TargetPath"];
            }
            else if(args.Count() == 2)
            {
                Folder = args[0];
                SourcePath = args[1];
                TargetPath = ConfigurationManager.AppSettings["TargetPath"];
            }
            else if(args.Count() == 3)
            {
                Folder = args[0];
                SourcePath = args[1];
                TargetPath = args[2];
            }

            // File names always come from app settings, whatever the argument count.
            SourceMasterFile = ConfigurationManager.AppSettings["SourceMasterFile"];
            SourceLocalizationFile = ConfigurationManager.AppSettings["SourceLocalizationFile"];
            TargetMasterMssqlFile = ConfigurationManager.AppSettings["TargetMasterMssqlFile"];
            TargetMasterSqliteFile = ConfigurationManager.AppSettings["TargetMasterSqliteFile"];
            TargetLocalizationMssqlFile = ConfigurationManager.AppSettings["TargetLocalizationMssqlFile"];
            TargetLocalizationSqliteFile = ConfigurationManager.AppSettings["TargetLocalizationSqliteFile"];
            TargetLocalizationJsonFile = ConfigurationManager.AppSettings["TargetLocalizationJsonFile"];
            
            // For example, root in and folder v1 give in\v1 on Windows.
            SourcePath = Path.Combine(SourcePath, Folder);
            TargetPath = Path.Combine(TargetPath, Folder);

            var masterFilePath = Path.Combine(SourcePath, SourceMasterFile);
            // A missing master file prints its path and returns false before the target folder is
            // created.
            if(!File.Exists(masterFilePath))
            {
                Console.WriteLine("{0} path not found.", masterFilePath);
                return false;
            }

            if(!Directory.Exists(TargetPath))
            {
                Directory.CreateDirectory(TargetPath);
            }
            
            return true;
        }
    }
}
