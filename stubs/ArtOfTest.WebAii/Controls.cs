// Stand-in for the element classes of the Telerik Testing Framework (ArtOfTest.WebAii.Controls.Xaml.Wpf)
// and of its Telerik WPF controls (Telerik.WebAii.Controls.Xaml.Wpf) that this project names: each wraps
// an element found in the visual tree; the grid reads its rows and cells from it.

using System.Collections.Generic;
using System.Linq;
using ArtOfTest.WebAii.Silverlight;

namespace ArtOfTest.WebAii.Controls.Xaml.Wpf
{
    public class Border : FrameworkElement { }

    public class Grid : FrameworkElement { }

    public class Path : FrameworkElement { }

    public class TextBlock : FrameworkElement { }

    public class TextBox : FrameworkElement { }
}

namespace Telerik.WebAii.Controls.Xaml.Wpf
{
    public class RadBusyIndicator : FrameworkElement { }

    public class RadButton : FrameworkElement { }

    public class RadComboBox : FrameworkElement { }

    public class RadMaskedInput : FrameworkElement { }

    public class RadWatermarkTextBox : FrameworkElement { }

    public class RadWindow : FrameworkElement { }

    public class RadGridView : FrameworkElement
    {
        public GridViewHeaderRow HeaderRow => All<GridViewHeaderRow>("gridviewheaderrow").First();

        public IList<GridViewRow> Rows => All<GridViewRow>("gridviewrow");
    }

    public class GridViewHeaderRow : FrameworkElement
    {
        public IList<GridViewHeaderCell> HeaderCells => All<GridViewHeaderCell>("gridviewheadercell");
    }

    public class GridViewHeaderCell : FrameworkElement
    {
        public string Text => Node.Value;

        /// <summary>The column's index: the cell's place in its header row.</summary>
        public int Index => Node.ElementsBeforeSelf(Node.Name).Count();
    }

    public class GridViewRow : FrameworkElement
    {
        public IList<GridViewCell> Cells => All<GridViewCell>("gridviewcell");
    }

    public class GridViewCell : FrameworkElement { }
}
