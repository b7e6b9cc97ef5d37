// Stand-in for the Telerik Testing Framework's ArtOfTest.WebAii.Core: the Manager, the test log and the
// click type, written from this project's calls only.

using System.Diagnostics;
using System.IO;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.Wpf;

namespace ArtOfTest.WebAii.Core
{
    public enum MouseClickType
    {
        LeftClick
    }

    /// <summary>The test log: each line goes to the writer that the host gives.</summary>
    public class Log
    {
        private readonly TextWriter _writer;

        public Log(TextWriter writer)
        {
            _writer = writer;
        }

        public void WriteLine(string message)
        {
            _writer.WriteLine(message);
        }
    }

    /// <summary>Owns the log, the desktop and the application under test; the last one created is Current.</summary>
    public class Manager
    {
        private string _launchedApplicationPath;

        public Manager(Log log)
        {
            Log = log;
            Desktop = new Desktop(log);
            Current = this;
        }

        public static Manager Current { get; private set; }

        public Log Log { get; }

        public Desktop Desktop { get; }

        public WpfApplication ActiveApplication { get; internal set; }

        /// <summary>Starts the program whose visual tree is the XML file at path, as the active application.</summary>
        public void LaunchNewApplication(string path)
        {
            _launchedApplicationPath = path;
            ActiveApplication = new WpfApplication(this, path);
        }

        /// <summary>
        /// Attaches to the program of a running process and makes it the active application: here the program
        /// is always the one that this Manager launched, read anew from its XML file.
        /// </summary>
        public void ConnectToApplication(Process process, string applicationPath)
        {
            Log.WriteLine(string.Format("Connected to process {0} ({1})", process.Id, process.ProcessName));
            ActiveApplication = new WpfApplication(this, _launchedApplicationPath);
        }
    }
}
