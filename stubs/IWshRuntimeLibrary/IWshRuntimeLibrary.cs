// Stand-in for the Windows Script Host COM object model (IWshRuntimeLibrary, wshom.ocx), which
// exists only on Windows. Save writes the shortcut's fields as Name=value text lines, not a .lnk.
using System.IO;

namespace IWshRuntimeLibrary{
    public class WshShell {
        public object CreateShortcut(string pathLink) {
            return new IWshShortcut(pathLink);
        }
    }

    public class IWshShortcut {
        private readonly string pathLink;

        internal IWshShortcut(string pathLink) {
            this.pathLink = pathLink;
        }

        public string TargetPath { get; set; }
        public string Arguments { get; set; }
        public string WorkingDirectory { get; set; }
        public int WindowStyle { get; set; }
        public string Description { get; set; }
        public string IconLocation { get; set; }

        public void Save() {
            File.WriteAllLines(pathLink, new[] {
                "TargetPath=" + TargetPath,
                "Arguments=" + Arguments,
                "WorkingDirectory=" + WorkingDirectory,
                "WindowStyle=" + WindowStyle,
                "Description=" + Description,
                "IconLocation=" + IconLocation
            });
        }
    }
}
