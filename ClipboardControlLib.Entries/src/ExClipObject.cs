/*
 * Wraps one clipboard or drag-and-drop data object into a record a list view can show: a kind, a
 * short title, text, RTF or HTML content, an image or audio bytes, and an icon index. The
 * data-object constructor tests formats in a fixed priority order and hands off to exactly one
 * Process method. That method fills the fields, or sets the kind to None when that kind's filter
 * flag is off. Only when a kind was chosen does ProcessRawData copy every format into the parallel
 * slot buffers. ProcessClipboardObject is the static entry point: it rejects null or format-less
 * objects, turns every filter on, and counts accepted clips in a static counter that Clear resets.
 */
#region using directives
using System;
using System.Drawing;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

#endregion
namespace ClipboardControlLib.Entries {
	/// <summary>
	/// None marks an object whose kind was filtered out or never set; the data-object constructor
	/// skips raw processing for it.
	/// </summary>
	public enum ClipType {
		None,
		Audio,
		Text,
		RTF,
		Image,
		Html,
		Drop,
		Raw,
		Custom
	};

    /// <summary>
	/// Extended Clip Object
	/// </summary>
	public class ExClipObject {
		/// <summary>
		/// The setter is public, so callers can change ClipType while OriginalType keeps the kind
		/// chosen at capture.
		/// </summary>
		public ClipType ClipType { get { return _type; } set { _type = value; } }
		public ClipType OriginalType { get { return _orgType; } set { _orgType = value; } }

		private ClipType _type = ClipType.None;
		private ClipType _orgType = ClipType.None;
		public string Title = String.Empty;
		public string Content = String.Empty;
		public string RTFContent = String.Empty;
		public string Url = String.Empty;
		public Image InnerImage = null;
		/// <summary>
		/// These four arrays are read by slot number. ProcessRawData fills slot cnt for each format
		/// it handles and skips EnhancedMetafile without using a slot, so after a skipped entry the
		/// slots run one behind DataFormatsArr.
		/// </summary>
		public bool[] FormatStatus = new bool[BUFFER_SIZE];
		public string[] DataFormatsArr = new string[BUFFER_SIZE];
		public string[] RawDataBuffers = new string[BUFFER_SIZE];
		public byte[][] RawByteBuffers = new byte[BUFFER_SIZE][];
		public Byte[] AudioData = null;
		/// <summary>
		/// Icon index per kind as set below: 0 text, 1 RTF, 2 image, 3 raw, 4 HTML, 5 audio, 6 file
		/// drop, 7 custom.
		/// </summary>
		public int ImageIndex = 0;
		public bool IsViewingRaw = false;
		/// <summary>
		/// Caps the slot buffers; a 31st handled format makes ProcessRawData throw
		/// InvalidDataException.
		/// </summary>
		private const int BUFFER_SIZE = 30;

		#region constructors
		public ExClipObject() {
		}

		/// <summary>
		/// Takes title and image as given, with no format detection and no raw buffers filled.
		/// </summary>
		public ExClipObject(String txt, Image img) {
			Title = txt;
			_type = ClipType.Image;
			_orgType = ClipType.Image;
			InnerImage = img;
			ImageIndex = 2;
		}

        public ExClipObject(IDataObject data, FilterActiveOptions filterFlags) {
            // Wraps other IDataObject implementations so that GetFormats and GetData can be called
            // on a DataObject.
            DataObject clipInjectorData = data as DataObject ?? new DataObject(data);

            // The first matching format wins. An object offering both Rich Text Format and Text
            // becomes RTF, and one with a bitmap plus text becomes Image.
            if (ContainsFormat(clipInjectorData, "ClipInjectorPlus")) {
                ProcessCustom(clipInjectorData);
            } else if (ContainsFormat(clipInjectorData, "DeviceIndependentBitmap") ||
                ContainsFormat(clipInjectorData, "Bitmap") ||
                ContainsFormat(clipInjectorData, "System.Drawing.Bitmap")) {
                ProcessDib(clipInjectorData, filterFlags.IsFilterImageActive);
            } else if (ContainsFormat(clipInjectorData, "Rich Text Format")) {
                ProcessRtf(clipInjectorData, filterFlags.IsFilterRtfActive);
            } else if (ContainsFormat(clipInjectorData, "HTML Format")) {
                ProcessHtml(clipInjectorData, filterFlags.IsFilterHtmlActive);
            } else if (ContainsFormat(clipInjectorData, "DragContext")) {
                ProcessFileDrop(clipInjectorData, filterFlags.IsFilterDropActive);
            } else if (ContainsFormat(clipInjectorData, "Text")) {
                ProcessText(clipInjectorData, filterFlags.IsFilterTextActive);
            } else if (ContainsFormat(clipInjectorData, "FileNameW")) {
                ProcessFileName(clipInjectorData, filterFlags);
            } else {
                ProcessUnknown(clipInjectorData, filterFlags.IsFilterRawActive);
            }

            // A filtered-out object keeps type None and empty buffers.
            if (_type != ClipType.None)
                ProcessRawData(clipInjectorData);
        }

