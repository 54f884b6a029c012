// Stand-in for Microsoft.VisualBasic.Devices.Computer, which .NET ships only in its Windows desktop runtime.
// It holds only what Program.cs calls and hands the copy on to Microsoft.VisualBasic.FileIO.FileSystem.
namespace Microsoft.VisualBasic.Devices
{
    public class Computer
    {
        public FileSystemProxy FileSystem { get; } = new FileSystemProxy();

        public class FileSystemProxy
        {
            public void CopyDirectory(string sourceDirectoryName, string destinationDirectoryName)
            {
                FileIO.FileSystem.CopyDirectory(sourceDirectoryName, destinationDirectoryName);
            }
        }
    }
}
