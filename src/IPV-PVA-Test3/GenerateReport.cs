/*
 * Pulls a report file name out of the text captured earlier under "MessagesDisplayText" and stores
 * it as the extracted value "ReportFilename", where other steps of the same run can read it by
 * key; the result is also written to the log.
 */
using System;
using System.IO;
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
    public class GenerateReport : BaseWebAiiTest
    {
        private Applications _applications = null;
        public Applications Applications
        {
            get
            {
                if (_applications == null)
                {
                    // Built from Manager.Current on the first read and cached in the field, so
                    // every later read in this test instance returns the same wrapper.
                    _applications = new Applications(Manager.Current);
                }
                return _applications;
            }
        }

        #region [Generate Report]

        [CodedStep(@"Get filename from message")]
        public void GenerateReport_ExtractFilename()
        {
            string attr = "File name: ";

            string messageDispText = GetExtractedValue("MessagesDisplayText").ToString();
            int indexOfFilename = messageDispText.IndexOf(attr);
            string filename = string.Empty;

            // Both -1 (label not found) and 0 (label at the very start) leave filename empty.
            // Example: "Report saved. File name: R1.xlsx" gives index 14, and Substring(14 + 11)
            // returns "R1.xlsx"; any text after the name would be kept as well.
            if (indexOfFilename > 0)
            {
                filename = messageDispText.Substring(indexOfFilename + attr.Length);
            }

            SetExtractedValue("ReportFilename", filename);
            Log.WriteLine(string.Format("ReportFilename={0}", filename));
        }

        #endregion [Generate Report]
    }
}
