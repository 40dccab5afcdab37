/*
 * Turns clipboard data objects into ExClipObject entries and checks the type, title, content and
 * source URL that each format gives; null data gives no entry at all.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using ClipboardControlLib.Entries;
using Xunit;

namespace EvnoRel.Tests
{
    public class ExClipObjectTests
    {
        /// <summary>
        /// Clipboard HTML layout: header lines for Version and SourceURL, then the markup, with the
        /// fragment between the StartFragment and EndFragment comments.
        /// </summary>
        internal const string Html = "Version:0.9\r\nSourceURL:http://example.com/page\r\n<html><body><!--StartFragment--><b>bold</b><!--EndFragment--></body></html>";

        internal static DataObject HtmlData()
        {
            DataObject data = new DataObject();
            // The HTML is offered as UTF-8 bytes in a stream, next to plain text.
            data.SetData("HTML Format", new MemoryStream(Encoding.UTF8.GetBytes(Html)));
            data.SetData("Text", "bold");
            return data;
        }

        [Fact]
        public void TextBecomesContentWithItsFirstLineAsTitle()
        {
            DataObject data = new DataObject();
            data.SetData("Text", "\r\n  first line of a note that is rather long  \r\nsecond");
            ExClipObject clip = ExClipObject.ProcessClipboardObject(data);
            Assert.Equal(ClipType.Text, clip.ClipType);
            // The title is the first line with text, trimmed and cut to 32 characters plus "...",
            // while the content keeps the text untouched.
            Assert.Equal("first line of a note that is rat...", clip.Title);
            Assert.StartsWith("\r\n  first line", clip.Content);
        }

        [Fact]
        public void RtfIsKeptAsRtfContent()
        {
            DataObject data = new DataObject();
            data.SetData("Rich Text Format", @"{\rtf1 hello}");
            data.SetData("Text", "hello");
            ExClipObject clip = ExClipObject.ProcessClipboardObject(data);
            Assert.Equal(ClipType.RTF, clip.ClipType);
            Assert.Equal("hello", clip.Title);
            Assert.Equal(@"{\rtf1 hello}", clip.RTFContent);
        }

        [Fact]
        public void HtmlGivesItsFragmentAndSourceUrl()
        {
            ExClipObject clip = ExClipObject.ProcessClipboardObject(HtmlData());
            Assert.Equal(ClipType.Html, clip.ClipType);
            Assert.Equal("<b>bold</b>", clip.RTFContent);
            // TrimEnd allows for a carriage return left at the end of the SourceURL header line.
            Assert.Equal("http://example.com/page", clip.Url.TrimEnd('\r'));
            Assert.Equal("bold", clip.Content);
        }

        [Fact]
        public void NullDataGivesNoObject()
        {
            Assert.Null(ExClipObject.ProcessClipboardObject(null));
        }
    }
}