		#endregion
		#region processing functions
		private void ProcessCustom(DataObject data) {
			_type = ClipType.Custom;
			_orgType = ClipType.Custom;
			ImageIndex = 7;
			Title = "Custom Format";
			Content = (String)data.GetData("ClipInjectorPlus");
			RTFContent = (String)data.GetData("Rich Text Format");
		}

		private void ProcessRtf(DataObject data, bool active) {
			//flags - not active
			if(!active) {
				_type = ClipType.None;
			} else {
				_type = ClipType.RTF;
				_orgType = ClipType.RTF;
				ImageIndex = 1;
				// With no Text format, txt is null and GetTrimmedLine turns that into an empty
				// title.
				String txt = (String)data.GetData("Text");
				String rtf = (String)data.GetData("Rich Text Format");
				Title = GetTrimmedLine(txt);
				RTFContent = rtf;
			}
		}
		
		private void ProcessText(DataObject data, bool active) {
			//flags - not active
			if(!active) {
				_type = ClipType.None;
			} else {
				_type = ClipType.Text;
				_orgType = ClipType.Text;
				ImageIndex = 0;
				Content = (String)data.GetData("Text");
				Title = GetTrimmedLine(Content);
			}
		}

		/// <summary>
		/// No bitmap is read here; ProcessRawData sets InnerImage when one of the formats yields a
		/// Bitmap.
		/// </summary>
		private void ProcessDib(DataObject data, bool active) {
			//flags - not active
			if(!active) {
				_type = ClipType.None;
			} else {
				_type = ClipType.Image;
				_orgType = ClipType.Image;
				ImageIndex = 2;
				Title = "Image (Unknown Source)";
			}
		} 

		private void ProcessHtml(DataObject data, bool active) {
			//flags - not active
			if(!active) {
				_type = ClipType.None;
			} else {
				string txt = String.Empty;
				_type = ClipType.Html;
				_orgType = ClipType.Html;
				ImageIndex = 4;
				txt = (String)data.GetData("Text");
				Content = txt;
				Title = GetTrimmedLine(txt);
				// Windows Forms hands the HTML as a string, other sources as a stream whose bytes
				// are read as UTF-8; either is searched for SourceURL and the fragment markers.
				object html = data.GetData("HTML Format");
				MemoryStream ms = html as MemoryStream;

				try {
					if (ms == null) {
						txt = (String)html;
					} else {
						// Rewinds so the whole stream is copied, whatever its current position.
						ms.Position = 0;

						byte[] htmlByteBuffer = new byte[ms.Length];
						ms.Read(htmlByteBuffer, 0, (int)ms.Length);
						txt = Encoding.UTF8.GetString(htmlByteBuffer);
					}
				} finally {
					// The stream is released once its bytes are copied; the string path holds
					// nothing to release.
					if (ms != null) ms.Dispose();
				}

				Regex rxp = new Regex(@"SourceURL:.*");
				Match m = rxp.Match(txt);

				if(m.Success) {
					// Drops the ten characters of "SourceURL:" so only the address remains.
					Url = m.Value.Substring(10);

					// Falls back to the URL when the Text format gave no title.
					if(Title.Length == 0)
						Title = Url;
				}

				// Adding 20 skips the "<!--StartFragment-->" marker itself. If the end marker is
				// missing, end is -1, len is negative and RTFContent becomes empty. Otherwise
				// RTFContent holds the HTML fragment, not RTF.
				int start = txt.IndexOf("<!--StartFragment-->") + 20;
				int end = txt.IndexOf("<!--EndFragment-->");
				int len = end - start;

				if (len <= 0)
					RTFContent = String.Empty;
				else
					RTFContent = txt.Substring(start, len);
			}
		}

