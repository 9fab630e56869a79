// Stand-in for the framework's extended controls (Torderel.Framework.Windows.Controls): the enums
// the views, their designer code and the grid configurations set. Members are the ones the program
// names; how each control uses them is noted beside it.
namespace Torderel.Framework.Windows.Controls
{
    /// <summary>Where a control's caption stands relative to its edit part.</summary>
    public enum CaptionAlignment
    {
        /// <summary>Left of the edit part (also what Default means).</summary>
        Default,
        Left,
        Right,
        Top,
        CaptionTop,
        North,
        Center,
        FixedBelow
    }

    /// <summary>Vertical placement of a label's text.</summary>
    public enum VerticalAlignment
    {
        Middle,
        Center,
        MiddleCenter,
        Bottom
    }

    /// <summary>Horizontal placement of text (labels, text boxes, grid captions and cells).</summary>
    public enum Alignment
    {
        Left,
        Center,
        Right,
        MiddleRight
    }

    /// <summary>Input format of an ExtendedTextBox.</summary>
    public enum FormatType
    {
        None,
        /// <summary>Person numbers: digits only.</summary>
        Person
    }

    /// <summary>When the grid recalculates (kept as set; the stand-in has no calculation manager).</summary>
    public enum CalcFrequency
    {
        None,
        Asynchronous,
        RowLayout
    }

    /// <summary>How the grid sizes its columns.</summary>
    public enum AutoFitStyle
    {
        None,
        ResizeAllColumns
    }

    /// <summary>How the grid compares texts when it sorts a column.</summary>
    public enum AlphaNumericComparisonMode
    {
        Default,
        ByAscii,
        AsTypedComparison
    }

    /// <summary>The grid's mode as the grid configurations set it.</summary>
    public enum GridMode
    {
        Edit,
        Grid,
        GridOnly,
        ReadOnly,
        Read,
        Browse,
        Select,
        SingleClick,
        SingleMode,
        SelectionModeRow,
        List,
        ListMode,
        Above,
        Fixed,
        Task,
        Individual,
        Columns,
        ColumnLayout,
        CaptionDataDimensional,
        ModeActiveRecordSet,
        UserSettings,
        ViewAndDelete
    }

    /// <summary>Whether the cells of a grid column can be edited.</summary>
    public enum Activation
    {
        /// <summary>The column follows the grid (the default).</summary>
        AllowEdit,
        /// <summary>The cell is edited in the row.</summary>
        RowEdit
    }

    /// <summary>What the grid copies to the clipboard.</summary>
    public enum ClipboardOperators
    {
        All,
        Selection
    }

    /// <summary>How the grid copies empty cells to the clipboard.</summary>
    public enum ClipboardColumnOption
    {
        /// <summary>Empty cells are copied as empty fields, so the columns stay aligned.</summary>
        CopyEmpty
    }

    /// <summary>How an ExtendedCollapsiblePanel draws itself and collapses.</summary>
    public enum ExtendedCollapsiblePanelStyle
    {
        Filled,
        CollapseStepless
    }
}
