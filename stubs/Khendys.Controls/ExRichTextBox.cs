// Stand-in for Khendys.Controls.ExRichTextBox (not served by any registry): a RichTextBox that
// appends RTF and inserts text and images at the caret.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Khendys.Controls
{
    public enum RtfColor { Black, White }

    public class ExRichTextBox : RichTextBox
    {
        public RtfColor HiglightColor { get; set; }
        public RtfColor TextColor { get; set; }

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