		private void ProcessFileName(DataObject data, FilterActiveOptions filterFlags) { 
			// Only the first name is used; an empty array throws.
			String[] tmpStr = (String[])data.GetData("FileNameW");

			if (tmpStr.Length > 0)
				Content = tmpStr[0];
			else 
				throw new InvalidDataException("ProcessWave: FileNameW length 0");

			// A ".wav" ending in any letter case goes to audio; other names are tested against the
			// image extension pattern.
			if(Content.EndsWith(".wav", StringComparison.OrdinalIgnoreCase))
				ProcessWave(data, filterFlags.IsFilterAudioActive);
			else {
				//handle images
                try {
					// Case-insensitive. The word boundaries need a letter or digit before the dot
					// and none after the extension, so "photo.PNG" matches and "a.pngx" does not.
					// An exception from ProcessImage, such as an unreadable file, is replaced by
					// InvalidProgramException.
					Regex rxp = new Regex(@"(?i-)(\b\.bmp\b|\b\.png\b|\b\.jpg\b|\b\.jpeg\b|\b\.gif\b|\b\.ico\b)");
					Match m = rxp.Match(Content);
					if(m.Success)
						ProcessImage(data, filterFlags.IsFilterImageActive);
					else
						ProcessOther(data, filterFlags.IsFilterRawActive);
				}
				catch {throw new InvalidProgramException("Umm, I seem to have got lost");}
			}
		}

		private void ProcessWave(DataObject data, bool active) {
			//flags - not active
			if(!active) {
				_type = ClipType.None;
			} else {
				_type = ClipType.Audio;
				_orgType = ClipType.Audio;
				ImageIndex = 5;
				
				// Requires a backslash after the first character. For example,
				// "C:\sounds\ding.wav" gives the title "ding.wav", while a bare file name throws.
				// AudioData is filled later by ProcessRawData.
				int pos = Content.LastIndexOf('\\');
				
				if (pos > 0)
					Title = Content.Substring(pos + 1);
				else
					throw new InvalidDataException("ProcessWave: fileName from FileNameW problem");
			}
		}

		private void ProcessImage(DataObject data, bool active) {
			//flags - not active
			if(!active) {
				_type = ClipType.None;
			} else {
				_type = ClipType.Image;
				_orgType = ClipType.Image;
				ImageIndex = 2;
				// The image is loaded from the path itself, not from the clipboard data.
				InnerImage = (Bitmap)Image.FromFile(Content);
				int pos = Content.LastIndexOf('\\');
				// With no backslash pos is -1, and adding one makes the title the whole path.
				Title = Content.Substring(pos + 1);
			}
		}

		private void ProcessOther(DataObject data, bool active) {
			//flags - not active
			if(!active) {
				_type = ClipType.None;
			} else {
				_type = ClipType.Raw;
				_orgType = ClipType.Raw;
				ImageIndex = 3;
				int pos = Content.LastIndexOf('\\');
				Title = Content.Substring(pos + 1);
			}
		}

		private void ProcessFileDrop(DataObject data, bool active) { 
			//flags - not active
			if(!active) {
				_type = ClipType.None;
			} else {
				_type = ClipType.Drop;
				_orgType = ClipType.Drop;
				ImageIndex = 6;

				// Reads FileDrop although DragContext chose this path, so it expects both formats.
				// With two files, Content is the "contains: 2 file(s)" header, a blank line, then
				// each path on its own line.
				String[] strArray = (String[])data.GetData("FileDrop");
				Title = "File Drop";
				StringBuilder sb = new StringBuilder("File List contains: " + strArray.Length.ToString() + " file(s)\n\n");

				foreach(String file in strArray)
					sb.Append(file + "\n");

				Content = sb.ToString();
			}
		}
			
		private void ProcessUnknown(DataObject data, bool active) {
			//flags - not active
			if(!active) {
				_type = ClipType.None;
			} else {
				// Catch-all for objects whose formats matched none of the checks above.
				_type = ClipType.Raw;
				_orgType = ClipType.Raw;
				ImageIndex = 3;
				Title = "Not a clue?";
			}
		} 
		#endregion
		#region constant processing

