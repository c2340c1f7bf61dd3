// Stands in for the DevExpress library (DevExpress.XtraGrid); written from this project's callers, on a hosted System.Windows.Forms.DataGridView.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Imitates a few DevExpress grid classes on a WinForms DataGridView that fills the
    /// GridControl. Setting DataSource or MainView, ending initialization, or changing a column
    /// rebuilds that inner grid from the view's visible columns. A row handle here is simply the
    /// DataGridView row index. Check-edit cells are toggled by the control itself and then raise
    /// the editor's Click, while text cells pass through the CustomColumnDisplayText event. The
    /// embedded navigator is only a name holder here, unlike DevExpress, where it is a control with
    /// record buttons.
    /// </summary>
    public class ControlNavigator { public string Name { get; set; } = ""; }
    public class ViewRepositoryCollection : NotifyCollection<BaseView> { }

    /// <summary>The DataGridView inside a GridControl (its only child control).</summary>
    public class HostedDataGridView : DataGridView
    {
        /// <summary>Replays a left click at the centre of the cell (MouseDown, Click, MouseClick, MouseUp), so the
        /// DataGridView raises its usual cell events: a check-box cell toggles, and the GridControl gets MouseClick.
        /// The cell must be on screen (scroll first with FirstDisplayedScrollingRowIndex if needed).</summary>
        public void PerformCellClick(int rowIndex, int columnIndex)
        {
            var r = GetCellDisplayRectangle(columnIndex, rowIndex, false);
            var m = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            OnMouseDown(m); OnClick(m); OnMouseClick(m); OnMouseUp(m);
        }
    }

    /// <summary>Shows the rows of DataSource (a DataTable, bound directly so row handles are row indexes) in MainView's columns.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        readonly HostedDataGridView grid = new HostedDataGridView
        {
            Name = "dataGridView", Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false,
            AllowUserToDeleteRows = false, AllowUserToResizeRows = false, AllowUserToOrderColumns = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 20,
            BackgroundColor = SystemColors.Window,
        };
        BaseView mainView; object dataSource; int init;

        public GridControl()
        {
            Size = new Size(400, 200);
            Controls.Add(grid);
            grid.CellFormatting += OnCellFormatting;
            grid.CellContentClick += OnCellContentClick;
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.MouseClick += (s, e) => OnMouseClick(new MouseEventArgs(e.Button, e.Clicks, e.X + grid.Left, e.Y + grid.Top, e.Delta));
        }

        internal HostedDataGridView Grid => grid;
        internal DataTable Table => dataSource as DataTable ?? (dataSource as DataView)?.Table;
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null && value.GridControl != this) value.GridControl = this; Rebuild(); }
        }
        /// <summary>Setting it (even to the same table again) rebinds, so reloaded rows show.</summary>
        public object DataSource { get => dataSource; set { dataSource = value; Rebuild(); } }
        public void BeginInit() => init++;
        public void EndInit() { init = Math.Max(0, init - 1); Rebuild(); }
        public override void Refresh() { grid.Invalidate(); base.Refresh(); }

        internal void Rebuild()
        {
            if (init > 0 || (mainView?.Initializing ?? false)) return;
            var view = mainView as ColumnView;
            var table = Table;
            grid.DataSource = null;
            grid.Columns.Clear();
            grid.AutoGenerateColumns = view == null || view.Columns.Count == 0;
            if (!grid.AutoGenerateColumns)
                foreach (var c in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
                {
                    bool check = c.ColumnEdit is RepositoryItemCheckEdit;
                    DataGridViewColumn dc = check ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    dc.Name = c.Name; dc.HeaderText = c.Caption; dc.Width = Math.Max(5, c.Width); dc.Tag = c;
                    // Header clicks never sort in this stub, unlike DevExpress, where a grid view
                    // lets users sort by clicking a column header by default.
                    dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    // Text cells cannot be edited in place here, unlike DevExpress, where cells
                    // are editable unless the view or the column turns editing off.
                    dc.ReadOnly = true; // check cells are toggled by OnCellContentClick; other cells are display-only
                    var tc = string.IsNullOrEmpty(c.FieldName) || table == null ? null : table.Columns[c.FieldName];
                    dc.DataPropertyName = tc?.ColumnName ?? "";
                    grid.Columns.Add(dc);
                }
            if (mainView is GridView gv)
                grid.AlternatingRowsDefaultCellStyle.BackColor = gv.OptionsView.EnableAppearanceOddRow ? Color.FromArgb(235, 240, 250) : Color.Empty;
            grid.DataSource = dataSource;
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(grid.Columns[e.ColumnIndex].Tag is GridColumn col) || !(mainView is ColumnView view)) return;
            if (col.ColumnEdit is RepositoryItemCheckEdit)
            {
                if (!(e.Value is bool)) { e.Value = false; e.FormattingApplied = true; }
                return;
            }
            object v = view.GetRowCellValue(e.RowIndex, col.FieldName) ?? DBNull.Value;
            string text = v is DateTime d ? d.ToString("d") : Convert.ToString(v);
            var args = new CustomColumnDisplayTextEventArgs(col, e.RowIndex, v, text);
            view.RaiseCustomColumnDisplayText(args);
            e.Value = args.DisplayText;
            e.FormattingApplied = true;
        }

        void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !Enabled || !(grid.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
            if (!(col.ColumnEdit is RepositoryItemCheckEdit edit) || !col.OptionsColumn.AllowEdit || !(mainView is ColumnView view)) return;
            var row = view.GetDataRow(e.RowIndex);
            var dc = row == null || string.IsNullOrEmpty(col.FieldName) ? null : row.Table.Columns[col.FieldName];
            if (dc == null) return;
            view.FocusedRowHandle = e.RowIndex;
            row[dc] = !(row[dc] is bool b && b);
            row.EndEdit();
            grid.InvalidateRow(e.RowIndex);
            edit.RaiseClick();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        bool allowEdit = true, allowFocus = true;
        internal event EventHandler Changed;
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool AllowFocus { get => allowFocus; set { allowFocus = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class GridColumn : Component
    {
        string caption = "", fieldName = "", name = ""; bool visible; int visibleIndex = -1, width = 75; RepositoryItem edit;
        public GridColumn() { OptionsColumn.Changed += (s, e) => Changed(); }
        void Changed() => View?.OnChanged();
        public ColumnView View { get; internal set; }
        public string Name { get => name; set { name = value ?? ""; Changed(); } }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        /// <summary>Matched to the data source's column without regard to case.</summary>
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get => edit; set { edit = value; Changed(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
    }

    public class GridColumnCollection : NotifyCollection<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); }
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid; int init;
        public string Name { get; set; } = "";
        public GridControl GridControl
        {
            get => grid;
            set { grid = value; if (value != null && value.MainView == null) value.MainView = this; }
        }
        internal bool Initializing => init > 0;
        public void BeginInit() => init++;
        public void EndInit() { init = Math.Max(0, init - 1); OnChanged(); }
        internal void OnChanged() { if (init == 0 && grid?.MainView == this) grid.Rebuild(); }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, int rowHandle, object value, string displayText)
        { Column = column; RowHandle = rowHandle; Value = value; DisplayText = displayText; }
        public GridColumn Column { get; }
        public int RowHandle { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class ColumnView : BaseView
    {
        public ColumnView() { Columns = new GridColumnCollection(this); Columns.Changed += (s, e) => OnChanged(); }
        public GridColumnCollection Columns { get; }
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        internal void RaiseCustomColumnDisplayText(CustomColumnDisplayTextEventArgs e) => CustomColumnDisplayText?.Invoke(this, e);
        DataGridView Grid => GridControl?.MainView == this ? GridControl.Grid : null;

        /// <summary>The current row's index; setting it moves the current row.</summary>
        public int FocusedRowHandle
        {
            get { var g = Grid; return g == null || g.Rows.Count == 0 ? GridControl.InvalidRowHandle : g.CurrentCell?.RowIndex ?? 0; }
            set
            {
                var g = Grid;
                if (g == null || value < 0 || value >= g.Rows.Count) return;
                int c = g.CurrentCell?.ColumnIndex ?? -1;
                if (c < 0 || !g.Columns[c].Visible) c = g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Visible)?.Index ?? -1;
                if (c >= 0) g.CurrentCell = g[c, value];
            }
        }
        public DataRow GetDataRow(int rowHandle)
        {
            var g = Grid;
            if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count && g.Rows[rowHandle].DataBoundItem is DataRowView v) return v.Row;
            var t = GridControl?.Table;
            return t != null && rowHandle >= 0 && rowHandle < t.Rows.Count ? t.Rows[rowHandle] : null;
        }
        /// <summary>Value of the field (name matched without regard to case), or null.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetDataRow(rowHandle);
            var dc = row == null || string.IsNullOrEmpty(fieldName) ? null : row.Table.Columns[fieldName];
            return dc == null ? null : row[dc];
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Both options are stored but never read in this stub, unlike DevExpress, where they change
    /// how the focused cell and the selected rows are drawn.
    /// </summary>
    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; public bool UseIndicatorForSelection { get; set; } = true; }
    public class GridOptionsView { public bool EnableAppearanceOddRow { get; set; } }

    public class GridView : ColumnView
    {
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        /// <summary>Point in GridControl client coordinates; RowHandle is below 0 when not on a row.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo { RowHandle = GridControl.InvalidRowHandle };
            var g = GridControl?.Grid;
            if (g == null) return hi;
            var h = g.HitTest(pt.X - g.Left, pt.Y - g.Top);
            if (h.RowIndex >= 0 && (h.Type == DataGridViewHitTestType.Cell || h.Type == DataGridViewHitTestType.RowHeader))
            {
                hi.RowHandle = h.RowIndex;
                if (h.ColumnIndex >= 0) hi.Column = g.Columns[h.ColumnIndex].Tag as DevExpress.XtraGrid.Columns.GridColumn;
            }
            return hi;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; internal set; }
    }
}
