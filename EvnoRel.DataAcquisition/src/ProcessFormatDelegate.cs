/*
 * Signature of a handler that pastes clipboard content into a container.
 */
using Khendys.Controls;

namespace EvnoRel.DataAcquisition
{
    internal delegate void ProcessFormatDelegate(ExRichTextBox ertbContainer);
}
