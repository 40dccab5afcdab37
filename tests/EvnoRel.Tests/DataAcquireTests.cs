using System.Windows.Forms;
using EvnoRel.DataAcquisition;
using Khendys.Controls;
using Xunit;

namespace EvnoRel.Tests
{
    public class DataAcquireTests
    {
        private static DataAcquire Acquire(DataObject data, ExRichTextBox box)
        {
            Clipboard.SetDataObject(data, true);
            DataAcquire acquire = new DataAcquire();
            acquire.CheckDataFormat();
            acquire.ProcessClipboardData(box);
            return acquire;
        }

        [Fact]
        public void ClipboardTextIsPastedIntoTheBox()
        {
            ExRichTextBox box = new ExRichTextBox();
            DataObject data = new DataObject();
            data.SetData(DataFormats.Text, "plain note");
            DataAcquire acquire = Acquire(data, box);
            Assert.Equal(DataFormat.Text, acquire.InputDataType);
            Assert.Equal("plain note", acquire.Text);
            Assert.Equal("plain note", box.Text);
        }

        [Fact]
        public void ClipboardRtfIsPastedAndKept()
        {
            ExRichTextBox box = new ExRichTextBox();
            DataObject data = new DataObject();
            data.SetData(DataFormats.Rtf, @"{\rtf1\ansi rich {\b note}}");
            data.SetData(DataFormats.Text, "rich note");
            DataAcquire acquire = Acquire(data, box);
            Assert.Equal(DataFormat.Rtf, acquire.InputDataType);
            Assert.Equal("rich note", box.Text.Trim());
            Assert.Equal(box.Text, acquire.Text);
            Assert.Equal(box.Rtf, acquire.Rtf);
        }

        [Fact]
        public void ClipboardHtmlKeepsItsFragment()
        {
            ExRichTextBox box = new ExRichTextBox();
            DataAcquire acquire = Acquire(ExClipObjectTests.HtmlData(), box);
            Assert.Equal(DataFormat.Html, acquire.InputDataType);
            Assert.Equal("<b>bold</b>", acquire.TextData);
            Assert.Equal(acquire.TextData, acquire.Rtf);
            Assert.Equal(string.Empty, acquire.Text);
        }
    }
}
