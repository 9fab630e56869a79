// Stand-in for the framework's extended controls (Torderel.Framework.Windows.Controls): the grid
// of the list screens. It is a UserControl around a WinForms DataGridView that shows the objects of
// its DataSource, one row per object and one column (GridColumn) per property, looked up by band
// and property name. It sorts by a column on a header click (with the column's SortComparer),
// copies to the clipboard, keeps its column layout as GridSettings and shows the context menus of
// its command bar host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.CommandBars;

namespace Torderel.Framework.Windows.Controls
{
    /// <summary>A grid bound to a list of objects.</summary>
    public class ExtendedGrid : UserControl, IExtendedSolveriaContext
    {
        private readonly DataGridView view;
        private readonly RowList rows = new RowList();
        private readonly List<GridColumn> columns = new List<GridColumn>();
        private object dataSource;
        private IBindingList notifyingSource;
        private AutoFitStyle autoFitStyle;
        private ICommandBarHost commandBarHost;
        private readonly Dictionary<string, ContextMenuStrip> contextMenus = new Dictionary<string, ContextMenuStrip>();
        private bool showNoDataPrompt;
        private int quiet;
        private bool raising;
        private List<object> lastSelection = new List<object>();
        private object lastCurrent;
        private string noDataPrompt;

        public ExtendedGrid()
        {
            view = new RowView(this)
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None
            };
            view.SelectionChanged += ViewSelectionChanged;
            view.ColumnHeaderMouseClick += ViewColumnHeaderMouseClick;
            view.CellMouseDown += ViewCellMouseDown;
            view.CellClick += ViewSelectionChanged;
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.Paint += ViewPaint;
            view.DataError += (s, e) => e.ThrowException = false;
            Controls.Add(view);
            ResetColumnCaption = true;
            UseDefaultColors = true;
        }

        public event EventHandler<SelectionChangingEventArgs> SelectionChanging;

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public event EventHandler DataSourceChanged;

        /// <summary>The work item the grid works in; its command bar manager gives the grid its host.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UIWorkItem OwnerWorkItem { get; set; }

        /// <summary>The objects the grid shows: a list, a list source or a BindingSource.</summary>
        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (notifyingSource != null)
                {
                    notifyingSource.ListChanged -= SourceListChanged;
                }

                dataSource = value;
                notifyingSource = SourceList as IBindingList;
                if (notifyingSource != null)
                {
                    notifyingSource.ListChanged += SourceListChanged;
                }

                Quietly(() =>
                {
                    BuildColumns();
                    ReloadRows();
                });
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Key under which the grid's settings are stored.</summary>
        public string Key { get; set; }

        public bool ReadOnly
        {
            get { return view.ReadOnly; }
            set { view.ReadOnly = value; }
        }

        /// <summary>The grid's mode as the screen's configuration sets it.</summary>
        public GridMode GridMode { get; set; }

        public bool MultiSelect
        {
            get { return view.MultiSelect; }
            set { view.MultiSelect = value; }
        }

        /// <summary>Whether rows may be grouped by a column (the stand-in shows no group-by box).</summary>
        public bool AllowGroupBy { get; set; }

        /// <summary>Whether the group-by box is shown (kept as set: the stand-in does not group).</summary>
        public bool GroupByBoxVisible { get; set; }

        public AutoFitStyle AutoFitStyle
        {
            get { return autoFitStyle; }
            set
            {
                autoFitStyle = value;
                view.AutoSizeColumnsMode = value == AutoFitStyle.ResizeAllColumns
                    ? DataGridViewAutoSizeColumnsMode.Fill
                    : DataGridViewAutoSizeColumnsMode.None;
            }
        }

        /// <summary>How texts compare when a column is sorted: ByAscii compares ordinally.</summary>
        public AlphaNumericComparisonMode AlphaNumericComparisonMode { get; set; }

        public CalcFrequency CalcFrequency { get; set; }

        public bool UseCalcManager { get; set; }

        public bool DeferredCalculationsEnabled { get; set; }

        /// <summary>Whether the standard colours are used (the stand-in always uses them).</summary>
        public bool UseDefaultColors { get; set; }

        /// <summary>Whether a new DataSource sets the captions of existing columns back to the property names.</summary>
        public bool ResetColumnCaption { get; set; }

