/*
 * Clipboard content kinds; Unchecked is the initial value before classification.
 */
namespace EvnoRel.DataAcquisition
{
    public enum DataFormat
    {
        Unchecked=0, 
        Text, 
        Rtf, 
        Html, 
        Unknown
    }
}
