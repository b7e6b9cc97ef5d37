/*
 * Fills one input row by typing four bound data columns in turn (AdjustmentName, Asset, Liability
 * and Notes) with Tab between them, then pressing Return. Nothing locates the fields, and each
 * keystroke goes to whatever has focus. The cursor must therefore already be in the
 * adjustment-name field, and the form's tab order must match this sequence.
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
    public class Input_BSA : BaseWebAiiTest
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


        [CodedStep(@"Input value + notes")]
        public void Input_BSA_CodedStep1()
        {
            // Each value is typed as its ToString text, so numeric Asset or Liability cells are
            // entered in that string form, without the sign handling that
            // InputValueIntoMaskedInput applies.
            Manager.Desktop.KeyBoard.TypeText(Data["AdjustmentName"].ToString(), 10);
            Manager.Desktop.KeyBoard.KeyPress(System.Windows.Forms.Keys.Tab);
            Manager.Desktop.KeyBoard.TypeText(Data["Asset"].ToString(), 10);
            Manager.Desktop.KeyBoard.KeyPress(System.Windows.Forms.Keys.Tab);
            Manager.Desktop.KeyBoard.TypeText(Data["Liability"].ToString(), 10);
            Manager.Desktop.KeyBoard.KeyPress(System.Windows.Forms.Keys.Tab);
            Manager.Desktop.KeyBoard.TypeText(Data["Notes"].ToString(), 10);
            // Return after Notes ends the row entry, in place of another Tab.
            Manager.Desktop.KeyBoard.KeyPress(System.Windows.Forms.Keys.Return);
        }

    }
}