        /// <summary>Text shown in the empty grid when ShowNoDataPrompt is on.</summary>
        public string NoDataPrompt
        {
            get { return noDataPrompt; }
            set
            {
                noDataPrompt = value;
                view.Invalidate();
            }
        }

        public bool ShowNoDataPrompt
        {
            get { return showNoDataPrompt; }
            set
            {
                showNoDataPrompt = value;
                view.Invalidate();
            }
        }

        /// <summary>Prompt of the filter input.</summary>
        public string InputDataPrompt { get; set; }

        public bool PrintHeader { get; set; }

        public bool PrintFooter { get; set; }

        public bool PrintOrientationLandscape { get; set; }

        public bool PrintTorderelIcon { get; set; }

        /// <summary>Whether the layout differs from the saved settings (kept as set; LoadSettings clears it).</summary>
        public bool GridSettingsChanged { get; set; }

        /// <summary>The layout the grid starts with when no settings were saved.</summary>
        public GridSettings DefaultSettings { get; set; }

        public string DefaultSettingsContextKey { get; set; }

        public GridSettings UniversalLayoutGridSettings { get; set; }

        public string UniversalLayoutGridSettingsContext { get; set; }

        public object SimpleSearchProvider { get; set; }

        public object GotoSearchStrategy { get; set; }

        /// <summary>The host whose templates the grid's context menus are.</summary>
        [Browsable(false)]
        public ICommandBarHost CommandBarHost
        {
            get
            {
                if (commandBarHost == null && OwnerWorkItem != null)
                {
                    ICommandBarManager manager = OwnerWorkItem.Services.Get<ICommandBarManager>();
                    if (manager != null)
                    {
                        commandBarHost = manager.AddNewHost(null, OwnerWorkItem);
                    }
                }

                return commandBarHost;
            }
            set
            {
                commandBarHost = value;
                contextMenus.Clear();
            }
        }

        /// <summary>Key of the popup template shown on a right click on the rows.</summary>
        public string BodyContextMenuKey { get; set; }

        /// <summary>Key of the popup template shown on a right click on the column headers.</summary>
        public string HeaderContextMenuKey { get; set; }

        /// <summary>Key of the popup template shown on a right click on a group-by row.</summary>
        public string GroupByRowContextMenuKey { get; set; }

        /// <summary>Property whose value SelectedValue reads from the active row's object.</summary>
        public string ValueMember { get; set; }

        /// <summary>The ValueMember value of the active row; setting it activates the first row with that value.</summary>
        [Browsable(false)]
        public object SelectedValue
        {
            get
            {
                GridRow row = ActiveRow;
                GridColumn column = FindColumn(ValueMember);
                return row == null || column == null ? null : row.GetCellValue(column);
            }
            set
            {
                GridColumn column = FindColumn(ValueMember);
                if (column == null || value == null)
                {
                    return;
                }

                GridRow match = GetRows().FirstOrDefault(r => Equals(r.GetCellValue(column), value));
                if (match != null)
                {
                    ActiveRow = match;
                }
            }
        }

        /// <summary>The row with the focus; setting it makes it the only selected row.</summary>
        [Browsable(false)]
        public GridRow ActiveRow
        {
            get { return view.CurrentRow == null ? null : new GridRow(view.CurrentRow); }
            set
            {
                if (value == null)
                {
                    view.CurrentCell = null;
                    return;
                }

                DataGridViewRow row = value.Row;
                if (row.DataGridView != view)
                {
                    return;
                }

                if (view.CurrentRow == row && row.Selected && view.SelectedRows.Count == 1)
                {
                    return;
                }

                Quietly(() =>
                {
                    DataGridViewCell cell = row.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                    if (cell != null)
                    {
                        view.CurrentCell = cell;
                    }

                    view.ClearSelection();
                    row.Selected = true;
                });
            }
        }

        /// <summary>The cell with the focus.</summary>
        [Browsable(false)]
        public DataGridViewCell ActiveCell
        {
            get { return view.CurrentCell; }
            set { view.CurrentCell = value; }
        }

        /// <summary>The selected rows.</summary>
        [Browsable(false)]
        public GridSelection Selection
        {
            get
            {
                List<GridRow> selected = view.SelectedRows.Cast<DataGridViewRow>()
                    .OrderBy(r => r.Index)
                    .Select(r => new GridRow(r))
                    .ToList();
                return new GridSelection(selected);
            }
        }

