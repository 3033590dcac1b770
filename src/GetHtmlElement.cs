/*
 * Reads elements of a WebBrowser's loaded document by id, returning an element, copying its inner
 * text to a Label or its src attribute to a PictureBox, and probing for a login field.
 */
using System.Windows.Forms;
using System.Windows;

namespace Business
{
    public class GetHtmlElement
    {
        public HtmlElement GetElement(WebBrowser tempWeb, string id)
        {
            return tempWeb.Document.All[id];
        }

        public void GetHtmlText(Label templabel,WebBrowser tempWeb, string id)
        {
            templabel.Text = tempWeb.Document.All[id].InnerText;
        }

        public void GetHtmlPicture(PictureBox temppicture, WebBrowser tempWeb, string id)
        {
            temppicture.ImageLocation = tempWeb.Document.All[id].GetAttribute("src");
        }

        public int Check(WebBrowser tempWeb)
        {
            try
            {
                // Returns 1 when the login div has a login1_UserName child, and 2 when it has none
                // or when any lookup throws, such as when the div itself is absent.
                if (tempWeb.Document.All["login1_LoginDiv"].Children["login1_UserName"] != null)
                {
                    return 1;
                }
                return 2;
              
            }
            catch
            {
                
              return 2;
            }
        }
    }
}
