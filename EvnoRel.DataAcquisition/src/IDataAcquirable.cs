/*
 * Contract for classifying clipboard content, keeping its text and RTF forms, and pasting it into
 * an ExRichTextBox container.
 */
using Khendys.Controls;
using System.Drawing;

namespace EvnoRel.DataAcquisition
{
    public interface IDataAcquirable
    {
        DataFormat InputDataType { get; set; }
        string TextData { get; set; }
        string Text { get; set; }
        string Rtf { get; set; }

        Bitmap ScreenShot();
        void CheckDataFormat();
        void ProcessClipboardData(ExRichTextBox ertbContainer);
    }
}
