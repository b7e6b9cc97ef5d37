/*
 * Holds the test Manager for page-level wrappers. The Pages class stores the manager at
 * construction and exposes nothing else.
 */
using ArtOfTest.Common;
using ArtOfTest.Common.UnitTesting;
using ArtOfTest.WebAii;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.Design.Execution;
using ArtOfTest.WebAii.Design.UnitTesting;
using ArtOfTest.WebAii.DragDrop;
using ArtOfTest.WebAii.Drawing;
using ArtOfTest.WebAii.Find;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.Popup;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.Win32.Dialogs;
using ArtOfTest.WebAii.Win32.Input;
using ArtOfTest.WebAii.TestTemplates;

namespace IPV_PVA_Test3
{
    public class Pages
    {
        /// <summary>
        /// Assigned once in the constructor and not read anywhere in this class.
        /// </summary>
        Manager _manager;
        public Pages(Manager manager)
        {
            _manager = manager;
        }
    }
}
