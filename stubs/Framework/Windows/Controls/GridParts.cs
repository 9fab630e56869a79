// Stand-in for the framework's extended controls (Torderel.Framework.Windows.Controls): the
// column, row, selection, event and settings types of ExtendedGrid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using Torderel.Framework.SettingsModel;

namespace Torderel.Framework.Windows.Controls
{
    /// <summary>A column of an ExtendedGrid: one property of the bound objects.</summary>
    public class GridColumn
    {
        private Alignment captionAlignment = Alignment.Left;
        private Alignment dataAlignment = Alignment.Left;

        internal GridColumn(DataGridViewColumn column, PropertyDescriptor property)
        {
            Column = column;
            Property = property;
        }

        internal DataGridViewColumn Column { get; private set; }

        internal PropertyDescriptor Property { get; set; }

        /// <summary>The name of the bound property.</summary>
        public string Key
        {
            get { return Column.DataPropertyName; }
        }

        public string Caption
        {
            get { return Column.HeaderText; }
            set { Column.HeaderText = value; }
        }

        public bool Visible
        {
            get { return Column.Visible; }
            set { Column.Visible = value; }
        }

        /// <summary>The .NET format string the cells are shown with.</summary>
        public string Format
        {
            get { return Column.DefaultCellStyle.Format; }
            set { Column.DefaultCellStyle.Format = value; }
        }

        public int DisplayIndex
        {
            get { return Column.DisplayIndex; }
            set
            {
                int count = Column.DataGridView != null ? Column.DataGridView.Columns.Count : 1;
                Column.DisplayIndex = Math.Max(0, Math.Min(value, count - 1));
            }
        }

        public int Width
        {
            get { return Column.Width; }
            set { Column.Width = value; }
        }

        public int MinWidth
        {
            get { return Column.MinimumWidth; }
            set { Column.MinimumWidth = Math.Max(2, value); }
        }

        public string ToolTipText
        {
            get { return Column.ToolTipText; }
            set { Column.ToolTipText = value; }
        }

        /// <summary>How cells are activated; both values let them be edited unless the grid is read-only.</summary>
        public Activation CellActivation { get; set; }

        /// <summary>Compares two cells (objects with a Value property) when the column is sorted.</summary>
        public IComparer SortComparer { get; set; }

        public Alignment CaptionAlignment
        {
            get { return captionAlignment; }
            set
            {
                captionAlignment = value;
                Column.HeaderCell.Style.Alignment = ToCellAlignment(value);
            }
        }

        public Alignment DataAlignment
        {
            get { return dataAlignment; }
            set
            {
                dataAlignment = value;
                Column.DefaultCellStyle.Alignment = ToCellAlignment(value);
            }
        }

        /// <summary>Whether the column is left out of the grid's saved settings.</summary>
        public bool ExcludeFromSettingsDialog { get; set; }

        /// <summary>Direction the column is sorted in; None when it is not sorted.</summary>
        internal SortOrder SortOrder { get; set; }

        private static DataGridViewContentAlignment ToCellAlignment(Alignment alignment)
        {
            switch (alignment)
            {
                case Alignment.Center:
                    return DataGridViewContentAlignment.MiddleCenter;
                case Alignment.Right:
                case Alignment.MiddleRight:
                    return DataGridViewContentAlignment.MiddleRight;
                default:
                    return DataGridViewContentAlignment.MiddleLeft;
            }
        }
    }

    /// <summary>A row of an ExtendedGrid: one bound object.</summary>
    public class GridRow
    {
        internal GridRow(DataGridViewRow row)
        {
            Row = row;
        }

        internal DataGridViewRow Row { get; private set; }

        /// <summary>The object the row shows.</summary>
        public object BindedObject
        {
            get { return Row.DataBoundItem; }
        }

        /// <summary>The row's place among the visible rows; -1 when it is hidden.</summary>
        public int VisibleIndex
        {
            get
            {
                if (!Row.Visible || Row.DataGridView == null)
                {
                    return -1;
                }

                int index = 0;
                foreach (DataGridViewRow other in Row.DataGridView.Rows)
                {
                    if (other == Row)
                    {
                        return index;
                    }

                    if (other.Visible)
                    {
                        index++;
                    }
                }

                return -1;
            }
        }

        /// <summary>The value of the row's object in the column's property.</summary>
        public object GetCellValue(GridColumn column)
        {
            if (column == null)
            {
                throw new ArgumentNullException("column");
            }

            object item = BindedObject;
            return item == null || column.Property == null ? Row.Cells[column.Column.Index].Value : column.Property.GetValue(item);
        }

        public override bool Equals(object obj)
        {
            var other = obj as GridRow;
            return other != null && other.Row == Row;
        }

        public override int GetHashCode()
        {
            return Row.GetHashCode();
        }
    }

    /// <summary>The selected rows of an ExtendedGrid, in list order.</summary>
    public class GridSelection
    {
        internal GridSelection(IList<GridRow> rows)
        {
            Rows = rows;
        }

        public IList<GridRow> Rows { get; private set; }
    }

    /// <summary>Raised when the grid's selection is about to change; Cancel keeps the old selection.</summary>
    public class SelectionChangingEventArgs : CancelEventArgs
    {
        public SelectionChangingEventArgs(GridSelection newSelection)
        {
            NewSelection = newSelection;
        }

        /// <summary>The selection the grid is about to take.</summary>
        public GridSelection NewSelection { get; private set; }
    }

    /// <summary>Raised when the grid's selection has changed.</summary>
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(GridSelection selection)
        {
            Selection = selection;
        }

        public GridSelection Selection { get; private set; }
    }

    /// <summary>The layout of a grid's columns, as the settings manager stores it.</summary>
    [Serializable]
    public class GridSettings : ISettings
    {
        public GridSettings()
        {
            Columns = new List<GridColumnSettings>();
        }

        public List<GridColumnSettings> Columns { get; set; }

        /// <summary>Whether the layout changed since it was read or written.</summary>
        [XmlIgnore]
        public bool IsDirty { get; set; }

        /// <summary>The layout is complete as it stands; nothing to prepare.</summary>
        public void PrepareSaving()
        {
        }
    }

    /// <summary>The layout of one column.</summary>
    [Serializable]
    public class GridColumnSettings
    {
        public string Key { get; set; }

        public int Width { get; set; }

        public bool Visible { get; set; }

        public int DisplayIndex { get; set; }
    }
}
