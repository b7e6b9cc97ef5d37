/*
 * Builds the path of the PositionAVA_Zeros.xlsx workbook under the deployment directory, writes it
 * to the log, and stores it as the extracted value OpenFileDialogFilename, which ImportFile's last
 * step reads back with GetExtractedValue.
 */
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
    public class Zero_AVAs_Position_Level : BaseWebAiiTest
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
        public void Zero_AVAs_Position_Level_CodedStep()
        {
            // The backslash in the format string joins the two parts. With a deployment directory
            // of D:\Run the result is D:\Run\Data\PositionAVA_Zeros.xlsx.
            string filename = string.Format("{0}\\{1}", this.ExecutionContext.DeploymentDirectory, "Data\\PositionAVA_Zeros.xlsx");
            Log.WriteLine(string.Format("OpenFileDialogFilename={0}", filename));
            // This uses the same name that Zero_AVAs_EBA_Level writes, so later reads get
            // whichever workbook path was stored most recently.
            this.SetExtractedValue("OpenFileDialogFilename", filename);
        }

    }
}
