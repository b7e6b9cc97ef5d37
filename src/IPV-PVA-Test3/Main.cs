/*
 * Holds two steps. The first quits the active application and reattaches the test manager to a
 * running process found by its window title prefix. The second deletes every balance sheet
 * adjustment row through the grid's buttons and then saves.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Forms;
using System.Xml.XPath;
using ArtOfTest.Common;
using ArtOfTest.Common.UnitTesting;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.Design.Execution;
using ArtOfTest.WebAii.Controls.XamlControls;
using ArtOfTest.WebAii.Controls.XamlControls.XamlAsserts;
using ArtOfTest.WebAii.Controls.XamlThreedCube;
using ArtOfTest.WebAii.MemoryLeaks;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.Silverlight;
using ArtOfTest.WebAii.Silverlight.Telerik;
using ArtOfTest.WebAii.Silverlight.UI;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.Win32.Dialogs;
using Telerik.WebAii.Controls.Xaml.Wpf;

namespace IPV_PVA_Test3
{
    public class Main : BaseWebAiiTest
    {
        private Applications _applications = null;
        public Applications Applications
        {
            get
            {
                if (_applications == null)
                {
                    _applications = new Applications(Manager.Current);
                }
                return _applications;
            }
        }

        #region [Main]

        [CodedStep(@"New Coded Step")]
        public void Main_CodedStep()
        {
            // The active application is quit before the search. The first process whose main
            // window title starts with the prefix is then attached. If no such process is found,
            // the step fails through the assert.
            ActiveApplication.Quit();
            var potentialInstances = Process.GetProcesses().Where(p => p.MainWindowTitle.StartsWith("IPV Database Tool"));

            if (potentialInstances.Count() != 0)
            {
                Manager.ConnectToApplication(potentialInstances.FirstOrDefault(), null);
            }
            else
            {
                Assert.IsTrue(false, "Cannot find running IPV application");
            }

            // Refreshing the visual trees lets later element lookups see the newly attached
            // window.
            Manager.ActiveApplication.MainWindow.RefreshVisualTrees();
        }

        [CodedStep(@"Clears all Balance Sheet Adjustments")]
        public void Main_ClearBSA()
        {
            // The row count is read once, before any deletion. Each pass clicks the top row at 75%
            // across and 62% down from its top-left corner, then presses delete, while the
            // remaining rows move up. For example, 3 rows means 3 passes on row 0.
            int rows_to_delete = Applications.DormeriaIPVShellSYS2exe.IPV_Database_Tool.BSAGrid.Rows.Count;
            
            for (int i = 0; i < rows_to_delete; i++)
            {
                Applications.DormeriaIPVShellSYS2exe.IPV_Database_Tool.BSARow0.User.Click(MouseClickType.LeftClick, 75, 62, OffsetReference.TopLeft, ActionPointUnitType.Percentage, Keys.None);
                Applications.DormeriaIPVShellSYS2exe.IPV_Database_Tool.DeleteBSA.User.Click(MouseClickType.LeftClick, 34, 14);
            }

            // Save runs once after all deletions, and it also runs when the grid was empty and
            // nothing was deleted.
            Applications.DormeriaIPVShellSYS2exe.IPV_Database_Tool.SaveBSA.User.Click(MouseClickType.LeftClick, 41, 19);
        }

        #endregion [Main]
    }
}
