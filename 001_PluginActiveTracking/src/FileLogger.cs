/*
 * Appends CSV lines to files in an ATLog folder on external storage through one shared instance,
 * echoing each line to the Android log first. A new file starts with the caller's header. An
 * existing file is halved by TrimLogFile before the append once it passes
 * Constants.MaxLogSizeInBytes, so each file stays near that limit.
 */
using System;
using System.IO;
using System.Linq;

namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Implementation for FileLogger for Android device.
    /// </summary>
    public class FileLogger : IFileLogger
    {
        string path = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + "/ATLog";

        static FileLogger instance = null;

        private FileLogger()
        {
        }

        /// <summary>
        /// Returns the shared instance
        /// </summary>
        /// <value>The current.</value>
        public static FileLogger Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new FileLogger();
                }
                return instance;
            }
        }


        /// <summary>
        /// Deletes only ScanSummary.csv and IoTCommunication.csv, leaving other logs in the folder.
        /// A failed delete is swallowed.
        /// </summary>
        public void DeleteLogFiles()
        {
			string filepath = Path.Combine(path, string.Format("{0}.csv", "ScanSummary"));
			DeleteFileIfExist(filepath);

			filepath = Path.Combine(path, string.Format("{0}.csv", "IoTCommunication"));
			DeleteFileIfExist(filepath);
        }

        /// <summary>
        /// Blank text, and file names containing Watchdog or BaSDebugLog, go to logcat only. Write
        /// failures are caught and logged, never thrown.
        /// </summary>
        public void WriteToFile(string fileName, string fileHeader, string stringtoWrite)
        {
            Android.Util.Log.Info("FileLogger Log", stringtoWrite.Replace("{", "{{").Replace("}", "}}"));
            if (string.IsNullOrWhiteSpace(stringtoWrite) || fileName.Contains("Watchdog"))
            {
                return;
            }

            if (fileName.Contains("BaSDebugLog"))
            {
                return;
            }

            string filepath = Path.Combine(path, string.Format("{0}.csv", fileName));
            try
            {
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                if (!File.Exists(filepath))
                {
                    File.WriteAllText(filepath, fileHeader + Environment.NewLine + stringtoWrite);
                }
                else
                {
                    TrimLogFile(filepath, fileHeader);

                    File.AppendAllText(filepath, Environment.NewLine + stringtoWrite);
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("FileLogger error", "FileLogger failed to write stirng : " + stringtoWrite.Replace("{", "{{").Replace("}", "}}") + " | Error : " + e.ToString());
            }
        }

        /// <summary>
        /// When the file is over the limit, it rewrites the header and keeps the later half of the
        /// lines. With 1001 lines, Skip(500) keeps the last 501; the old header, being line one, is
        /// dropped with the first half.
        /// </summary>
        private void TrimLogFile(string filepath, string fileHeader)
        {
            var fileInfo = new FileInfo(filepath);
            if (fileInfo.Length > Constants.MaxLogSizeInBytes) //1MB-9 ~ 1048567
            {
                var readLines = File.ReadAllLines(filepath);
                File.WriteAllText(filepath, fileHeader + Environment.NewLine);
                File.AppendAllLines(filepath, readLines.Skip(Math.Max(0, readLines.Length / 2)));
            }
        }

        private void DeleteFileIfExist(string filepath)
        {
            try
            {
                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                }
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }

    }
}
