/*
 * Wraps a running WPF application so UI tests can reach its windows and controls as typed
 * properties. Applications keeps a Manager, and each read of DormeriaIPVShellSYS2exe wraps the
 * manager's currently active application. From that wrapper, IPV_Database_Tool and
 * EmptyTitleWindow each wait for a window by title and pass that window's Find object to a
 * container class. Every container property calls Get with a find expression, so no element is
 * held in a field between reads. The nested ExpressionDefinitions classes repeat the same
 * expression strings as standalone XamlFindExpression fields, for callers that run their own
 * FindElements searches.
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
    /// <summary>
    /// Entry object a test builds from its Manager. It holds no state besides that manager and
    /// creates every wrapper on demand.
    /// </summary>
    public class Applications
    {
        /// <summary>
        /// Set once by the constructor and read only by DormeriaIPVShellSYS2exe. Nothing in this
        /// class reassigns it.
        /// </summary>
        Manager _manager;
        public Applications(Manager manager)
        {
            // The manager is stored as given, with no check. A null value only fails later, when
            // DormeriaIPVShellSYS2exe dereferences it.
            _manager = manager;
        }

        /// <summary>
        /// Access the XamlApplication object as defined in the Test Application.
        /// </summary>
        public DormeriaIPVShellSYS2exeApplication DormeriaIPVShellSYS2exe
        {
            get
            {
                // Reads ActiveApplication at the moment of the call. If a test switches the active
                // application between reads, the next read wraps the new one. Two reads always
                // give two distinct wrapper objects.
                return new DormeriaIPVShellSYS2exeApplication(_manager.ActiveApplication);
            }
        }
        /// <summary>
        /// Provides a good mechanism to wrap an application with application specific methods
        /// and logic.
        /// </summary>
        public class DormeriaIPVShellSYS2exeApplication : XamlApplication
        {
            /// <summary>
            /// Hands the WPF application to the XamlApplication base. The window properties below
            /// reach the application through the base class's OwnerApplication.
            /// </summary>
            public DormeriaIPVShellSYS2exeApplication(ArtOfTest.WebAii.Wpf.WpfApplication application) : base(application) { }

            /// <summary>
            /// Access the ElementContainer object as defined in the application.
            /// First this object waits until the page with the specified title is found (if it is
            /// not already active).
            /// </summary>
            public IPV_Database_ToolWindow IPV_Database_Tool
            {
                get
                {
                    // WaitForWindow waits for a window with this title to be present. That
                    // window's Find then becomes the search root for every control property of
                    // IPV_Database_ToolWindow. If the window title changes in the application,
                    // this string must change with it.
                    return new IPV_Database_ToolWindow(OwnerApplication.WaitForWindow("IPV Database Tool").Find);
                }
            }
            /// <summary>
            /// Access the ElementContainer object as defined in the application.
            /// First this object waits until the page with the specified title is found (if it is
            /// not already active).
            /// </summary>
            public EmptyTitleWindowWindow EmptyTitleWindow
            {
                get
                {
                    // Follows the same pattern as IPV_Database_Tool, but passes an empty string as
                    // the title. The container's searches are scoped to whatever window
                    // WaitForWindow returns for that argument.
                    return new EmptyTitleWindowWindow(OwnerApplication.WaitForWindow("").Find);
                }
            }

            /// <summary>
            /// Container for controls inside the window that IPV_Database_Tool waits for. Every
            /// property below searches from the Find handed to the constructor, so results are
            /// limited to that window.
            /// </summary>
            public class IPV_Database_ToolWindow : XamlElementContainer 
            {
                public IPV_Database_ToolWindow(ArtOfTest.WebAii.Silverlight.VisualFind find) : base(find) { }

                /// <summary>
                /// Pre-defined XamlFindExpressions used in FindElements calls.
                /// </summary>
                public ExpressionDefinitions Expressions
                {
                    get
                    {
                        // Builds a new ExpressionDefinitions on every read. Its public fields are
                        // initialized per instance, so a caller that reassigns a field on one copy
                        // does not affect the copy the next read returns.
                        return new ExpressionDefinitions();
                    }
                }

                public Telerik.WebAii.Controls.Xaml.Wpf.RadButton AvaCapturesSave
                {
                    get
                    {
                        // Found by automation id plus tag. This does not depend on where the
                        // button sits in the visual tree, unlike the XamlPath-based properties
                        // further down.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadButton>(new string[] { @"AutomationId=AvaCaptures_Save", @"XamlTag=radbutton" });
                    }
                }
                public ArtOfTest.WebAii.Controls.Xaml.Wpf.TextBlock MessagesDisplayText
                {
                    get
                    {
                        // Looked up by automation id and tag, so layout changes around the text
                        // block do not affect the match.
                        return Get<ArtOfTest.WebAii.Controls.Xaml.Wpf.TextBlock>(new string[] { @"AutomationId=Messages_DisplayText", @"XamlTag=textblock" });
                    }
                }
                public ArtOfTest.WebAii.Controls.Xaml.Wpf.Border AvaCaptureArea
                {
                    get
                    {
                        // The expression parts before "|" find an anchor, here the element tagged
                        // gridviewvirtualizingpanel with this name. The XamlPath after "|" is then
                        // walked from that anchor. Indices count same-tag siblings from 0, so
                        // gridviewrow[12] is the 13th row and gridviewcell[5] is the 6th cell.
                        // Inserting rows or reordering columns therefore moves the match to a
                        // different cell.
                        return Get<ArtOfTest.WebAii.Controls.Xaml.Wpf.Border>(new string[] { @"XamlTag=gridviewvirtualizingpanel", @"name=PART_GridViewVirtualizingPanel", @"|", @"XamlPath=/gridviewrow[12]/border[0]/selectivescrollinggrid[name=grid]/datacellspresenter[name=PART_DataCellsPresenter]/grid[0]/itemspresenter[0]/gridviewcellspanel[0]/gridviewcell[5]/grid[0]/border[name=PART_CellBorder]" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadBusyIndicator AVACaptureRadbusyindicator
                {
                    get
                    {
                        // Anchored on the element named MainRegion. The paths of SaveAvaCaptures1,
                        // ImportGrid, CalcOpRisk and Item2Radbutton all extend this same path, so
                        // a layout change above radbusyindicator[0] breaks all five together.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadBusyIndicator>(new string[] { @"XamlTag=contentcontrol", @"name=MainRegion", @"|", @"XamlPath=/contentpresenter[0]/pvaavacaptureview[0]/border[0]/contentpresenter[0]/border[0]/radbusyindicator[0]" });
                    }
                }
                public ArtOfTest.WebAii.Controls.Xaml.Wpf.TextBlock SuccessfullyTextblock
                {
                    get
                    {
                        // The leading ^ makes this a starts-with match on the text content. Any
                        // text block whose text begins with "Successfully sa" satisfies it,
                        // whatever follows.
                        return Get<ArtOfTest.WebAii.Controls.Xaml.Wpf.TextBlock>(new string[] { @"TextContent=^Successfully sa", @"XamlTag=textblock" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadButton SaveAvaCaptures1
                {
                    get
                    {
                        // radbutton[6] is the seventh button in the same stackpanel that holds
                        // ImportGrid at [4] and Item2Radbutton at [1]. Adding or removing an
                        // earlier button in that panel shifts which button each index selects.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadButton>(new string[] { @"XamlTag=contentcontrol", @"name=MainRegion", @"|", @"XamlPath=/contentpresenter[0]/pvaavacaptureview[0]/border[0]/contentpresenter[0]/border[0]/radbusyindicator[0]/grid[0]/contentcontrol[name=Content]/contentpresenter[0]/grid[0]/grid[1]/stackpanel[0]/radbutton[6]" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadComboBox AdjustmentTypeCombobox
                {
                    get
                    {
                        // The three combo boxes differ only in their final index: [0] here, [1]
                        // for CaptureLevelCombobox and [2] for AvaCategoryCombobox. All sit in one
                        // grid under the view named PvaValuationAdjustmentsView, so their order in
                        // that grid decides which property gets which box.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadComboBox>(new string[] { @"XamlTag=pvavaluationadjustmentsview", @"name=PvaValuationAdjustmentsView", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/radbusyindicator[0]/grid[0]/contentcontrol[name=Content]/contentpresenter[0]/grid[0]/radcombobox[0]" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadComboBox CaptureLevelCombobox
                {
                    get
                    {
                        // Second radcombobox of that grid. Swapping the order of the boxes in the
                        // layout would swap what this property and its neighbours return.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadComboBox>(new string[] { @"XamlTag=pvavaluationadjustmentsview", @"name=PvaValuationAdjustmentsView", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/radbusyindicator[0]/grid[0]/contentcontrol[name=Content]/contentpresenter[0]/grid[0]/radcombobox[1]" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadComboBox AvaCategoryCombobox
                {
                    get
                    {
                        // Third radcombobox of that grid, found by position only, not by any name
                        // or id of its own.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadComboBox>(new string[] { @"XamlTag=pvavaluationadjustmentsview", @"name=PvaValuationAdjustmentsView", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/radbusyindicator[0]/grid[0]/contentcontrol[name=Content]/contentpresenter[0]/grid[0]/radcombobox[2]" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadButton OpenCaptureGridRadbutton
                {
                    get
                    {
                        // First radbutton in the same grid as the three combo boxes. It is counted
                        // separately from them, because path indices only count siblings with the
                        // same tag.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadButton>(new string[] { @"XamlTag=pvavaluationadjustmentsview", @"name=PvaValuationAdjustmentsView", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/radbusyindicator[0]/grid[0]/contentcontrol[name=Content]/contentpresenter[0]/grid[0]/radbutton[0]" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadGridView AvaCaptureGrid
                {
                    get
                    {
                        // Matched by element name and tag alone, so it finds a radgridview named
                        // CaptureGrid wherever it sits in the window.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadGridView>(new string[] { @"Name=CaptureGrid", @"XamlTag=radgridview" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadGridView BSAGrid
                {
                    get
                    {
                        // Matches on the name RadGridView. Any other grid view given that same
                        // name in the window would also satisfy this expression.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadGridView>(new string[] { @"Name=RadGridView", @"XamlTag=radgridview" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadButton GenerateReportRadbutton
                {
                    get
                    {
                        // Second button, index 1, in the first stackpanel of the view named
                        // PvaOutputView.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadButton>(new string[] { @"XamlTag=pvaoutputview", @"name=PvaOutputView", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/stackpanel[0]/radbutton[1]" });
                    }
                }
                public ArtOfTest.WebAii.Controls.Xaml.Wpf.TextBlock PVAButton
                {
                    get
                    {
                        // Typed as a TextBlock and matched on its text content PVA rather than on
                        // an id. The element returned is therefore the text itself, not a button
                        // control.
                        return Get<ArtOfTest.WebAii.Controls.Xaml.Wpf.TextBlock>(new string[] { @"TextContent=PVA", @"XamlTag=textblock" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadButton ImportGrid
                {
                    get
                    {
                        // Fifth radbutton, index 4, of the stackpanel shared with SaveAvaCaptures1
                        // and Item2Radbutton.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadButton>(new string[] { @"XamlTag=contentcontrol", @"name=MainRegion", @"|", @"XamlPath=/contentpresenter[0]/pvaavacaptureview[0]/border[0]/contentpresenter[0]/border[0]/radbusyindicator[0]/grid[0]/contentcontrol[name=Content]/contentpresenter[0]/grid[0]/grid[1]/stackpanel[0]/radbutton[4]" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadButton AddBSA
                {
                    get
                    {
                        // AddBSA and DeleteBSA are buttons [0] and [1] of stackpanel[1], while
                        // SaveBSA is the first button of stackpanel[2]. All three anchor on the
                        // view named PvaBalanceSheetAdjustmentsView, so reordering those panels
                        // changes all three.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadButton>(new string[] { @"XamlTag=pvabalancesheetadjustmentsview", @"name=PvaBalanceSheetAdjustmentsView", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/stackpanel[1]/radbutton[0]" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadButton SaveBSA
                {
                    get
                    {
                        // First button of the second stackpanel group under
                        // PvaBalanceSheetAdjustmentsView. It is separate from the panel that holds
                        // AddBSA and DeleteBSA.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadButton>(new string[] { @"XamlTag=pvabalancesheetadjustmentsview", @"name=PvaBalanceSheetAdjustmentsView", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/stackpanel[2]/radbutton[0]" });
                    }
                }
                public ArtOfTest.WebAii.Controls.Xaml.Wpf.TextBlock CalcOpRisk
                {
                    get
                    {
                        // Follows Item2Radbutton's path into radbutton[1], then continues down to
                        // the text block inside that button's content. It therefore returns that
                        // button's label text rather than the button itself.
                        return Get<ArtOfTest.WebAii.Controls.Xaml.Wpf.TextBlock>(new string[] { @"XamlTag=contentcontrol", @"name=MainRegion", @"|", @"XamlPath=/contentpresenter[0]/pvaavacaptureview[0]/border[0]/contentpresenter[0]/border[0]/radbusyindicator[0]/grid[0]/contentcontrol[name=Content]/contentpresenter[0]/grid[0]/grid[1]/stackpanel[0]/radbutton[1]/grid[0]/contentpresenter[name=Content]/accesstext[0]/textblock[0]" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadMaskedInput BsPerFinStatementAssets
                {
                    get
                    {
                        // The three masked inputs are radmaskedcurrencyinput [0], [1] and [2] of
                        // one grid in the view named PvaReportLevelData. They are typed as
                        // RadMaskedInput, while the tag in the path is radmaskedcurrencyinput.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadMaskedInput>(new string[] { @"XamlTag=pvareportleveldataview", @"name=PvaReportLevelData", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/radmaskedcurrencyinput[0]" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadMaskedInput BsPerFinStatementLiabilities
                {
                    get
                    {
                        // Second masked currency input, index 1, of that grid.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadMaskedInput>(new string[] { @"XamlTag=pvareportleveldataview", @"name=PvaReportLevelData", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/radmaskedcurrencyinput[1]" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadMaskedInput TotalTier1Equity
                {
                    get
                    {
                        // Third masked currency input, index 2. EditorSitePreviewinputtextbox
                        // reaches the inner text box of this same element.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadMaskedInput>(new string[] { @"XamlTag=pvareportleveldataview", @"name=PvaReportLevelData", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/radmaskedcurrencyinput[2]" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadButton SaveReportLevel
                {
                    get
                    {
                        // First radbutton in that grid. It is indexed separately from the masked
                        // inputs because they carry a different tag.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadButton>(new string[] { @"XamlTag=pvareportleveldataview", @"name=PvaReportLevelData", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/radbutton[0]" });
                    }
                }
                public ArtOfTest.WebAii.Controls.Xaml.Wpf.TextBlock Item71Textblock
                {
                    get
                    {
                        // textblock[5] is the sixth text block in the first stackpanel under
                        // HeaderContent. The match depends only on position, not on the text
                        // shown.
                        return Get<ArtOfTest.WebAii.Controls.Xaml.Wpf.TextBlock>(new string[] { @"XamlTag=contentpresenter", @"name=HeaderContent", @"|", @"XamlPath=/stackpanel[0]/textblock[5]" });
                    }
                }
                public ArtOfTest.WebAii.Silverlight.FrameworkElement BusinessDateTextBox
                {
                    get
                    {
                        // Anchors on the scrollviewer named PART_ContentHost, then walks down to
                        // its textboxview. Nothing else in the expression narrows which
                        // scrollviewer with that name is used.
                        return Get<ArtOfTest.WebAii.Silverlight.FrameworkElement>(new string[] { @"XamlTag=scrollviewer", @"name=PART_ContentHost", @"|", @"XamlPath=/border[0]/grid[0]/scrollcontentpresenter[0]/textboxview[0]" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadWatermarkTextBox BusinessDate
                {
                    get
                    {
                        // Looked up by the name PART_DateTimeInput and its tag, without reference
                        // to where the date control sits.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadWatermarkTextBox>(new string[] { @"Name=PART_DateTimeInput", @"XamlTag=radwatermarktextbox" });
                    }
                }
                public ArtOfTest.WebAii.Controls.Xaml.Wpf.Grid DateNotSetGridGrid
                {
                    get
                    {
                        // Returns the grid named DateNotSetGrid itself.
                        // SetDateAsAPVAReportingDateRadbutton anchors on this same grid.
                        return Get<ArtOfTest.WebAii.Controls.Xaml.Wpf.Grid>(new string[] { @"Name=DateNotSetGrid", @"XamlTag=grid" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadButton SetDateAsAPVAReportingDateRadbutton
                {
                    get
                    {
                        // Anchors on the DateNotSetGrid grid and takes its first radbutton. If
                        // that grid is not in the tree, this lookup has no anchor to start from.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadButton>(new string[] { @"XamlTag=grid", @"name=DateNotSetGrid", @"|", @"XamlPath=/radbutton[0]" });
                    }
                }
                public ArtOfTest.WebAii.Controls.Xaml.Wpf.TextBlock ReportDataOKTextblock
                {
                    get
                    {
                        // Matches a text block by its text content Report Data OK rather than by
                        // id.
                        return Get<ArtOfTest.WebAii.Controls.Xaml.Wpf.TextBlock>(new string[] { @"TextContent=Report Data OK", @"XamlTag=textblock" });
                    }
                }
                public ArtOfTest.WebAii.Controls.Xaml.Wpf.TextBox EditorSitePreviewinputtextbox
                {
                    get
                    {
                        // Descends inside radmaskedcurrencyinput[2], the element TotalTier1Equity
                        // returns, to its inner text box named EditorSite.
                        // EditorSitePreviewinputtextbox1 does the same inside
                        // radmaskedcurrencyinput[0], the element BsPerFinStatementAssets returns.
                        return Get<ArtOfTest.WebAii.Controls.Xaml.Wpf.TextBox>(new string[] { @"XamlTag=pvareportleveldataview", @"name=PvaReportLevelData", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/radmaskedcurrencyinput[2]/grid[0]/border[name=Border]/grid[name=GridContainer]/previewinputtextbox[name=EditorSite]" });
                    }
                }
                public ArtOfTest.WebAii.Controls.Xaml.Wpf.TextBox EditorSitePreviewinputtextbox1
                {
                    get
                    {
                        // Inner EditorSite text box of the first masked currency input, which is
                        // the same input that BsPerFinStatementAssets finds.
                        return Get<ArtOfTest.WebAii.Controls.Xaml.Wpf.TextBox>(new string[] { @"XamlTag=pvareportleveldataview", @"name=PvaReportLevelData", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/radmaskedcurrencyinput[0]/grid[0]/border[name=Border]/grid[name=GridContainer]/previewinputtextbox[name=EditorSite]" });
                    }
                }
                public ArtOfTest.WebAii.Controls.Xaml.Wpf.Path BSARow0
                {
                    get
                    {
                        // Returns the first path element inside the grid named NavigatorIndicator.
                        // Nothing in the expression ties it to a particular row.
                        return Get<ArtOfTest.WebAii.Controls.Xaml.Wpf.Path>(new string[] { @"XamlTag=grid", @"name=NavigatorIndicator", @"|", @"XamlPath=/path[0]" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadButton DeleteBSA
                {
                    get
                    {
                        // Second button, index 1, of stackpanel[1], next to AddBSA at index 0.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadButton>(new string[] { @"XamlTag=pvabalancesheetadjustmentsview", @"name=PvaBalanceSheetAdjustmentsView", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/stackpanel[1]/radbutton[1]" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadButton Item2Radbutton
                {
                    get
                    {
                        // radbutton[1] of the shared stackpanel. CalcOpRisk points at the text
                        // block inside this same button.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadButton>(new string[] { @"XamlTag=contentcontrol", @"name=MainRegion", @"|", @"XamlPath=/contentpresenter[0]/pvaavacaptureview[0]/border[0]/contentpresenter[0]/border[0]/radbusyindicator[0]/grid[0]/contentcontrol[name=Content]/contentpresenter[0]/grid[0]/grid[1]/stackpanel[0]/radbutton[1]" });
                    }
                }

                /// <summary>
                /// Pre-defined XamlFindExpressions.
                /// </summary>
                public class ExpressionDefinitions
                {
                    /// <summary>
                    /// Each field repeats the string array of the same-named property on the
                    /// container. Editing a locator in one place without the other leaves the
                    /// property and its expression matching different elements.
                    /// </summary>
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression AvaCapturesSave = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"AutomationId=AvaCaptures_Save", @"XamlTag=radbutton" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression MessagesDisplayText = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"AutomationId=Messages_DisplayText", @"XamlTag=textblock" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression AvaCaptureArea = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=gridviewvirtualizingpanel", @"name=PART_GridViewVirtualizingPanel", @"|", @"XamlPath=/gridviewrow[12]/border[0]/selectivescrollinggrid[name=grid]/datacellspresenter[name=PART_DataCellsPresenter]/grid[0]/itemspresenter[0]/gridviewcellspanel[0]/gridviewcell[5]/grid[0]/border[name=PART_CellBorder]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression AVACaptureRadbusyindicator = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=contentcontrol", @"name=MainRegion", @"|", @"XamlPath=/contentpresenter[0]/pvaavacaptureview[0]/border[0]/contentpresenter[0]/border[0]/radbusyindicator[0]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression SuccessfullyTextblock = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"TextContent=^Successfully sa", @"XamlTag=textblock" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression SaveAvaCaptures1 = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=contentcontrol", @"name=MainRegion", @"|", @"XamlPath=/contentpresenter[0]/pvaavacaptureview[0]/border[0]/contentpresenter[0]/border[0]/radbusyindicator[0]/grid[0]/contentcontrol[name=Content]/contentpresenter[0]/grid[0]/grid[1]/stackpanel[0]/radbutton[6]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression AdjustmentTypeCombobox = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=pvavaluationadjustmentsview", @"name=PvaValuationAdjustmentsView", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/radbusyindicator[0]/grid[0]/contentcontrol[name=Content]/contentpresenter[0]/grid[0]/radcombobox[0]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression CaptureLevelCombobox = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=pvavaluationadjustmentsview", @"name=PvaValuationAdjustmentsView", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/radbusyindicator[0]/grid[0]/contentcontrol[name=Content]/contentpresenter[0]/grid[0]/radcombobox[1]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression AvaCategoryCombobox = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=pvavaluationadjustmentsview", @"name=PvaValuationAdjustmentsView", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/radbusyindicator[0]/grid[0]/contentcontrol[name=Content]/contentpresenter[0]/grid[0]/radcombobox[2]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression OpenCaptureGridRadbutton = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=pvavaluationadjustmentsview", @"name=PvaValuationAdjustmentsView", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/radbusyindicator[0]/grid[0]/contentcontrol[name=Content]/contentpresenter[0]/grid[0]/radbutton[0]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression AvaCaptureGrid = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"Name=CaptureGrid", @"XamlTag=radgridview" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression BSAGrid = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"Name=RadGridView", @"XamlTag=radgridview" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression GenerateReportRadbutton = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=pvaoutputview", @"name=PvaOutputView", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/stackpanel[0]/radbutton[1]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression PVAButton = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"TextContent=PVA", @"XamlTag=textblock" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression ImportGrid = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=contentcontrol", @"name=MainRegion", @"|", @"XamlPath=/contentpresenter[0]/pvaavacaptureview[0]/border[0]/contentpresenter[0]/border[0]/radbusyindicator[0]/grid[0]/contentcontrol[name=Content]/contentpresenter[0]/grid[0]/grid[1]/stackpanel[0]/radbutton[4]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression AddBSA = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=pvabalancesheetadjustmentsview", @"name=PvaBalanceSheetAdjustmentsView", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/stackpanel[1]/radbutton[0]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression SaveBSA = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=pvabalancesheetadjustmentsview", @"name=PvaBalanceSheetAdjustmentsView", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/stackpanel[2]/radbutton[0]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression CalcOpRisk = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=contentcontrol", @"name=MainRegion", @"|", @"XamlPath=/contentpresenter[0]/pvaavacaptureview[0]/border[0]/contentpresenter[0]/border[0]/radbusyindicator[0]/grid[0]/contentcontrol[name=Content]/contentpresenter[0]/grid[0]/grid[1]/stackpanel[0]/radbutton[1]/grid[0]/contentpresenter[name=Content]/accesstext[0]/textblock[0]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression BsPerFinStatementAssets = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=pvareportleveldataview", @"name=PvaReportLevelData", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/radmaskedcurrencyinput[0]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression BsPerFinStatementLiabilities = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=pvareportleveldataview", @"name=PvaReportLevelData", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/radmaskedcurrencyinput[1]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression TotalTier1Equity = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=pvareportleveldataview", @"name=PvaReportLevelData", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/radmaskedcurrencyinput[2]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression SaveReportLevel = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=pvareportleveldataview", @"name=PvaReportLevelData", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/radbutton[0]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression Item71Textblock = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=contentpresenter", @"name=HeaderContent", @"|", @"XamlPath=/stackpanel[0]/textblock[5]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression BusinessDateTextBox = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=scrollviewer", @"name=PART_ContentHost", @"|", @"XamlPath=/border[0]/grid[0]/scrollcontentpresenter[0]/textboxview[0]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression BusinessDate = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"Name=PART_DateTimeInput", @"XamlTag=radwatermarktextbox" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression DateNotSetGridGrid = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"Name=DateNotSetGrid", @"XamlTag=grid" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression SetDateAsAPVAReportingDateRadbutton = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=grid", @"name=DateNotSetGrid", @"|", @"XamlPath=/radbutton[0]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression ReportDataOKTextblock = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"TextContent=Report Data OK", @"XamlTag=textblock" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression EditorSitePreviewinputtextbox = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=pvareportleveldataview", @"name=PvaReportLevelData", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/radmaskedcurrencyinput[2]/grid[0]/border[name=Border]/grid[name=GridContainer]/previewinputtextbox[name=EditorSite]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression EditorSitePreviewinputtextbox1 = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=pvareportleveldataview", @"name=PvaReportLevelData", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/radmaskedcurrencyinput[0]/grid[0]/border[name=Border]/grid[name=GridContainer]/previewinputtextbox[name=EditorSite]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression BSARow0 = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=grid", @"name=NavigatorIndicator", @"|", @"XamlPath=/path[0]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression DeleteBSA = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=pvabalancesheetadjustmentsview", @"name=PvaBalanceSheetAdjustmentsView", @"|", @"XamlPath=/border[0]/contentpresenter[0]/border[0]/grid[0]/stackpanel[1]/radbutton[1]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression Item2Radbutton = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlTag=contentcontrol", @"name=MainRegion", @"|", @"XamlPath=/contentpresenter[0]/pvaavacaptureview[0]/border[0]/contentpresenter[0]/border[0]/radbusyindicator[0]/grid[0]/contentcontrol[name=Content]/contentpresenter[0]/grid[0]/grid[1]/stackpanel[0]/radbutton[1]" });
                }
            }

            /// <summary>
            /// Container for the window that EmptyTitleWindow waits for. Its two properties search
            /// only within that window's Find.
            /// </summary>
            public class EmptyTitleWindowWindow : XamlElementContainer 
            {
                public EmptyTitleWindowWindow(ArtOfTest.WebAii.Silverlight.VisualFind find) : base(find) { }

                /// <summary>
                /// Pre-defined XamlFindExpressions used in FindElements calls.
                /// </summary>
                public ExpressionDefinitions Expressions
                {
                    get
                    {
                        return new ExpressionDefinitions();
                    }
                }

                public Telerik.WebAii.Controls.Xaml.Wpf.RadWindow IPV3ApplicationRadwindow
                {
                    get
                    {
                        // Matched by XamlPath alone, walking from the window's root through the
                        // adorner content to the first radwindow.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadWindow>(new string[] { @"XamlPath=/border[0]/adornerdecorator[0]/contentpresenter[0]/radwindow[0]" });
                    }
                }
                public Telerik.WebAii.Controls.Xaml.Wpf.RadButton OKRadbutton
                {
                    get
                    {
                        // Any radbutton named OK inside this window satisfies the expression.
                        return Get<Telerik.WebAii.Controls.Xaml.Wpf.RadButton>(new string[] { @"Name=OK", @"XamlTag=radbutton" });
                    }
                }

                /// <summary>
                /// Pre-defined XamlFindExpressions.
                /// </summary>
                public class ExpressionDefinitions
                {
                    /// <summary>
                    /// Must stay identical to the expressions used by the two properties above, as
                    /// with the other ExpressionDefinitions class.
                    /// </summary>
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression IPV3ApplicationRadwindow = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"XamlPath=/border[0]/adornerdecorator[0]/contentpresenter[0]/radwindow[0]" });
                    public ArtOfTest.WebAii.Silverlight.XamlFindExpression OKRadbutton = new ArtOfTest.WebAii.Silverlight.XamlFindExpression(new string[] { @"Name=OK", @"XamlTag=radbutton" });
                }
            }
        }
    }
}