        /// <summary>Number of rows shown.</summary>
        [Browsable(false)]
        public int VisibleRowCount
        {
            get { return view.Rows.GetRowCount(DataGridViewElementStates.Visible); }
        }

        /// <summary>The column of <paramref name="band"/> bound to the property <paramref name="key"/>.</summary>
        /// <exception cref="ArgumentException">The grid has no such column.</exception>
        public GridColumn GetColumn(int band, string key)
        {
            CheckBand(band);
            GridColumn column = FindColumn(key);
            if (column == null)
            {
                throw new ArgumentException("The grid has no column '" + key + "'.", "key");
            }

            return column;
        }

        /// <summary>The rows of band 0, in the order shown.</summary>
        public IList<GridRow> GetRows()
        {
            return GetRows(0);
        }

        /// <summary>The rows of <paramref name="band"/>, in the order shown.</summary>
        public IList<GridRow> GetRows(int band)
        {
            CheckBand(band);
            return view.Rows.Cast<DataGridViewRow>().Select(r => new GridRow(r)).ToList();
        }

        /// <summary>The <paramref name="visibleIndex"/>-th shown row, or null.</summary>
        public GridRow GetRowAtVisibleIndex(int visibleIndex)
        {
            DataGridViewRow row = view.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).ElementAtOrDefault(visibleIndex);
            return row == null || visibleIndex < 0 ? null : new GridRow(row);
        }

        /// <summary>The row showing the object at <paramref name="listIndex"/> of the data source, or null.</summary>
        public GridRow GetRowWithListIndex(int listIndex)
        {
            IList source = SourceList;
            if (source == null || listIndex < 0 || listIndex >= source.Count)
            {
                return null;
            }

            object item = source[listIndex];
            DataGridViewRow row = view.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ReferenceEquals(r.DataBoundItem, item));
            return row == null ? null : new GridRow(row);
        }

        /// <summary>The columns of <paramref name="band"/> the rows are sorted by.</summary>
        public IList<GridColumn> SortedColumns(int band)
        {
            CheckBand(band);
            return columns.Where(c => c.SortOrder != SortOrder.None).ToList();
        }

        /// <summary>Reads the objects of the data source again and redraws the grid.</summary>
        public override void Refresh()
        {
            Quietly(ReloadRows);
            base.Refresh();
        }

        /// <summary>
        /// Copies rows to the clipboard as tab-separated text, one line per row.
        /// </summary>
        /// <param name="band">The band (0).</param>
        /// <param name="operators">All shown rows or the selected rows.</param>
        /// <param name="includeCaptions">Whether a first line holds the column captions.</param>
        /// <param name="visibleColumnsOnly">Whether hidden columns are left out.</param>
        /// <param name="formattedValues">Whether cells are copied as shown or as their raw values.</param>
        /// <param name="columnOption">How empty cells are copied.</param>
        /// <param name="includeHiddenRows">Whether hidden rows are copied too.</param>
        public void Copy(int band, ClipboardOperators operators, bool includeCaptions, bool visibleColumnsOnly,
                         bool formattedValues, ClipboardColumnOption columnOption, bool includeHiddenRows)
        {
            CheckBand(band);
            List<GridColumn> copied = columns
                .Where(c => !visibleColumnsOnly || c.Visible)
                .OrderBy(c => c.DisplayIndex)
                .ToList();
            IEnumerable<DataGridViewRow> copiedRows = operators == ClipboardOperators.Selection
                ? view.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index)
                : view.Rows.Cast<DataGridViewRow>();

            var text = new StringBuilder();
            if (includeCaptions)
            {
                text.AppendLine(string.Join("\t", copied.Select(c => c.Caption)));
            }

            foreach (DataGridViewRow row in copiedRows.Where(r => includeHiddenRows || r.Visible))
            {
                var fields = copied.Select(c =>
                {
                    DataGridViewCell cell = row.Cells[c.Column.Index];
                    object value = formattedValues ? cell.FormattedValue : cell.Value;
                    return value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
                });
                if (columnOption == ClipboardColumnOption.CopyEmpty)
                {
                    text.AppendLine(string.Join("\t", fields));
                }
            }

            if (text.Length > 0)
            {
                Clipboard.SetText(text.ToString());
            }
        }

        /// <summary>The column layout of <paramref name="grid"/>, except the columns excluded from the settings.</summary>
        public object SaveSettings(ExtendedGrid grid)
        {
            if (grid == null)
            {
                throw new ArgumentNullException("grid");
            }

            var settings = new GridSettings { IsDirty = true };
            foreach (GridColumn column in grid.columns.Where(c => !c.ExcludeFromSettingsDialog))
            {
                settings.Columns.Add(new GridColumnSettings
                {
                    Key = column.Key,
                    Width = column.Width,
                    Visible = column.Visible,
                    DisplayIndex = column.DisplayIndex
                });
            }

            return settings;
        }

        /// <summary>Applies a saved column layout to <paramref name="grid"/>; null leaves it as it is.</summary>
        public void LoadSettings(ExtendedGrid grid, GridSettings settings)
        {
            if (grid == null)
            {
                throw new ArgumentNullException("grid");
            }

            if (settings == null || settings.Columns == null)
            {
                return;
            }

            foreach (GridColumnSettings saved in settings.Columns.OrderBy(c => c.DisplayIndex))
            {
                GridColumn column = grid.FindColumn(saved.Key);
                if (column == null || column.ExcludeFromSettingsDialog)
                {
                    continue;
                }

                column.Width = saved.Width;
                column.Visible = saved.Visible;
                column.DisplayIndex = saved.DisplayIndex;
            }

            grid.GridSettingsChanged = false;
        }

        private IList SourceList
        {
            get { return dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList; }
        }

        private static void CheckBand(int band)
        {
            if (band != 0)
            {
                throw new ArgumentOutOfRangeException("band", band, "The grid has one band (0).");
            }
        }

        private GridColumn FindColumn(string key)
        {
            return string.IsNullOrEmpty(key) ? null : columns.FirstOrDefault(c => c.Key == key);
        }

        /// <summary>One column per property of the source's objects; columns already there keep their settings.</summary>
        private void BuildColumns()
        {
            PropertyDescriptorCollection properties = dataSource == null
                ? new PropertyDescriptorCollection(new PropertyDescriptor[0])
                : ListBindingHelper.GetListItemProperties(dataSource);
            rows.Properties = properties;

            var kept = new List<GridColumn>();
            foreach (PropertyDescriptor property in properties)
            {
                GridColumn column = FindColumn(property.Name);
                if (column == null)
                {
                    DataGridViewColumn gridColumn = property.PropertyType == typeof(bool)
                        ? new DataGridViewCheckBoxColumn()
                        : new DataGridViewTextBoxColumn();
                    gridColumn.Name = property.Name;
                    gridColumn.DataPropertyName = property.Name;
                    gridColumn.HeaderText = property.DisplayName;
                    gridColumn.ReadOnly = property.IsReadOnly;
                    gridColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                    column = new GridColumn(gridColumn, property);
                }
                else
                {
                    column.Property = property;
                    if (ResetColumnCaption)
                    {
                        column.Caption = property.DisplayName;
                    }
                }

                kept.Add(column);
            }

            view.DataSource = null;
            view.Columns.Clear();
            columns.Clear();
            foreach (GridColumn column in kept)
            {
                view.Columns.Add(column.Column);
                columns.Add(column);
            }
        }

        /// <summary>Fills the rows from the source, keeping the sort order of the sorted column.</summary>
        private void ReloadRows()
        {
            object current = view.CurrentRow == null ? null : view.CurrentRow.DataBoundItem;
            rows.RaiseListChangedEvents = false;
            rows.Clear();
            IList source = SourceList;
            if (source != null)
            {
                foreach (object item in source)
                {
                    rows.Add(item);
                }
            }

            rows.RaiseListChangedEvents = true;
            if (view.DataSource == null && dataSource != null)
            {
                view.DataSource = rows;
            }
            else
            {
                rows.ResetBindings();
            }

            GridColumn sorted = columns.FirstOrDefault(c => c.SortOrder != SortOrder.None);
            if (sorted != null)
            {
                Sort(sorted, sorted.SortOrder);
            }

            if (current != null)
            {
                DataGridViewRow row = view.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ReferenceEquals(r.DataBoundItem, current));
                if (row != null)
                {
                    ActiveRow = new GridRow(row);
                }
            }

            view.Invalidate();
        }

        private void SourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                view.Invalidate();
                return;
            }

            Quietly(() =>
            {
                if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded
                    || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                    || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                {
                    BuildColumns();
                }

                ReloadRows();
            });
        }

        private void ViewColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0)
            {
                return;
            }

            GridColumn column = columns.FirstOrDefault(c => c.Column.Index == e.ColumnIndex);
            if (column != null)
            {
                Quietly(() => Sort(column, column.SortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending));
            }
        }

        /// <summary>
        /// Orders the rows by the column's cells, with its SortComparer or by value. The active row
        /// stays with its object, as the framework's grid keeps it; the DataGridView, reset, keeps
        /// the row position, so the screens moved to the object sorted into it (and saved the one
        /// being edited).
        /// </summary>
        private void Sort(GridColumn column, SortOrder order)
        {
            object current = view.CurrentRow == null ? null : view.CurrentRow.DataBoundItem;
            int index = column.Column.Index;
            IComparer comparer = column.SortComparer ?? new CellValueComparer(AlphaNumericComparisonMode);
            List<DataGridViewRow> shown = view.Rows.Cast<DataGridViewRow>().ToList();
            var positions = new Dictionary<DataGridViewRow, int>();
            for (int i = 0; i < shown.Count; i++)
            {
                positions[shown[i]] = i;
            }

            // Ties keep their current order, so sorting by a second column keeps the first as tiebreak.
            shown.Sort((a, b) =>
            {
                int result = comparer.Compare(a.Cells[index], b.Cells[index]);
                if (order == SortOrder.Descending)
                {
                    result = -result;
                }

                return result != 0 ? result : positions[a].CompareTo(positions[b]);
            });
            List<object> ordered = shown.Select(r => r.DataBoundItem).ToList();

            foreach (GridColumn other in columns)
            {
                other.SortOrder = SortOrder.None;
                other.Column.HeaderCell.SortGlyphDirection = SortOrder.None;
            }

            column.SortOrder = order;
            column.Column.HeaderCell.SortGlyphDirection = order;
            rows.RaiseListChangedEvents = false;
            rows.Clear();
            foreach (object item in ordered)
            {
                rows.Add(item);
            }

            rows.RaiseListChangedEvents = true;
            rows.ResetBindings();
            DataGridViewRow kept = view.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => current != null && ReferenceEquals(r.DataBoundItem, current));
            if (kept != null)
            {
                ActiveRow = new GridRow(kept);
            }
        }

        private void ViewCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            string key = e.RowIndex < 0 ? HeaderContextMenuKey : BodyContextMenuKey;
            if (e.RowIndex >= 0 && !view.Rows[e.RowIndex].Selected)
            {
                ActiveRow = new GridRow(view.Rows[e.RowIndex]);
            }

            ICommandBarHost host = CommandBarHost;
            if (host == null || string.IsNullOrEmpty(key))
            {
                view.ContextMenuStrip = null;
                return;
            }

            // Each popup is attached once; later clicks switch between the menus already made.
            ContextMenuStrip menu;
            if (!contextMenus.TryGetValue(key, out menu) || menu.IsDisposed)
            {
                host.AttachContextMenu(view, key);
                contextMenus[key] = view.ContextMenuStrip;
            }
            else
            {
                view.ContextMenuStrip = menu;
            }
        }

        /// <summary>
        /// Runs a change of the rows or of the selection without the selection events it causes on
        /// the way; the events are raised once afterwards when the selected objects differ.
        /// </summary>
        private void Quietly(Action change)
        {
            quiet++;
            try
            {
                change();
            }
            finally
            {
                quiet--;
            }

            ViewSelectionChanged(this, EventArgs.Empty);
        }

        private List<object> SelectedItems()
        {
            return view.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => r.DataBoundItem).ToList();
        }

        /// <summary>
        /// A new selection first goes to the SelectionChanging handlers; if one cancels, the old
        /// selection comes back and SelectionChanged is not raised. Changes the handlers make
        /// themselves raise no events of their own, and neither does a grid being disposed
        /// (Mono's DataGridView clears its selection on the way). A selection made while no handler
        /// listens (a list bound before the view subscribes) is not taken as reported: a click on
        /// the row reports it then, as the DataGridView raises nothing for its selected row. A grid
        /// left without rows reports no selection, as the framework's grid does (its users learn of
        /// an empty grid from DataSourceChanged): the entry screens took the emptied selection as
        /// their item, null, and deleting the last row showed "Object Graph cannot be null".
        /// </summary>
        private void ViewSelectionChanged(object sender, EventArgs e)
        {
            if (quiet > 0 || raising || Disposing || IsDisposed || SelectedItems().SequenceEqual(lastSelection) || view.Rows.Count == 0
                || (SelectionChanging == null && SelectionChanged == null))
            {
                return;
            }

            raising = true;
            try
            {
                var changing = new SelectionChangingEventArgs(Selection);
                SelectionChanging?.Invoke(this, changing);
                if (changing.Cancel)
                {
                    RestoreSelection();
                    return;
                }

                lastSelection = SelectedItems();
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(Selection));
                lastSelection = SelectedItems();
                lastCurrent = view.CurrentRow == null ? null : view.CurrentRow.DataBoundItem;
            }
            finally
            {
                raising = false;
            }
        }

        private void RestoreSelection()
        {
            quiet++;
            try
            {
                DataGridViewRow current = view.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ReferenceEquals(r.DataBoundItem, lastCurrent));
                DataGridViewCell cell = current == null ? null : current.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null)
                {
                    view.CurrentCell = cell;
                }

                view.ClearSelection();
                foreach (DataGridViewRow row in view.Rows)
                {
                    row.Selected = lastSelection.Any(item => ReferenceEquals(item, row.DataBoundItem));
                }
            }
            finally
            {
                quiet--;
            }
        }

        private void ViewPaint(object sender, PaintEventArgs e)
        {
            if (showNoDataPrompt && view.RowCount == 0 && !string.IsNullOrEmpty(noDataPrompt))
            {
                Rectangle area = view.DisplayRectangle;
                area.Y += view.ColumnHeadersVisible ? view.ColumnHeadersHeight : 0;
                TextRenderer.DrawText(e.Graphics, noDataPrompt, Font, area, SystemColors.GrayText,
                                      TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// The grid's DataGridView. A click or a key that moves to another row is one change of the
        /// selection, reported once when it is done, as .NET's DataGridView does; Mono's raises
        /// SelectionChanged on the way too, with the old row deselected and the new one not yet
        /// selected (an empty selection).
        /// </summary>
        private sealed class RowView : DataGridView
        {
            private readonly ExtendedGrid owner;

            public RowView(ExtendedGrid owner)
            {
                this.owner = owner;
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                owner.Quietly(() => base.OnMouseDown(e));
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                bool processed = false;
                owner.Quietly(() => processed = base.ProcessDataGridViewKey(e));
                return processed;
            }
        }

        /// <summary>The grid's rows: the source's objects in the order shown, typed like the source.</summary>
        private sealed class RowList : BindingList<object>, ITypedList
        {
            public PropertyDescriptorCollection Properties { get; set; }

            public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
            {
                return Properties ?? new PropertyDescriptorCollection(new PropertyDescriptor[0]);
            }

            public string GetListName(PropertyDescriptor[] listAccessors)
            {
                return string.Empty;
            }
        }

        /// <summary>Compares cells by value: numbers and dates as such, texts by the comparison mode.</summary>
        private sealed class CellValueComparer : IComparer
        {
            private readonly AlphaNumericComparisonMode mode;

            public CellValueComparer(AlphaNumericComparisonMode mode)
            {
                this.mode = mode;
            }

            public int Compare(object x, object y)
            {
                object a = ((DataGridViewCell)x).Value;
                object b = ((DataGridViewCell)y).Value;
                if (a == null || a == DBNull.Value)
                {
                    return b == null || b == DBNull.Value ? 0 : -1;
                }

                if (b == null || b == DBNull.Value)
                {
                    return 1;
                }

                var text = a as string;
                if (text != null || mode == AlphaNumericComparisonMode.ByAscii)
                {
                    string other = Convert.ToString(b, CultureInfo.CurrentCulture);
                    text = text ?? Convert.ToString(a, CultureInfo.CurrentCulture);
                    return mode == AlphaNumericComparisonMode.ByAscii
                        ? string.CompareOrdinal(text, other)
                        : string.Compare(text, other, StringComparison.CurrentCulture);
                }

                var comparable = a as IComparable;
                if (comparable != null && a.GetType() == b.GetType())
                {
                    return comparable.CompareTo(b);
                }

                return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
            }
        }
    }
}
