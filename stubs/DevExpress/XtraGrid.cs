// Stand-in for the DevExpress WinForms grid: a GridControl that shows its MainView's columns
// in a read-only DataGridView, with the filter row, focus, double click and display text
// events that the inquiry forms use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }

        /// <summary>
        /// The DataSet relation whose child rows the level shows; no bound DataSet here has one,
        /// so a level shows nothing.
        /// </summary>
        public string RelationName { get; set; }

        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        internal const int InvalidRowHandle = int.MinValue;

        private readonly DataGridView grid = new DataGridView();
        private readonly Panel filterRow = new Panel();
        private DataTable dataSource;
        private DataView rows;
        private int focusedRow = InvalidRowHandle;
        private bool binding;

        public GridControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AutoGenerateColumns = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.CurrentCellChanged += delegate { CheckFocusedRow(); };
            grid.CellFormatting += grid_CellFormatting;
            grid.DoubleClick += delegate { if (MainGridView != null) MainGridView.RaiseDoubleClick(); };
            grid.ColumnWidthChanged += delegate { LayoutFilterRow(); };
            grid.Scroll += delegate { LayoutFilterRow(); };

            filterRow.Dock = DockStyle.Top;
            filterRow.Height = 22;
            filterRow.Visible = false;

            // The control docked last is laid out first, so the filter row sits above the grid.
            Controls.Add(grid);
            Controls.Add(filterRow);
        }

        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();

        /// <summary>
        /// The table whose rows the grid lists; null empties it.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = (DataTable)value;
                Bind();
            }
        }

        private GridView MainGridView
        {
            get { return MainView as GridView; }
        }

        internal int FocusedRowHandle
        {
            get { return grid.CurrentCell == null ? InvalidRowHandle : grid.CurrentCell.RowIndex; }
        }

        /// <summary>
        /// The focused row's value of the field, found whatever its case; null where the row or
        /// the field is missing.
        /// </summary>
        internal object GetFocusedRowCellValue(string fieldName)
        {
            int handle = FocusedRowHandle;
            if (handle < 0)
            {
                return null;
            }
            DataRowView row = (DataRowView)grid.Rows[handle].DataBoundItem;
            return row.Row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            BuildColumns();
        }

        private void BuildColumns()
        {
            grid.Columns.Clear();
            filterRow.Controls.Clear();
            if (MainGridView == null)
            {
                return;
            }

            foreach (GridColumn column in MainGridView.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewTextBoxColumn shown = new DataGridViewTextBoxColumn();
                shown.Name = column.Name;
                shown.HeaderText = column.Caption;
                shown.Width = column.Width;
                shown.Tag = column;
                if (column.AppearanceCell.Options.UseTextOptions)
                {
                    shown.DefaultCellStyle.Alignment = ToAlignment(column.AppearanceCell.TextOptions.HAlignment);
                    if (column.AppearanceCell.TextOptions.WordWrap == WordWrap.Wrap)
                    {
                        shown.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    }
                }
                if (column.AppearanceHeader.Options.UseTextOptions)
                {
                    shown.HeaderCell.Style.Alignment = ToAlignment(column.AppearanceHeader.TextOptions.HAlignment);
                }
                grid.Columns.Add(shown);

                TextBox filter = new TextBox();
                filter.Tag = column;
                filter.TextChanged += delegate { ApplyFilter(); };
                filterRow.Controls.Add(filter);
            }
            filterRow.Visible = MainGridView.OptionsView.ShowAutoFilterRow;
            LayoutFilterRow();
        }

        private static DataGridViewContentAlignment ToAlignment(HorzAlignment alignment)
        {
            switch (alignment)
            {
                case HorzAlignment.Center:
                    return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far:
                    return DataGridViewContentAlignment.MiddleRight;
                default:
                    return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        private void Bind()
        {
            binding = true;
            grid.DataSource = null;
            foreach (DataGridViewColumn shown in grid.Columns)
            {
                // PostgreSQL returns unquoted names in lower case: bind to the table's own name.
                string fieldName = ((GridColumn)shown.Tag).FieldName;
                shown.DataPropertyName = (dataSource != null && dataSource.Columns.Contains(fieldName)) ? dataSource.Columns[fieldName].ColumnName : fieldName;
            }
            rows = (dataSource == null) ? null : new DataView(dataSource);
            ApplyFilter();
            grid.DataSource = rows;
            if (grid.CurrentCell == null && grid.Rows.Count > 0 && grid.Columns.Count > 0)
            {
                grid.CurrentCell = grid.Rows[0].Cells[0];
            }
            binding = false;

            focusedRow = InvalidRowHandle;
            CheckFocusedRow();
        }

        private void CheckFocusedRow()
        {
            int handle = FocusedRowHandle;
            if (binding || handle == focusedRow)
            {
                return;
            }
            focusedRow = handle;
            if (MainGridView != null)
            {
                MainGridView.RaiseFocusedRowChanged(new FocusedRowChangedEventArgs(handle));
            }
        }

        /// <summary>
        /// Keeps the rows whose value contains the text typed in the filter row, for every
        /// column that has text there.
        /// </summary>
        private void ApplyFilter()
        {
            if (rows == null)
            {
                return;
            }

            List<string> conditions = new List<string>();
            foreach (TextBox filter in filterRow.Controls)
            {
                string fieldName = ((GridColumn)filter.Tag).FieldName;
                if (filter.Text.Length > 0 && rows.Table.Columns.Contains(fieldName))
                {
                    conditions.Add("CONVERT([" + rows.Table.Columns[fieldName].ColumnName + "], 'System.String') LIKE '%" + EscapeLike(filter.Text) + "%'");
                }
            }
            rows.RowFilter = string.Join(" AND ", conditions);
        }

        private static string EscapeLike(string text)
        {
            StringBuilder escaped = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    escaped.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    escaped.Append("''");
                }
                else
                {
                    escaped.Append(c);
                }
            }
            return escaped.ToString();
        }

        private void LayoutFilterRow()
        {
            int left = (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0) - grid.HorizontalScrollingOffset;
            for (int i = 0; i < filterRow.Controls.Count; i++)
            {
                int width = grid.Columns[i].Width;
                filterRow.Controls[i].SetBounds(left, 0, width, filterRow.Height);
                left += width;
            }
        }

        private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            GridColumn column = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            CustomColumnDisplayTextEventArgs args = new CustomColumnDisplayTextEventArgs(e.RowIndex, column, e.Value, FormatValue(column, e.Value));
            if (MainGridView != null)
            {
                MainGridView.RaiseCustomColumnDisplayText(args);
            }
            e.Value = args.DisplayText;
            e.FormattingApplied = true;
        }

        private static string FormatValue(GridColumn column, object value)
        {
            IFormattable formattable = value as IFormattable;
            if (column.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString) && formattable != null)
            {
                return formattable.ToString(column.DisplayFormat.FormatString, CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle)
        {
            FocusedRowHandle = focusedRowHandle;
        }

        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int rowHandle, GridColumn column, object value, string displayText)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
            DisplayText = displayText;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridView : BaseView
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        /// <summary>
        /// Negative when no row has focus.
        /// </summary>
        public int FocusedRowHandle
        {
            get { return GridControl == null ? GridControl.InvalidRowHandle : GridControl.FocusedRowHandle; }
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GridControl == null ? null : GridControl.GetFocusedRowCellValue(fieldName);
        }

        public event EventHandler DoubleClick;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        internal void RaiseDoubleClick()
        {
            if (DoubleClick != null) DoubleClick(this, EventArgs.Empty);
        }

        internal void RaiseFocusedRowChanged(FocusedRowChangedEventArgs e)
        {
            if (FocusedRowChanged != null) FocusedRowChanged(this, e);
        }

        internal void RaiseCustomColumnDisplayText(CustomColumnDisplayTextEventArgs e)
        {
            if (CustomColumnDisplayText != null) CustomColumnDisplayText(this, e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class ColumnOptions
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TextOptionsUse
    {
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class ColumnAppearance
    {
        public TextOptionsUse Options { get; } = new TextOptionsUse();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class DisplayFormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    /// <summary>
    /// The grid shows every Visible column in VisibleIndex order; the whole grid is read-only,
    /// so OptionsColumn is only kept.
    /// </summary>
    public class GridColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 75;
        public ColumnOptions OptionsColumn { get; } = new ColumnOptions();
        public ColumnAppearance AppearanceCell { get; } = new ColumnAppearance();
        public ColumnAppearance AppearanceHeader { get; } = new ColumnAppearance();
        public DisplayFormatInfo DisplayFormat { get; } = new DisplayFormatInfo();
    }
}
