using System.IO;

namespace Lantedor.DeviceIntegration.Drivers.Common.Tests
{
    internal static class TestFiles
    {
        /// <summary>
        /// Writes the content to a new temporary file and returns its path.
        /// </summary>
        public static string Write(string content)
        {
            // GetTempFileName already creates the file. Nothing here deletes it afterwards.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, content);
            return path;
        }
    }
}
