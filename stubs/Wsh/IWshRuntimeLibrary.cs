// Stand-in (yerine geçen) for IWshRuntimeLibrary (Windows Script Host Object Model, Windows' own COM library), which no
// registry serves. Only what Kurma (src/Kurma.cs) uses: WshShell.CreateShortcut and IWshShortcut's
// Description, WorkingDirectory, TargetPath and Save. Save writes the shortcut's target, folder and description as text
// lines to the shortcut's file.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string Description { get; set; }
        string WorkingDirectory { get; set; }
        string TargetPath { get; set; }
        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string PathLink) => new Kısayol(PathLink);

        class Kısayol : IWshShortcut
        {
            readonly string Dosya;
            public Kısayol(string Dosya) { this.Dosya = Dosya; }
            public string Description { get; set; }
            public string WorkingDirectory { get; set; }
            public string TargetPath { get; set; }
            /// <summary>
            /// Save writes three lines of text here, while WSH writes a binary .lnk shortcut.
            /// </summary>
            public void Save() => File.WriteAllLines(Dosya, new[] { "TargetPath=" + TargetPath, "WorkingDirectory=" + WorkingDirectory, "Description=" + Description });
        }
    }
}
