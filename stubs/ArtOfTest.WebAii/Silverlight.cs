// Stand-in for the Telerik Testing Framework's XAML element lookup and mouse (ArtOfTest.WebAii.Silverlight),
// written from this project's calls only. Elements are nodes of the program's XML visual tree: the tag is
// the XamlTag, the Name and AutomationId attributes are the element's, its text is its TextContent.
// A click reaches no real desktop: it is recorded as a line of the test log.

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using ArtOfTest.Common;
using ArtOfTest.WebAii.Core;

namespace ArtOfTest.WebAii.Silverlight
{
    /// <summary>
    /// Clauses such as "XamlTag=radbutton", "Name=OK", "AutomationId=x", "TextContent=^Starts with";
    /// "|" starts a search from the element found so far; "XamlPath=/tag[0]/tag[name=x]" walks down from it.
    /// </summary>
    public class XamlFindExpression
    {
        public XamlFindExpression(string[] clauses)
        {
            Clauses = clauses;
        }

        internal string[] Clauses { get; }

        public override string ToString()
        {
            return string.Join(", ", Clauses);
        }
    }

    public class VisualFind
    {
        private static readonly Regex PathStep = new Regex(@"^(\w+)\[(.*)\]$");
        private readonly XElement _root;
        private readonly Manager _manager;

        public VisualFind(XElement root, Manager manager)
        {
            _root = root;
            _manager = manager;
        }

        public FrameworkElement ByExpression(XamlFindExpression expression)
        {
            XElement found = _root;
            var clauses = new List<string>();
            foreach (string clause in expression.Clauses.Concat(new[] { "|" }))
            {
                if (clause != "|")
                {
                    clauses.Add(clause);
                    continue;
                }
                found = Search(found, clauses);
                clauses.Clear();
                if (found == null)
                {
                    throw new InvalidOperationException(string.Format("Element not found: {0}", expression));
                }
            }
            return new FrameworkElement { Node = found, Manager = _manager };
        }

        private static XElement Search(XElement from, List<string> clauses)
        {
            List<string> matches = clauses.Where(c => !c.StartsWith("XamlPath=")).ToList();
            if (matches.Count > 0)
            {
                from = from.Descendants().FirstOrDefault(e => matches.All(c => Matches(e, c)));
            }
            string path = clauses.FirstOrDefault(c => c.StartsWith("XamlPath="));
            if (path == null)
            {
                return from;
            }
            foreach (string step in path.Substring("XamlPath=".Length).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Match m = PathStep.Match(step);
                if (from == null)
                {
                    return null;
                }
                IEnumerable<XElement> children = from.Elements(m.Groups[1].Value);
                string selector = m.Groups[2].Value;
                from = selector.Contains("=") ? children.FirstOrDefault(e => Matches(e, selector)) : children.ElementAtOrDefault(int.Parse(selector));
            }
            return from;
        }

        private static bool Matches(XElement element, string clause)
        {
            int equals = clause.IndexOf('=');
            string key = clause.Substring(0, equals);
            string value = clause.Substring(equals + 1);
            string actual;
            if (key == "XamlTag")
            {
                actual = element.Name.LocalName;
            }
            else if (key == "TextContent")
            {
                actual = element.Value;
            }
            else
            {
                actual = (string)element.Attributes().FirstOrDefault(a => string.Equals(a.Name.LocalName, key, StringComparison.OrdinalIgnoreCase));
            }
            if (actual == null)
            {
                return false;
            }
            return value.StartsWith("^") ? actual.StartsWith(value.Substring(1)) : actual == value;
        }
    }

    /// <summary>An element found in the visual tree.</summary>
    public class FrameworkElement
    {
        internal XElement Node;
        internal Manager Manager;

        public UserInteraction User => new UserInteraction(this);

        /// <summary>The element's place in its window, as a XamlPath: /tag[name=x] where it has a name, else /tag[i].</summary>
        internal string XamlPath => string.Concat(Node.AncestorsAndSelf().TakeWhile(e => e.Name != "window").Reverse()
            .Select(e => e.Attribute("Name") != null
                ? string.Format("/{0}[name={1}]", e.Name, (string)e.Attribute("Name"))
                : string.Format("/{0}[{1}]", e.Name, e.ElementsBeforeSelf(e.Name).Count())));

        internal T As<T>() where T : FrameworkElement, new()
        {
            return new T { Node = Node, Manager = Manager };
        }

        /// <summary>The descendants with that tag, in tree order.</summary>
        internal List<T> All<T>(string tag) where T : FrameworkElement, new()
        {
            return Node.Descendants(tag).Select(n => new T { Node = n, Manager = Manager }).ToList();
        }
    }

    /// <summary>The mouse on an element.</summary>
    public class UserInteraction
    {
        private readonly FrameworkElement _element;

        public UserInteraction(FrameworkElement element)
        {
            _element = element;
        }

        /// <summary>A left click in the middle of the element.</summary>
        public void Click()
        {
            Click(MouseClickType.LeftClick, 50, 50, OffsetReference.TopLeft, ActionPointUnitType.Percentage, Keys.None);
        }

        public void Click(MouseClickType clickType, int x, int y)
        {
            Record(clickType, string.Format("{0},{1} pixels from TopLeft", x, y));
        }

        public void Click(MouseClickType clickType, int x, int y, OffsetReference offsetReference, ActionPointUnitType unitType, Keys modifiers)
        {
            Record(clickType, string.Format("{0},{1} {2} from {3}{4}", x, y, unitType, offsetReference, modifiers == Keys.None ? "" : " with " + modifiers));
        }

        private void Record(MouseClickType clickType, string point)
        {
            _element.Manager.Log.WriteLine(string.Format("Mouse: {0} on {1} at {2}", clickType, _element.XamlPath, point));
        }
    }
}
