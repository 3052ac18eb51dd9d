/*
 * STAND-IN for the two MSHTML COM interop interfaces FormResults names (Microsoft.mshtml is not served here and has no
 * engine on Linux). Only the members FormResults calls are declared; nothing implements them here, so the cast in
 * FormResults.ClearSelection only succeeds where a real MSHTML document stands behind the browser.
 */
namespace mshtml
{
    public interface IHTMLSelectionObject
    {
        void empty();
    }

    public interface IHTMLDocument2
    {
        IHTMLSelectionObject selection { get; }
    }
}
