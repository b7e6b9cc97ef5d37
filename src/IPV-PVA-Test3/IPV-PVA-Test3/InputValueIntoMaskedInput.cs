/*
 * Replaces the contents of a focused masked numeric field with the bound InputValue, using
 * keystrokes alone. The value must parse as a decimal or the step fails its assertion. Only the
 * magnitude is typed as digits; for a negative value the sign is added by a separate minus
 * keypress after the digits, and Tab then leaves the field.
 */
using System;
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
    public class InputValueIntoMaskedInput : BaseWebAiiTest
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


        [CodedStep(@"New Coded Step")]
        public void InputValueIntoMaskedInput_CodedStep()
        {
            string inputValueStr = Data["InputValue"].ToString();

            decimal inputValue = 0;
            string absInputStr = null;
            bool isNegative = false;

            // TryParse and ToString both use the current culture, so the decimal separator that
            // gets typed matches the one that was parsed.
            bool isNumeric = Decimal.TryParse(inputValueStr, out inputValue);
            Assert.IsTrue(isNumeric);

            if (inputValue < 0)
                isNegative = true;

            // Example: InputValue "-12.5" parses to -12.5, so isNegative becomes true and
            // absInputStr is "12.5"; those four characters are typed and then minus is pressed. An
            // input of "0" types "0" and presses no minus.
            absInputStr = Math.Abs(inputValue).ToString();
            Manager.Desktop.KeyBoard.KeyPress(Keys.End);
            Manager.Desktop.KeyBoard.KeyPress(Keys.Back, 0, 20);
            Manager.Desktop.KeyBoard.KeyPress(Keys.Right);
            Manager.Desktop.KeyBoard.TypeText(absInputStr, 10);
            if (isNegative)
                Manager.Desktop.KeyBoard.KeyPress(Keys.OemMinus);
            Manager.Desktop.KeyBoard.KeyPress(Keys.Tab);
        }

    }
}
