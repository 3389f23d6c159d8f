// Stand-in for the Windows Script Host object model, a Windows COM library that doesn't exist
// here. Save() writes the shortcut as one name=value line for each of its four values.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface WshShell
    {
        object CreateShortcut(string path);
    }

    public class WshShellClass : WshShell
    {
        public object CreateShortcut(string path)
        {
            return new IWshShortcut(path);
        }
    }

    public class IWshShortcut
    {
        private readonly string path;
        public string TargetPath;
        public string WorkingDirectory;
        public int WindowStyle;
        public string IconLocation;

        public IWshShortcut(string path)
        {
            this.path = path;
        }
        public void Save()
        {
            File.WriteAllLines(path, new string[] { "TargetPath=" + TargetPath, "WorkingDirectory=" + WorkingDirectory, "WindowStyle=" + WindowStyle, "IconLocation=" + IconLocation });
        }
    }
}
