// Stand-in for Microsoft.VisualBasic.Devices.Computer, which .NET ships only in its Windows desktop runtime.
namespace Microsoft.VisualBasic.Devices
{
    public class Computer
    {
        public FileSystemProxy FileSystem { get; } = new FileSystemProxy();

        /// <summary>
        /// Nested in Computer here, unlike the library, where FileSystemProxy is a separate class
        /// in Microsoft.VisualBasic.MyServices.
        /// </summary>
        public class FileSystemProxy
        {
            public void CopyDirectory(string sourceDirectoryName, string destinationDirectoryName, bool overwrite)
            {
                FileIO.FileSystem.CopyDirectory(sourceDirectoryName, destinationDirectoryName, overwrite);
            }
        }
    }
}
