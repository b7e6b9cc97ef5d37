/*
 * Drives a file import in three steps: it runs the separate HandleOpenFileDialog test, which types
 * a filename into the focused open dialog, then presses Control, then logs the filename shared
 * between tests. The filename is read back with GetExtractedValue under the name
 * OpenFileDialogFilename, which is the name the Zero_AVAs steps write with SetExtractedValue. One
 * of those steps must have stored the value earlier in the run for the log line to show a path.
 */
using System.Windows.Forms;

using ArtOfTest.Common.UnitTesting;

using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.Design.Execution;
using ArtOfTest.WebAii.Silverlight;
using ArtOfTest.WebAii.Silverlight.UI;
using ArtOfTest.WebAii.ObjectRepository;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.Win32.Dialogs;
using ArtOfTest.WebAii.ActiveReportsViewer;
using ArtOfTest.WebAii.ActiveReportsViewer.Web;
using ArtOfTest.WebAii.ExtJS;
using ArtOfTest.WebAii.ExtJS.Ext.Data.Stores;
using ArtOfTest.WebAii.ExtJS.Ext.Menu;
using ArtOfTest.WebAii.ExtJS.Ext.Grid;
using ArtOfTest.WebAii.ExtJS.Ext.Tree;
using ArtOfTest.WebAii.ExtJS.Ext.Form;
using ArtOfTest.WebAii.ExtJS.Ext.Widgets;
using ArtOfTest.WebAii.ExtJS.ExtAxis;
using ArtOfTest.CommonAssemblyExplorer;

namespace IPV_PVA_Test3
{
    public class ImportFile : BaseWebAiiTest
    {
        #region Fields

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
        #endregion


        [CodedStep(@"Execute test 'HandleOpenFileDialog'")]
        public void ImportFile_CodedStep1()
        {
            // The .tstest path is relative. The called test reads OpenFileDialogFilename from its
            // own Data binding, not from the extracted value logged in step three.
            this.ExecuteTest(@"Function\HandleOpenFileDialog.tstest");
        }
        [CodedStep(@"New Coded Step")]
        public void ImportFile_CodedStep2()
        {
            Manager.Desktop.KeyBoard.KeyPress(System.Windows.Forms.Keys.Control);
        }
        [CodedStep(@"New Coded Step")]
        public void ImportFile_CodedStep3()
        {
            Log.WriteLine(string.Format("ImportFile:OpenFileDialogFilename={0}", GetExtractedValue("OpenFileDialogFilename")));
        }

    }
}