		/// <summary>
		/// Grabs all formats on the clipboard and put them into the buffers
		/// </summary>
		/// <param name="data">DataObject containing clipboard data</param>
		public void ProcessRawData(DataObject data) {
			StringBuilder sb = new StringBuilder();
			String[] strData;
			// Replaces the initial 30-slot array with every format, including ones reachable by
			// conversion.
			DataFormatsArr = data.GetFormats(true); 
			int cnt = 0;
			bool result = true;
			
			MemoryStream stream = null;
			Object clipObj = null;
			
			// Any exception in the loop, including running past 30 slots or a failed cast, is
			// rethrown as InvalidDataException without the original.
			try {
				foreach(String str in DataFormatsArr) {
					if(str == "EnhancedMetafile")
						continue;

					clipObj = data.GetData(str, true);

					if(clipObj == null)	{
						// A null result still uses a slot, and its status is false.
						RawDataBuffers[cnt] = "ERROR - Processing data!\nThis is one I'm not sure of!";
						result = false;
					} else {
						// Dispatch is on the runtime type name; each branch fetches the data again
						// instead of reusing clipObj.
						switch(clipObj.GetType().ToString()) {
							case "System.String[]":
								strData = (String[])data.GetData(str, true);

								foreach(String S in strData)
									sb.Append(S + "\n\n");

								RawDataBuffers[cnt] = sb.ToString();
								// Empties the builder so the next string-array format starts
								// fresh.
								sb.Remove(0, sb.Length);
								break;
							case "System.IO.MemoryStream":
				   				stream = (MemoryStream)data.GetData(str, true);
                                RawByteBuffers[cnt] = stream.ToArray();
								break;
							case "System.String":
								RawDataBuffers[cnt] = (String)data.GetData(str, true);
								break;
							case "System.Drawing.Bitmap":
								// Loads the standard Bitmap format whatever str is, and fills no
								// slot buffer.
								InnerImage = (Bitmap)data.GetData(DataFormats.Bitmap, true);
								break;
							default:
								// Any type not handled above must be a byte array or the cast
								// throws. AudioData ends up holding the last such format.
								RawByteBuffers[cnt] = (byte[])clipObj;
								AudioData = (byte[])clipObj;
								break;
						}
					}

					FormatStatus[cnt] = result;
					result = true;
					cnt++;
				}
			} catch {throw new InvalidDataException("You should not be here buster...your're in big trouble!");}
		} 
		#endregion
		#region utility functions
		/// <summary>
		/// Exact, case-sensitive comparison. Formats offered only through conversion count as
		/// present, because GetFormats is called with true.
		/// </summary>
		private bool ContainsFormat(DataObject data, String format) {
			bool ret = false;
			String[] strFormats = data.GetFormats(true);

			foreach(String str in strFormats) {
				if(str == format) {
					ret = true;
					break;
				}
			}

			return ret;
		}

		/// <summary>
		/// Example: "\r\n  Hello world\r\nmore" is trimmed to "Hello world\r\nmore". The multiline
		/// pattern then matches "Hello world\r", and Trim gives "Hello world". Lines over 32
		/// characters keep 32 and gain "...".
		/// </summary>
		private String GetTrimmedLine(String str) {
			if(str == null)
				return String.Empty;

			string ret;

			string tmp = str.TrimStart(new char[] {' ', '\r', '\n'});

			Regex rxp = new Regex("(?m)(^.*$)");
			Match m = rxp.Match(tmp);

			if(m.Success)
				tmp = m.Value.Trim();

			if(tmp.Length > 32)
				ret = tmp.Substring(0, 32) + "...";
			else
				ret = tmp;

			return ret;
		}

		#endregion
		#region shared functions
		/// <summary>
		/// Shared by all instances; raised only by ProcessClipboardObject for objects whose kind is
		/// not None.
		/// </summary>
		private static int _clipCount = 0;

		/// <summary>
		/// Returns an object that encapsulates the data of the given IDataObject.
		/// </summary>
		/// <param name="data">The IDataObject to draw information from</param>
        /// <returns>A new instance of the ExClipObject clas</returns>
		public static ExClipObject ProcessClipboardObject(
			IDataObject data
			) 
		{
			if(data == null)
				return null;

			ExClipObject exClipObject = null;
			// Converted here only to count formats; the constructor wraps the data again itself.
			DataObject clipInjectorData = data as DataObject ?? new DataObject(data);
			string[] formats = clipInjectorData.GetFormats(true);

			// Trap for empty clipboard object (sometimes a tooltip returns
			// a data object where there is no format types).  In this case, 
			// we can't create an ExClipObject since we are missing type data.
			if(formats.Length <= 0) {
				// Some sources, such as a tooltip, can hand over an object with no formats at all.
				return null; 
			} else {
				// Every filter is on, so no kind is filtered out on this path.
				FilterActiveOptions filterFlags = new FilterActiveOptions(true);
                exClipObject = new ExClipObject(data, filterFlags);
				
				if(exClipObject != null && exClipObject.ClipType != ClipType.None) {
					_clipCount++;
				}

				return exClipObject;
			}
		}

        /// <summary>
		/// Clears all accumulated data
		/// </summary>
		public static void Clear() {
			// Resets only the counter; existing objects keep their data.
			_clipCount = 0;
		}
		#endregion

		#region public methods
		/// <summary>
		/// Converts the RTF code found within the control's RTF Data property 
		/// to plain text.  This funcion is useful if you just want to dump the
		/// output from Word documents to a standard string.
		/// </summary>
		public string ConvertRTFToText() {
            // Returns null, not an empty string, when there is no RTF.
            if (string.IsNullOrEmpty(RTFContent)) // if no RTF, then no point in continuing
                return null;

            // The RichTextBox parses the RTF, and its Text property gives the plain text.
            RichTextBox rtb = new RichTextBox();
            rtb.Rtf = RTFContent;
            return rtb.Text;
		}
		#endregion
	}
}
