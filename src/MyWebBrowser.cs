/*
 * Subclasses WebBrowser to set the native IWebBrowser2 Silent property when the ActiveX control
 * attaches, which suppresses its dialog boxes, and drops that reference on detach.
 */
using System.Windows.Forms;
using System.Windows;
using SHDocVw;

namespace Business
{
    public class MyWebBrowser : WebBrowser
    {
        private SHDocVw.IWebBrowser2 Iwb2;
        protected override void AttachInterfaces(object nativeActiveXObject)
        {
            Iwb2 = (SHDocVw.IWebBrowser2)nativeActiveXObject;
            Iwb2.Silent = true;
            base.AttachInterfaces(nativeActiveXObject);
        }
        protected override void DetachInterfaces()
        {
            Iwb2 = null;
            base.DetachInterfaces();
        }
    }
}
