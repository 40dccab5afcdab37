// Stand-in for DevComponents.DotNetBar (commercial, not served by any registry): the forms, buttons,
// labels, panels, balloon tip and menu item the project uses, on System.Windows.Forms. Styling
// properties are kept and otherwise ignored.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { StyleManagerControlled, Office2007 }
    public enum eButtonColor { OrangeWithBackground, BlueWithBackground, BlueOrb }
    public enum eCornerType { Square, Rectangular, Rounded }
    public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder, PanelText, BarBackground, BarBackground2, BarDockedBorder, ItemText, ItemPressedBackground, ItemPressedBackground2 }
    public enum eBorderType { SingleLine }
    public enum eStyleBorderType { Solid }
    public enum eStyleTextAlignment { Near, Center }
    public enum eShortcut { AltDown = (int)(Keys.Alt | Keys.Down) }

    public class Office2007Form : Form
    {
        public int BottomLeftCornerSize { get; set; }
        public int BottomRightCornerSize { get; set; }
    }

    public class OfficeForm : Office2007Form
    {
    }

    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public string Class { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public Font Font { get; set; }
        public string Name { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public Color TextColor { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
    }

    public class ColorEx
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ItemStyle
    {
        private readonly ColorEx _backColor1 = new ColorEx();
        private readonly ColorEx _backColor2 = new ColorEx();
        private readonly ColorEx _borderColor = new ColorEx();
        private readonly ColorEx _foreColor = new ColorEx();

        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get { return _backColor1; } }
        public ColorEx BackColor2 { get { return _backColor2; } }
        public ColorEx BorderColor { get { return _borderColor; } }
        public ColorEx ForeColor { get { return _foreColor; } }
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class LabelX : Label
    {
        private readonly ElementStyle _backgroundStyle = new ElementStyle();

        public ElementStyle BackgroundStyle { get { return _backgroundStyle; } }

        public StringAlignment TextAlignment
        {
            get { return TextAlign == ContentAlignment.MiddleCenter ? StringAlignment.Center : TextAlign == ContentAlignment.MiddleRight ? StringAlignment.Far : StringAlignment.Near; }
            set { TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft; }
        }
    }

    public class PanelEx : Panel
    {
        private readonly ItemStyle _style = new ItemStyle();

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get { return _style; } }
    }

    /// <summary>
    /// Shows a caption and a text for a control in a balloon when the pointer rests on it and,
    /// with ShowBalloonOnFocus, when it gets the focus.
    /// </summary>
    public class BalloonTip : Component
    {
        private readonly ToolTip _tip = new ToolTip();
        private readonly Dictionary<Control, string> _captions = new Dictionary<Control, string>();

        public BalloonTip()
        {
            _tip.IsBalloon = true;
            _tip.Popup += delegate (object sender, PopupEventArgs e)
            {
                string caption;
                _tip.ToolTipTitle = e.AssociatedControl != null && _captions.TryGetValue(e.AssociatedControl, out caption) ? caption : string.Empty;
            };
        }

        public Image CaptionImage { get; set; }

        public bool ShowBalloonOnFocus { get; set; }

        public void SetBalloonCaption(Control control, string caption)
        {
            _captions[control] = caption;
        }

        public void SetBalloonText(Control control, string text)
        {
            _tip.SetToolTip(control, text);
            control.Enter += delegate
            {
                if (ShowBalloonOnFocus)
                    _tip.Show(text, control, 0, control.Height);
            };
            control.Leave += delegate { _tip.Hide(control); };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _tip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A menu item; its sub-items are found by name.
    /// </summary>
    public class ButtonItem : ToolStripMenuItem
    {
        public ButtonItem(string name, string text)
            : base(text)
        {
            Name = name;
        }

        public ToolStripItemCollection SubItems
        {
            get { return DropDownItems; }
        }
    }
}
