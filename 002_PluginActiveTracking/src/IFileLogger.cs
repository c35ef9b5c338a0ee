/*
 * Contract for writing text, with a header argument, to a named log file, and for deleting the log
 * files.
 */
namespace Plugin.ActiveTracking
{
    public interface IFileLogger
    {
        void WriteToFile(string fileName, string fileHeader, string stringtoWrite);
        void DeleteLogFiles();
    }
}
