// Stand-in for DevComponents.DotNetBar.Controls (commercial, not served by any registry): text box,
// check box, combo box, group panel, grid and grid columns on their System.Windows.Forms
// counterparts. Styling properties are kept and otherwise ignored.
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

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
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

    public class DataGridViewComboBoxExColumn : DataGridViewComboBoxColumn
    {
        public ComboBoxStyle DropDownStyle { get; set; }
    }
}
