// Stand-in for DevComponents.DotNetBar.Controls (commercial, not served by any registry): text box,
// check box, combo box, group panel, grid and grid columns on their System.Windows.Forms
// counterparts. Styling properties are kept and otherwise ignored; where Mono's controls act
// otherwise than Windows', the stand-ins act as on Windows.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        private readonly ElementStyle _border = new ElementStyle();

        public ElementStyle Border { get { return _border; } }
        public bool PreventEnterBeep { get; set; }
    }

    public class CheckBoxX : CheckBox
    {
        private readonly ElementStyle _backgroundStyle = new ElementStyle();

        public ElementStyle BackgroundStyle { get { return _backgroundStyle; } }
        public eDotNetBarStyle Style { get; set; }
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public bool AutoItemHeight { get; set; }

        /// <summary>
        /// A click gives the combo the focus before its list drops, as on Windows: under Mono a
        /// click leaves the focus where it was, and a pick then arrives with Focused false.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Focused)
                Focus();
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Draws each item's text when the list is owner-drawn, as the real control does, then
        /// raises DrawItem.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// A container with its Text as caption.
    /// </summary>
    public class GroupPanel : GroupBox
    {
        private readonly ElementStyle _style = new ElementStyle();
        private readonly ElementStyle _styleMouseDown = new ElementStyle();
        private readonly ElementStyle _styleMouseOver = new ElementStyle();

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public bool DrawTitleBox { get; set; }
        public ElementStyle Style { get { return _style; } }
        public ElementStyle StyleMouseDown { get { return _styleMouseDown; } }
        public ElementStyle StyleMouseOver { get { return _styleMouseOver; } }
    }

    public class DataGridViewX : DataGridView
    {
        /// <summary>
        /// Raised for row headers too, with column index -1, as on Windows: Mono raises the
        /// DataGridView's own CellMouseDown and CellMouseMove for data cells only.
        /// </summary>
        public new event DataGridViewCellMouseEventHandler CellMouseDown;
        public new event DataGridViewCellMouseEventHandler CellMouseMove;

        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 0)
                base.OnCellMouseDown(e);
            if (CellMouseDown != null)
                CellMouseDown(this, e);
        }

        protected override void OnCellMouseMove(DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 0)
                base.OnCellMouseMove(e);
            if (CellMouseMove != null)
                CellMouseMove(this, e);
        }

        /// <summary>
        /// The row a current cell change moves to (-1 outside one): Mono raises RowLeave also on
        /// a move within the row, and such a RowLeave is not passed on.
        /// </summary>
        private int _nextRow = -1;

        /// <summary>
        /// The row whose RowLeave and RowValidating the current cell change has raised already (-1
        /// outside one), and whether BoundRowCollection.Remove is taking a row out.
        /// </summary>
        private int _leftRow = -1;
        private bool _removing;

        /// <summary>
        /// Set when a move to another row was refused, so that a click keeps the current cell selected.
        /// </summary>
        private bool _rowHeld;

        /// <summary>
        /// The row added to the bound table when the new row was entered, until a value is put in,
        /// and its values as added.
        /// </summary>
        private DataRow _added;
        private object[] _addedValues;

        /// <summary>
        /// A move to another row first leaves the current one (LeaveRow), and a cancelled
        /// RowValidating keeps the current cell in that row, where the handler may have put it, as
        /// on Windows. While the new row is entered, Mono moves the binding position to the last
        /// row it has, which would move the current cell there: that move is refused.
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            if (_nextRow >= 0 && _nextRow == NewRowIndex && rowIndex != _nextRow)
                return false;
            if (CurrentCell != null && (rowIndex != CurrentCell.RowIndex || columnIndex != CurrentCell.ColumnIndex))
                EndUnchangedEdit();
            DataGridViewRow left = CurrentRow;
            bool leaving = _nextRow == -1 && !_removing && left != null && rowIndex >= 0 && rowIndex != left.Index && !left.IsNewRow;
            if (leaving && !(EndEdit() && LeaveRow(new DataGridViewCellEventArgs(CurrentCell.ColumnIndex, left.Index))))
            {
                _rowHeld = true;
                return false;
            }
            int outer = _nextRow;
            int outerLeft = _leftRow;
            _nextRow = rowIndex;
            _leftRow = leaving ? left.Index : -1;
            try
            {
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
            finally
            {
                _nextRow = outer;
                _leftRow = outerLeft;
            }
        }

        /// <summary>
        /// Ends an edit that changed nothing without writing the cell's shown value back, as Windows
        /// does: Mono writes it back, which turns an empty cell into "" and an unticked check box into
        /// false, and raises CellValueChanged for that.
        /// </summary>
        private void EndUnchangedEdit()
        {
            DataGridViewCell cell = CurrentCell;
            IDataGridViewEditingControl control = EditingControl as IDataGridViewEditingControl;
            IDataGridViewEditingCell editingCell = cell as IDataGridViewEditingCell;
            if (cell == null || !cell.IsInEditMode || cell.OwningRow.IsNewRow
                || (control != null && control.EditingControlValueChanged) || (editingCell != null && editingCell.EditingCellValueChanged))
                return;
            CancelEdit();
            OnCellEndEdit(new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex));
        }

        protected override void OnLeave(EventArgs e)
        {
            EndUnchangedEdit();
            base.OnLeave(e);
        }

        /// <summary>
        /// Leaving a row raises RowLeave, then RowValidating, as Windows does (Mono never raises
        /// RowValidating); false when it is cancelled. A row added on entering the new row and left
        /// empty is taken out of the table again before its RowLeave, with no RowValidating, as
        /// Windows drops an untouched new row.
        /// </summary>
        private bool LeaveRow(DataGridViewCellEventArgs e)
        {
            DataRowView left = Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (_added != null && left != null && left.Row == _added)
            {
                bool untouched = true;
                for (int i = 0; i < _addedValues.Length; i++)
                    untouched &= Equals(_added[i], _addedValues[i]) || (_addedValues[i] == DBNull.Value && "".Equals(_added[i]));
                if (untouched)
                {
                    DataRow empty = _added;
                    BeginInvoke((MethodInvoker)delegate
                    {
                        DataRowView current = CurrentRow == null ? null : CurrentRow.DataBoundItem as DataRowView;
                        if (_added == empty && (current == null || current.Row != empty))
                        {
                            empty.Delete();
                            _added = null;
                            base.OnRowLeave(e);
                        }
                    });
                    return true;
                }
                _added = null;
            }
            base.OnRowLeave(e);
            DataGridViewCellCancelEventArgs validating = new DataGridViewCellCancelEventArgs(e.ColumnIndex, e.RowIndex);
            OnRowValidating(validating);
            return !validating.Cancel;
        }

        /// <summary>
        /// Mono's own RowLeave is passed on (LeaveRow) only where no move to another row raised it
        /// first (a row taken out, the grid cleared); a cancel cannot hold the row there.
        /// </summary>
        protected override void OnRowLeave(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == _nextRow || e.RowIndex == _leftRow || e.RowIndex < 0 || Rows[e.RowIndex].IsNewRow)
                return;
            LeaveRow(e);
        }

        /// <summary>
        /// While Mono binds, it takes the last bound row for the new row, which is not there yet,
        /// and would edit it as empty and then write the empty text back: no edit is begun there.
        /// </summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            e.Cancel = e.RowIndex == NewRowIndex && Rows[e.RowIndex].DataBoundItem != null;
            if (!e.Cancel)
                base.OnCellBeginEdit(e);
        }

        /// <summary>
        /// On a grid bound to a DataTable, Mono's own handling of the new row leaves an empty data
        /// row plus an unbound row that takes the typing: once the new row is entered (and not
        /// left at once), a row is added to the table here and the cell moves into it.
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            DataTable table = DataSource as DataTable;
            if (table == null)
            {
                base.OnUserAddedRow(e);
                return;
            }
            int column = CurrentCell == null ? 0 : CurrentCell.ColumnIndex;
            BeginInvoke((MethodInvoker)delegate
            {
                if (CurrentRow == null || !CurrentRow.IsNewRow)
                    return;
                if (_added == null)
                {
                    _added = table.NewRow();
                    table.Rows.Add(_added);
                    _addedValues = _added.ItemArray;
                }
                CurrentCell = Rows[table.DefaultView.Count - 1].Cells[column];
            });
        }

        /// <summary>
        /// Rows whose Remove takes a bound row out of its data, as on Windows (Mono's takes it
        /// out of the grid only, and the row stays in the table).
        /// </summary>
        private class BoundRowCollection : DataGridViewRowCollection
        {
            public BoundRowCollection(DataGridView grid)
                : base(grid)
            {
            }

            public override void Remove(DataGridViewRow dataGridViewRow)
            {
                DataRowView item = dataGridViewRow.DataBoundItem as DataRowView;
                DataGridViewX grid = (DataGridViewX)DataGridView;
                if (item == null)
                    base.Remove(dataGridViewRow);
                else
                {
                    grid._removing = true;
                    item.Delete();
                    grid._removing = false;
                }
            }
        }

        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new BoundRowCollection(this);
        }

        /// <summary>
        /// Mono's link cells in added rows leave out their column's UseColumnTextForLinkValue, so
        /// they show no text and take no click: it is set on them when they are shown.
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewLinkColumn link = e.ColumnIndex < 0 ? null : Columns[e.ColumnIndex] as DataGridViewLinkColumn;
            if (link != null && link.UseColumnTextForLinkValue && e.RowIndex >= 0)
            {
                ((DataGridViewLinkCell)Rows[e.RowIndex].Cells[e.ColumnIndex]).UseColumnTextForLinkValue = true;
                e.Value = link.Text;
            }
            base.OnCellFormatting(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            EndUnchangedEdit();
            _rowHeld = false;
            base.OnMouseDown(e);
            if (_rowHeld && CurrentCell != null)
            {
                ClearSelection();
                CurrentCell.Selected = true;
            }
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader)
                OnCellMouseDown(new DataGridViewCellMouseEventArgs(-1, hit.RowIndex, e.X, e.Y - hit.RowY, e));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader)
                OnCellMouseMove(new DataGridViewCellMouseEventArgs(-1, hit.RowIndex, e.X, e.Y - hit.RowY, e));
        }
    }

    /// <summary>
    /// A read-only text column.
    /// </summary>
    public class DataGridViewLabelXColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewLabelXColumn()
        {
            ReadOnly = true;
        }
    }

    /// <summary>
    /// A date and time column, shown and edited in its format.
    /// </summary>
    public class DataGridViewDateTimeInputColumn : DataGridViewTextBoxColumn
    {
        private readonly ElementStyle _backgroundStyle = new ElementStyle();
        private readonly MonthCalendarItem _monthCalendar = new MonthCalendarItem();
        private string _customFormat;
        private eDateTimePickerFormat _format;

        public DataGridViewDateTimeInputColumn()
        {
            CellTemplate = new DataGridViewDateTimeInputCell();
        }

        public ElementStyle BackgroundStyle { get { return _backgroundStyle; } }
        public MonthCalendarItem MonthCalendar { get { return _monthCalendar; } }

        public string CustomFormat
        {
            get { return _customFormat; }
            set { _customFormat = value; ApplyFormat(); }
        }

        public eDateTimePickerFormat Format
        {
            get { return _format; }
            set { _format = value; ApplyFormat(); }
        }

        public eHorizontalAlignment InputHorizontalAlignment
        {
            get { return DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter ? eHorizontalAlignment.Center : eHorizontalAlignment.Left; }
            set { DefaultCellStyle.Alignment = value == eHorizontalAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft; }
        }

        private void ApplyFormat()
        {
            DefaultCellStyle.Format = _format == eDateTimePickerFormat.ShortTime ? "HH:mm" : _customFormat;
        }
    }

    /// <summary>
    /// A date cell whose empty text is stored as the style's DataSourceNullValue (DBNull), as on
    /// Windows: Mono's cells parse it to DateTime.MinValue.
    /// </summary>
    public class DataGridViewDateTimeInputCell : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            if (cellStyle != null && Equals(formattedValue, cellStyle.NullValue))
                return cellStyle.DataSourceNullValue;
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }

    public class DataGridViewComboBoxExColumn : DataGridViewComboBoxColumn
    {
        public ComboBoxStyle DropDownStyle { get; set; }
    }
}
