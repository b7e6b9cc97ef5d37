// Stand-in for the Telerik Testing Framework's WPF application access (ArtOfTest.WebAii.Wpf and the
// XamlApplication / XamlElementContainer of ArtOfTest.WebAii.TestTemplates), written from this project's
// calls only. A program's visual tree is read from an XML file (stubs/IPVDatabaseTool.xml stands in for
// the IPV Database Tool): its root holds one <window title="..."> element a window.

using System;
using System.Linq;
using System.Xml.Linq;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Silverlight;
using ArtOfTest.WebAii.Wpf;

namespace ArtOfTest.WebAii.Wpf
{
    public class WpfApplication
    {
        private readonly Manager _manager;
        private readonly string _path;
        private XDocument _tree;

        public WpfApplication(Manager manager, string path)
        {
            _manager = manager;
            _path = path;
            _tree = XDocument.Load(path);
        }

        public WpfWindow MainWindow => new WpfWindow(this, (string)_tree.Root.Element("window").Attribute("title"));

        /// <summary>The window with that title; fails when the program shows none.</summary>
        public WpfWindow WaitForWindow(string title)
        {
            WindowNode(title);
            return new WpfWindow(this, title);
        }

        /// <summary>Closes the program: the Manager then has no active application.</summary>
        public void Quit()
        {
            if (_manager.ActiveApplication == this)
            {
                _manager.ActiveApplication = null;
            }
        }

        internal VisualFind Find(string title)
        {
            return new VisualFind(WindowNode(title), _manager);
        }

        internal void ReadTree()
        {
            _tree = XDocument.Load(_path);
        }

        private XElement WindowNode(string title)
        {
            XElement window = _tree.Root.Elements("window").FirstOrDefault(w => (string)w.Attribute("title") == title);
            if (window == null)
            {
                throw new TimeoutException(string.Format("Window '{0}' was not found.", title));
            }
            return window;
        }
    }

    public class WpfWindow
    {
        private readonly WpfApplication _application;
        private readonly string _title;

        internal WpfWindow(WpfApplication application, string title)
        {
            _application = application;
            _title = title;
        }

        /// <summary>Finds elements in the window's visual tree as it is now.</summary>
        public VisualFind Find => _application.Find(_title);

        /// <summary>Reads the program's visual trees again.</summary>
        public void RefreshVisualTrees()
        {
            _application.ReadTree();
        }
    }
}

namespace ArtOfTest.WebAii.TestTemplates
{
    public class XamlApplication
    {
        public XamlApplication(WpfApplication application)
        {
            OwnerApplication = application;
        }

        public WpfApplication OwnerApplication { get; }
    }

    public class XamlElementContainer
    {
        private readonly VisualFind _find;

        public XamlElementContainer(VisualFind find)
        {
            _find = find;
        }

        /// <summary>The first element that the find expression's clauses reach; fails naming the expression when none does.</summary>
        public T Get<T>(string[] clauses) where T : FrameworkElement, new()
        {
            return _find.ByExpression(new XamlFindExpression(clauses)).As<T>();
        }
    }
}
