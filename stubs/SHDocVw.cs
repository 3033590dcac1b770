// Stand-in for Internet Explorer's SHDocVw COM interop assembly, which no package registry serves.
// A plain interface with only the member that the library calls; on Windows, swap this file for
// the real COM reference to Microsoft Internet Controls.
namespace SHDocVw
{
    public interface IWebBrowser2
    {
        bool Silent { get; set; }
    }
}
