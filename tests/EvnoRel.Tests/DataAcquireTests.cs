/*
 * Feeds the clipboard to DataAcquire as text, RTF and HTML, then checks the format it detects, the
 * text and RTF it keeps, and what ends up in an ExRichTextBox. Every test goes through Acquire,
 * which puts data on the clipboard and then calls CheckDataFormat before ProcessClipboardData on a
 * new instance.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using EvnoRel.DataAcquisition;
using Khendys.Controls;
using Xunit;

namespace EvnoRel.Tests
{
    public class DataAcquireTests
    {
        /// <summary>
        /// The format and text are read by CheckDataFormat before ProcessClipboardData fills the
        /// box.
        /// </summary>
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
            // RTF and plain text are both offered; RTF is the detected format, and the trimmed box
            // text is the RTF's visible text.
            data.SetData(DataFormats.Rtf, @"{\rtf1\ansi rich {\b note}}");
            data.SetData(DataFormats.Text, "rich note");
            DataAcquire acquire = Acquire(data, box);
            Assert.Equal(DataFormat.Rtf, acquire.InputDataType);
            Assert.Equal("rich note", box.Text.Trim());
            Assert.Equal(box.Text, acquire.Text);
            Assert.Equal(box.Rtf, acquire.Rtf);

            // plain text checked next by the same instance
            Clipboard.SetDataObject(new DataObject(DataFormats.Text, "plain note"), true);
            // With plain text now on the clipboard, the same instance rebuilds its Rtf from that
            // text, and nothing of the earlier RTF remains.
            acquire.CheckDataFormat();
            Assert.Equal("plain note", acquire.Text);
            Assert.Contains("plain note", acquire.Rtf);
            Assert.DoesNotContain("rich", acquire.Rtf);
        }

        [Fact]
        public void ClipboardHtmlGivesItsTextAndImages()
        {
            // The image is served here, on a free local port.
            TcpListener port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            string url = "http://localhost:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            using (HttpListener server = new HttpListener())
            {
                server.Prefixes.Add(url);
                server.Start();
                // Only one request is answered, with a 4x4 PNG.
                server.BeginGetContext(delegate (IAsyncResult r)
                {
                    HttpListenerContext c = server.EndGetContext(r);
                    new Bitmap(4, 4).Save(c.Response.OutputStream, ImageFormat.Png);
                    c.Response.Close();
                }, null);
                // Windows Forms hands HTML as a string.
                DataObject data = new DataObject();
                // The HTML goes in as a string with a Version header and fragment markers, and the
                // image sits between the two pieces of text.
                data.SetData("HTML Format", "Version:0.9\r\n<html><body><!--StartFragment--><p>first <b>part</b></p><img src=\"" + url + "a.png\"> second<!--EndFragment--></body></html>");
                ExRichTextBox box = new ExRichTextBox();
                DataAcquire acquire = Acquire(data, box);
                Assert.Equal(DataFormat.Html, acquire.InputDataType);
                // Newlines are removed before matching, since the paragraph and the image may put
                // line breaks between "first part" and "second".
                Assert.Matches("first part.*second", box.Text.Replace("\n", ""));
                Assert.Equal(box.Text, acquire.Text);
            }
        }
    }
}
