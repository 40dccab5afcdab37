/*
 * Reads the current clipboard content, records its kind and text, and then pastes it into a given
 * ExRichTextBox. CheckDataFormat classifies the clipboard through ExClipObject, fills TextData and
 * sometimes Text and Rtf, and stores one private handler in ProcessFormat; ProcessClipboardData
 * later runs that handler, so the two calls must come in that order. The Text and RTF handlers
 * paste the live clipboard, while the HTML handler splits the fragment on img tags, downloads each
 * http image and inserts the remaining pieces as RTF. After the RTF and HTML handlers, Text and
 * Rtf hold the box's whole content.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClipboardControlLib.Entries;
using Khendys.Controls;

namespace EvnoRel.DataAcquisition
{
    public class DataAcquire : IDataAcquirable
    {
        #region private impl of IDataAcquirable member 
        private DataFormat _inputDataType;
        private string _pattern;
        /// <summary>
        /// Handler chosen by CheckDataFormat; it stays null until then, and CheckDataFormat keeps
        /// the previous one when the clipboard gives no object.
        /// </summary>
        private ProcessFormatDelegate ProcessFormat;

        public DataAcquire()
        {
            _inputDataType = DataFormat.Unchecked;
            _pattern = @"(\<img[^\>]+src\s*=\s*['""]?(?<Img>http://[^\s'""]+)['""]?[^\>]*\>)";
        }
        #endregion

        #region implementation of IDataAcquirable member

        public DataFormat InputDataType
        {
            get { return this._inputDataType; }
            set { this._inputDataType = value; }
        }


        public string TextData
        {
            get;
            set;
        }

        public string Text
        {
            get;
            set;
        }

        public string Rtf
        {
            get;
            set;
        }

        public Bitmap ScreenShot()
        {
            throw new NotSupportedException();
        }

        public void CheckDataFormat()
        {
            ExClipObject clipObject = ExClipObject.ProcessClipboardObject(Clipboard.GetDataObject());
            // When nothing is readable, the earlier TextData, format and handler are left as they
            // were.
            if (clipObject == null) return;
            
            TextData = null;
            switch (clipObject.ClipType)
            {
                case ClipType.Text:
                    this._inputDataType = DataFormat.Text;
                    TextData = clipObject.Content;
                    Text = clipObject.Content;
                    Rtf = ConvertTextToRTF(clipObject.Content);
                    ProcessFormat = ProcessText;
                    break;
                // Text and Rtf are not set here; ProcessRtf fills them from the box after pasting.
                case ClipType.RTF:
                    TextData = clipObject.RTFContent;
                    this._inputDataType = DataFormat.Rtf;
                    ProcessFormat = ProcessRtf;
                    break;
                case ClipType.Html:
                    // TextData takes the HTML fragment; ProcessHtml2 pastes its text and images
                    // and then fills Text and Rtf from the box.
                    TextData = clipObject.RTFContent;
                    Text = string.Empty;
                    Rtf = TextData;
                    this._inputDataType = DataFormat.Html;
                    ProcessFormat = ProcessHtml2;
                    break;
                default:
                    // No handler, so a later ProcessClipboardData pastes nothing.
                    this._inputDataType = DataFormat.Unknown;
                    ProcessFormat = null;
                    break;
            }

            ExClipObject.Clear();    
        }

        public void ProcessClipboardData(ExRichTextBox ertbContainer)
        {
            if (ProcessFormat != null)
            {
                ProcessFormat(ertbContainer);
            }
        }
        #endregion

        #region private implementation of IDataAcquirable member

        /// <summary>
        /// Strips tags first, then decodes a few entities; "&amp;amp;" is decoded last, so
        /// "&amp;amp;lt;" ends up as the text "&amp;lt;".
        /// </summary>
        private string RemoveHtml(string html)
        {
            string str=html;
            //使用正则表达式匹配模式字符串, 并替换为string.Empty.
            Regex regex = new Regex(@"<[^>]+>|</[^>]+>", RegexOptions.Compiled | RegexOptions.IgnoreCase);
            str = regex.Replace(str, string.Empty);
            str = str.Replace("&nbsp;", " ");
            str = str.Replace("&shy;", "\u00AD");
            str = str.Replace("&#160;", " ");
            str = str.Replace("&#173;", "\u00AD");
            str = str.Replace("&bull;", "•");
            str = str.Replace("&lt;", "<");
            str = str.Replace("&gt;", ">");
            str = str.Replace("&amp;", "&");
            return str.Trim();
        }

        //将一般文本转换为RTF格式.
        private string ConvertTextToRTF(string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            // A throwaway box lets the control produce the RTF; it is disposed before returning.
            using (var rtb = new ExRichTextBox())
            {
                //将文本内容设置到临时RichTextBox上,以便使RTB自动转换为Rtf文本内容.
                rtb.Text = text;
                return rtb.Rtf;
            }
        }

        private string[] GetContentFromHtml(string html)
        {
            if (string.IsNullOrEmpty(html))
                return null;

            //gets the split strings of html. includes matches collection. 
            return Regex.Split(html, _pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        private void ExtractRtfFromHtml(ExRichTextBox ertbContainer, string[] content, List<string> imageUrls)
        {
            if (ertbContainer == null || content == null)
                return;

            try
            {
                //Loops through the array of content strings. html img annotation is contained in imageUrls list.
                HttpWebRequest httpRequest = null;
                for (int i = 0; i < content.Length; i++)
                {
                    // An element equal to a collected URL is downloaded and inserted as an image;
                    // the tag element from the split is not in the list, so it falls to the text
                    // branch, where stripping leaves an empty string.
                    if (imageUrls != null && imageUrls.Contains(content[i]))
                    {
                        httpRequest = (HttpWebRequest)WebRequest.Create(content[i]);
                        using (WebResponse httpResponse = httpRequest.GetResponse())
                        {
                            using (Stream stream = httpResponse.GetResponseStream())
                            {
                                ertbContainer.InsertImage(System.Drawing.Image.FromStream(stream));  
                            }
                        }

                    }
                    else
                    {
                        // Text pieces are tag-stripped and entity-decoded, converted to RTF and
                        // inserted into the box.
                        ertbContainer.InsertTextAsRtf(ConvertTextToRTF(RemoveHtml(content[i])));
                    }
                }
                // These are read after all inserts, so any content the box already had is
                // included.
                Text = ertbContainer.Text;
                Rtf = ertbContainer.Rtf;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //Using the Regex class to get the collection of img links.
        private List<string> RetrieveImagesFromHtml(string html)
        {
            List<string> urls = null;
            Regex regex = new Regex(_pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);

            MatchCollection matches = regex.Matches(html);
            // Returns null, not an empty list, when there is no match; ExtractRtfFromHtml accepts
            // null and then treats every piece as text.
            if (matches.Count > 0)
            {
                urls = new List<string>(matches.Count);
                foreach (Match match in matches)
                {
                    if (match.Groups["Img"].Success)
                    {
                        urls.Add(match.Groups["Img"].Value);
                    }
                }
            }

            return urls;
        }

        private void ProcessText(ExRichTextBox ertbContainer)
        {
            // Pastes whatever the clipboard holds at call time; Text and Rtf were already set by
            // CheckDataFormat.
            if (ertbContainer != null)
                ertbContainer.Paste();
        }
        
        private void ProcessRtf(ExRichTextBox ertbContainer)
        {
            if (ertbContainer != null)
            {
                ertbContainer.Paste();
                Text = ertbContainer.Text;
                Rtf = ertbContainer.Rtf;
            }
        }

        private void ProcessHtml(ExRichTextBox ertbContainer)
        {
            
        }


        private void ProcessHtml2(ExRichTextBox ertbContainer)
        {
            if (ertbContainer != null)
            {
                // URLs are collected before splitting, since the split pieces are matched against
                // that list.
                List<string> imageUrls = RetrieveImagesFromHtml(TextData);
                string[] htmlTexts = GetContentFromHtml(TextData);
                ExtractRtfFromHtml(ertbContainer, htmlTexts, imageUrls);
            }
        }
        #endregion
    }
}
