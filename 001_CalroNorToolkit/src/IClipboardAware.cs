/*
 * Declares one parameterless paste callback for implementing types to supply.
 */
namespace CalroNor.Toolkit;

public interface IClipboardAware
{
    void OnPaste();
}
