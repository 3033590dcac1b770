// Stand-in for Internet Explorer's mshtml COM interop assembly, which no package registry serves.
// Plain interfaces with only the members that the library calls; on Windows, swap this file for
// the real COM reference to Microsoft.mshtml.
namespace mshtml
{
    public interface IHTMLDocument2
    {
        IHTMLSelectionObject selection { get; }
        IHTMLStyleSheet createStyleSheet(string href, int index);
    }

    public interface IHTMLStyleSheet
    {
        string cssText { get; set; }
    }

    public interface IHTMLSelectionObject
    {
        object createRange();
    }

    public interface IHTMLTxtRange
    {
        string text { get; set; }
        void pasteHTML(string html);
    }
}
