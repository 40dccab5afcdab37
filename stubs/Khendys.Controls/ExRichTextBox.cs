// Stand-in for Khendys.Controls.ExRichTextBox (not served by any registry): a RichTextBox that
// appends RTF, inserts text and images at the caret, and gives and pastes RTF that keeps Chinese.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Khendys.Controls
{
    public enum RtfColor { Black, White }

    public class ExRichTextBox : RichTextBox
    {
        public RtfColor HiglightColor { get; set; }
        public RtfColor TextColor { get; set; }

        /// <summary>
        /// The content as RTF. Mono writes a character above U+00FF as \' and four hex digits,
        /// which no RTF reader takes back; such a character is written as \uN? here.
        /// </summary>
        public new string Rtf
        {
            get
            {
                string text = Text;
                return Regex.Replace(base.Rtf, @"\\'([0-9A-F]{4})", delegate (Match m)
                {
                    int c = Convert.ToInt32(m.Groups[1].Value, 16);
                    return c > 0xFF && text.IndexOf((char)c) >= 0 ? @"\u" + (short)c + "?" : m.Value;
                });
            }
            set { base.Rtf = value; }
        }

        /// <summary>
        /// Pastes the clipboard at the caret: its RTF as RTF, else its text as text (Mono's own
        /// paste reads plain text through its RTF reader, which turns Chinese into "?").
        /// </summary>
        public new void Paste()
        {
            InsertTextAsRtf(Clipboard.GetData(DataFormats.Rtf) as string ?? Clipboard.GetText());
        }

        /// <summary>
        /// Ctrl+V and Shift+Insert paste as Paste does.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData != (Keys.Control | Keys.V) && keyData != (Keys.Shift | Keys.Insert))
                return base.ProcessCmdKey(ref msg, keyData);
            Paste();
            return true;
        }

        /// <summary>
        /// Adds an RTF document at the end of the content.
        /// </summary>
        public void AppendRtf(string rtf)
        {
            Select(TextLength, 0);
            SelectedRtf = rtf;
        }

        /// <summary>
        /// Inserts text at the caret; an RTF document goes in as such, other text as plain text.
        /// </summary>
        public void InsertTextAsRtf(string text)
        {
            if (text != null && text.StartsWith(@"{\rtf"))
                SelectedRtf = text;
            else
                SelectedText = text;
        }

        /// <summary>
        /// Inserts an image at the caret, as a PNG picture in the RTF.
        /// </summary>
        public void InsertImage(Image image)
        {
            StringBuilder rtf = new StringBuilder();
            rtf.AppendFormat(@"{{\rtf1{{\pict\pngblip\picw{0}\pich{1}\picwgoal{2}\pichgoal{3} ",
                image.Width, image.Height, image.Width * 15, image.Height * 15);
            using (MemoryStream png = new MemoryStream())
            {
                image.Save(png, ImageFormat.Png);
                foreach (byte b in png.ToArray())
                    rtf.Append(b.ToString("x2"));
            }
            rtf.Append("}}");
            SelectedRtf = rtf.ToString();
        }
    }
}
