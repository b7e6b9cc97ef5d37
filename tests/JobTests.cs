/*
 * Runs named tests end to end through RunTest.Program.Run, collecting everything the Manager's Log
 * writes in a StringWriter, then checks the exit code and the order of log lines. The stub mouse
 * and keyboard only write log lines, so the expected strings spell out each click's element path
 * and each key, in order. Names given in one call share the run's value dictionary, so a later
 * test reads what an earlier one stored. One test builds the Manager itself to see a lookup
 * failure as an exception.
 */
using System;
using System.IO;
using IPV_PVA_Test3;
using ArtOfTest.WebAii.Core;
using Xunit;

// Each test runs tests by name the way examples/RunTest does, on the IPV Database Tool stand-in, and reads the log.
public class JobTests
{
    /// <summary>
    /// Program.Run passes the current directory as the run's DeploymentDirectory; the import
    /// expectations build their paths from the same value.
    /// </summary>
    private static string Dir => Directory.GetCurrentDirectory();

    private static string Run(int expectedExitCode, params string[] args)
    {
        var output = new StringWriter();
        int exitCode = RunTest.Program.Run(args, output);
        // Turns Environment.NewLine into "\n" so the expected strings hold on any platform.
        string log = output.ToString().Replace(Environment.NewLine, "\n");
        // Exit codes are 0 for passed, 1 for a thrown step and 2 for no test names; on a mismatch
        // the whole log is the failure message.
        Assert.True(exitCode == expectedExitCode, log);
        return log;
    }

    [Fact]
    public void MainCodedStep_QuitsTheAppAndFailsWhenNoIPVWindowRuns()
    {
        string log = Run(1, "Main");
        Assert.EndsWith("Run failed: Cannot find running IPV application\n", log);
        // RunTest stops at the first step that throws, so the later step never logs its header.
        Assert.DoesNotContain("Main_ClearBSA", log);
    }

    [Fact]
    public void MainClearBSA_DeletesEveryRowThenSaves()
    {
        // Named elements appear as tag[name=x], unnamed ones as tag[i], where i counts earlier
        // siblings with the same tag.
        string view = "/pvabalancesheetadjustmentsview[name=PvaBalanceSheetAdjustmentsView]/border[0]/contentpresenter[0]/border[0]/grid[0]";
        string deleteRow0 =
            "Mouse: LeftClick on " + view + "/radgridview[name=RadGridView]/gridviewrow[0]/grid[name=NavigatorIndicator]/path[0] at 75,62 Percentage from TopLeft\n" +
            "Mouse: LeftClick on " + view + "/stackpanel[1]/radbutton[1] at 34,14 pixels from TopLeft\n";
        string log = Run(0, "Main.Main_ClearBSA");
        // The two-click row deletion is expected twice in a row, then the save click.
        Assert.Contains(deleteRow0 + deleteRow0 + "Mouse: LeftClick on " + view + "/stackpanel[2]/radbutton[0] at 41,19 pixels from TopLeft\nRun passed", log);
    }

    [Theory]
    [InlineData("Report saved. File name: C:\\Reports\\PVA.xlsx", "C:\\Reports\\PVA.xlsx")]
    [InlineData("Report saved.", "")]
    public void GenerateReport_ExtractsTheFileNameOrNothing(string message, string fileName)
    {
        Assert.Contains("ReportFilename=" + fileName + "\nRun passed", Run(0, "MessagesDisplayText=" + message, "GenerateReport"));
    }

    [Theory]
    [InlineData("Import_AVAs_EBA_Level", "EBAAVA_Values.xlsx")]
    [InlineData("Import_AVAs_Position_Level", "PositionAVA_Values.xlsx")]
    [InlineData("Zero_AVAs_EBA_Level", "EBAAVA_Zeros.xlsx")]
    [InlineData("Zero_AVAs_Position_Level", "PositionAVA_Zeros.xlsx")]
    public void ImportTests_HandTheirFileToImportFile(string test, string file)
    {
        // The import test runs first and ImportFile second, on the same run; the path always uses
        // backslashes.
        Assert.Contains("ImportFile:OpenFileDialogFilename=" + Dir + "\\Data\\" + file + "\n", Run(0, test, "ImportFile"));
    }

    [Fact]
    public void HandleOpenFileDialog_TypesTheFileNameAndPressesReturn()
    {
        Assert.Contains("KeyBoard: type \"C:\\a.xlsx\"\nKeyBoard: press Enter\nRun passed", Run(0, "OpenFileDialogFilename=C:\\a.xlsx", "HandleOpenFileDialog"));
    }

    [Fact]
    public void ImportFile_RunsHandleOpenFileDialogAsSubTestThenPressesControl()
    {
        string log = Run(0, "OpenFileDialogFilename=C:\\a.xlsx", "ImportFile");
        // A sub-test goes through ExecutionContext.RunTest too, so it logs its own Test header
        // inside the outer test.
        Assert.Contains("Test 'HandleOpenFileDialog'\n", log);
        // Steps run in MetadataToken order, so the second step starts only after the sub-test's
        // last key.
        Assert.Contains("KeyBoard: press Enter\nStep 'New Coded Step' (ImportFile_CodedStep2)\nKeyBoard: press Control\n", log);
        Assert.Contains("ImportFile:OpenFileDialogFilename=C:\\a.xlsx\nRun passed", log);
    }

