/*
 * Types an AVA value and a note into the first row of the AVA capture grid, finding the target
 * columns from the header text at run time. It reads both inputs from the bound data row
 * (Data["AvaValue"] and Data["Notes"]) and logs every header with its index. It then edits each
 * cell by clicking it twice, clearing the old text with key presses and typing the new text.
 */
using System;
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
    public class Input_CVA_DVA : BaseWebAiiTest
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

        #region [Input CVA/DVA]

        [CodedStep(@"Input value + notes")]
        public void Input_AVA_Value_Notes()
        {
            // dynamically identify the column index no, as the column order may change
            RadGridView targetGrid = Applications.DormeriaIPVShellSYS2exe.IPV_Database_Tool.AvaCaptureGrid;

            // Both stay 0 when no header reads exactly "AVA". Both edits then land on column 0,
            // and the notes text replaces the value.
            int avaValColInx = 0;
            int notesColInx = 0;

            GridViewHeaderCell avaHeaderCell = targetGrid.HeaderRow.HeaderCells.FirstOrDefault(c => c.Text == "AVA");

            //note that the below gap of 1 column between values holds true for all the IPV Application tabs except for the 'Comments and decisions'
            //'Comments and decisions' DOESN'T have a 'Source' column!!!
            if (avaHeaderCell != null)
            {
                // Example: an "AVA" header at index 3 puts the value in cell 4 and the notes in
                // cell 5.
                avaValColInx = avaHeaderCell.Index + 1;
                notesColInx = avaValColInx + 1;
            }

            int colCnt = 0;

            foreach (GridViewHeaderCell hc in targetGrid.HeaderRow.HeaderCells)
            {
                // Logs each header as hr[index]-text, which shows the actual layout when the
                // column positions differ from those expected.
                Log.WriteLine(string.Format("hr[{0}]-{1}", colCnt, hc.Text));
                colCnt++;
            }
            
            Log.WriteLine(string.Format("AvaValue={0}", Data["AvaValue"].ToString()));

            // Only row 0 is edited, so the grid must already hold at least one row.
            GridViewCell inputCell = targetGrid.Rows[0].Cells[avaValColInx];
            inputCell.User.Click();
            inputCell.User.Click();
            // End moves the caret to the end of the text. The run of Backspace presses that
            // follows clears the existing content before typing.
            Manager.Desktop.KeyBoard.KeyPress(Keys.End);
            Manager.Desktop.KeyBoard.KeyPress(Keys.Back, 0, 30);

            // Type text
            Manager.Desktop.KeyBoard.TypeText(Data["AvaValue"].ToString(), 10);
            // Return ends editing of this cell before the notes cell is clicked.
            Manager.Desktop.KeyBoard.KeyPress(Keys.Return);

            inputCell = targetGrid.Rows[0].Cells[notesColInx];
            inputCell.User.Click();
            inputCell.User.Click();
            Manager.Desktop.KeyBoard.KeyPress(Keys.End);
            Manager.Desktop.KeyBoard.KeyPress(Keys.Back, 0, 100);

            // Type text
            Manager.Desktop.KeyBoard.TypeText(Data["Notes"].ToString(), 10);
            Manager.Desktop.KeyBoard.KeyPress(Keys.Return);
        }

        #endregion [Input CVA/DVA]
    }
}