    [Fact]
    public void MissingDataColumn_FailsTheRunNamingIt()
    {
        // TestData's indexer throws for a column never seeded, and its message becomes the failure
        // line.
        Assert.Contains("Run failed: Data column 'OpenFileDialogFilename' is not in the test's data.", Run(1, "HandleOpenFileDialog"));
    }

    [Theory]
    [InlineData("-1234.5", "KeyBoard: type \"1234.5\"\nKeyBoard: press OemMinus\nKeyBoard: press Tab\n")]
    [InlineData("42", "KeyBoard: type \"42\"\nKeyBoard: press Tab\n")]
    public void InputValueIntoMaskedInput_TypesTheAbsoluteValueAndMinusWhenNegative(string value, string typed)
    {
        string log = Run(0, "InputValue=" + value, "InputValueIntoMaskedInput");
        // "x20" is how KeyPress logs a count other than one; for -1234.5 the digits are typed
        // first, then OemMinus.
        Assert.Contains("KeyBoard: press End\nKeyBoard: press Back x20\nKeyBoard: press Right\n" + typed, log);
    }

    [Fact]
    public void InputValueIntoMaskedInput_FailsOnANonNumericValue()
    {
        string log = Run(1, "InputValue=12a", "InputValueIntoMaskedInput");
        Assert.EndsWith("Run failed: Assert.IsTrue failed.\n", log);
        // The one-argument IsTrue fails with its default message, and it fails before any key is
        // logged.
        Assert.DoesNotContain("KeyBoard", log);
    }

    [Fact]
    public void InputBSA_TypesTheFourFieldsWithTabsThenReturn()
    {
        string log = Run(0, "AdjustmentName=FX", "Asset=100", "Liability=50", "Notes=n", "Input_BSA");
        Assert.Contains("type \"FX\"\nKeyBoard: press Tab\nKeyBoard: type \"100\"\nKeyBoard: press Tab\nKeyBoard: type \"50\"\nKeyBoard: press Tab\nKeyBoard: type \"n\"\nKeyBoard: press Enter\n", log);
    }

    [Fact]
    public void InputCvaDva_TypesValueAndNotesInTheColumnsAfterAVA()
    {
        // The paths start at radgridview because XamlPath stops below the window element; {0}
        // takes the cell index, and the plain Click logs 50,50 Percentage.
        string cell = "Mouse: LeftClick on /radgridview[name=CaptureGrid]/gridviewrow[0]/gridviewcell[{0}] at 50,50 Percentage from TopLeft\n";
        string log = Run(0, "AvaValue=1500", "Notes=checked", "Input_CVA_DVA");
        Assert.Contains("hr[0]-Position\nhr[1]-AVA\nhr[2]-Value\nhr[3]-Notes\nAvaValue=1500\n", log);
        Assert.Contains(string.Format(cell + cell, 2) + "KeyBoard: press End\nKeyBoard: press Back x30\nKeyBoard: type \"1500\"\n", log);
        Assert.Contains(string.Format(cell + cell, 3) + "KeyBoard: press End\nKeyBoard: press Back x100\nKeyBoard: type \"checked\"\n", log);
    }

    [Fact]
    public void InputReportLevelValues_EachStepHandsItsColumnToTheMaskedInput()
    {
        string log = Run(0, "BsPerFinStatementAssets=1", "BsPerFinStatementLiabilities=2", "TotalTier1Equity=3",
            "Input_Report_Level_Values.SetValue_BsPerFinStatementAssets", "InputValueIntoMaskedInput",
            "Input_Report_Level_Values.SetValue_BsPerFinStatementLiabilities", "InputValueIntoMaskedInput",
            "Input_Report_Level_Values.SetValue_TotalTier1Equity", "InputValueIntoMaskedInput");
        // The (.|\n)* parts allow any lines between the three typed values, which must appear in
        // the order 1, 2, 3.
        Assert.Matches("type \"1\"(.|\n)*type \"2\"(.|\n)*type \"3\"\n", log);
    }

    [Fact]
    public void ElementLookup_FailsNamingTheExpressionThatMatchesNothing()
    {
        // Bypasses Program.Run, so the lookup exception reaches the test instead of becoming a log
        // line.
        var manager = new Manager(new Log(new StringWriter()));
        manager.LaunchNewApplication(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IPVDatabaseTool.xml"));
        var window = new Applications(manager).DormeriaIPVShellSYS2exe.IPV_Database_Tool;
        var e = Assert.Throws<InvalidOperationException>(() => window.AvaCapturesSave);
        // XamlFindExpression.ToString joins the clauses with ", " in the order they are given.
        Assert.Equal("Element not found: AutomationId=AvaCaptures_Save, XamlTag=radbutton", e.Message);
    }
}
