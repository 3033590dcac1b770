/*
 * Drives an HTML editor hosted in a WebBrowser control. It supplies font family and size lists for
 * the UI, loads a page and makes its body editable, and applies editing commands through one
 * public dispatcher. Most commands call the document's ExecCommand on the current selection.
 * Image, div, Flash and raw-markup inserts instead paste HTML into the selection's text range
 * through the MSHTML interfaces, and CSS goes into a new style sheet. LoadWebbrowser must run, and
 * the page must finish loading, before the commands have an editable body to act on.
 */
using System;
using System.Windows.Forms;
using mshtml;
using System.Drawing.Text;

namespace Business
{
    public class HtmlCode
    {
        /// <summary>
        /// Copies the installed font family names in the collection's order, then disposes the
        /// collection. The names are plain strings, so the returned array stays usable after
        /// disposal.
        /// </summary>
        public string[] LoadFontFamily()
        {
            InstalledFontCollection fonts = new InstalledFontCollection();
            string[] Font = new string[fonts.Families.Length];
            for (int i = 0; i < fonts.Families.Length; i++)
            {
                Font[i] = fonts.Families[i].Name;
            }
            fonts.Dispose();
            return Font;
        }
        public string[] LoadFontSize() 
        {
            string[] Size=new string[5];

            for (int i = 0; i < Size.Length; i++)
            {
                // Gives the five strings 8, 10, 12, 14 and 16; for example, i = 3 gives 8 + 3 * 2
                // = 14.
                Size[i] = Convert.ToString(8 + (i * 2));
            }
            return Size;
        }

        /// <summary>
        /// webbrowser must be a WebBrowser, or the casts throw InvalidCastException. Each call
        /// attaches one more handler, and that handler stays attached, so it runs again on every
        /// later page load of the same control.
        /// </summary>
        public void LoadWebbrowser(object webbrowser, string path) 
        {
            // Once the page has loaded, its body becomes editable, so the commands act on it.
            ((WebBrowser)webbrowser).DocumentCompleted += delegate
            {
                ((WebBrowser)webbrowser).Document.Body.SetAttribute("contentEditable", "true");
            };
            ((WebBrowser)webbrowser).Navigate(path);
        }

        private void SetBold(object webbrowser)
        {
            ((WebBrowser)webbrowser).Document.ExecCommand("Bold", false, null);
        }
        /// <summary>
        /// With showUI set to true, the browser shows its own link dialog. Afterwards every link in
        /// the document, not only the new one, gets target _Blank so that it opens in a new window.
        /// </summary>
        private void SetCreateLink(object webbrowser)
        {
            ((WebBrowser)webbrowser).Document.ExecCommand("CreateLink", true, null);
            for (int i = 0; i < ((WebBrowser)webbrowser).Document.Links.Count; i++)
            {
                ((WebBrowser)webbrowser).Document.Links[i].SetAttribute("target", "_Blank");
            }
        }
        private void SetFontColor(object webbrowser)
        {
            DataConversion datacon = new DataConversion();
            ColorDialog dlg = new ColorDialog();
            string color = "";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Each channel byte is formatted as lowercase hex without padding, so HtmlColorSet
                // pads one-digit values; for example, R 5, G 255 and B 0 give "5", "ff" and "0",
                // which become #05ff00. Cancelling the dialog changes nothing.
                color = datacon.HtmlColorSet(dlg.Color.R.ToString("x")) + datacon.HtmlColorSet(dlg.Color.G.ToString("x")) + datacon.HtmlColorSet(dlg.Color.B.ToString("x"));
                ((WebBrowser)webbrowser).Document.ExecCommand("ForeColor", false, "#" + color);
            }
        }
        private void SetFontFamily(object webbrowser, string setfont)
        {
            ((WebBrowser)webbrowser).Document.ExecCommand("FontName", false, setfont);
        }
        private void SetFontSize(object webbrowser, string setsize)
        {
            ((WebBrowser)webbrowser).Document.ExecCommand("FontSize", false, setsize);
        }
        private void SetInsertHorizontalRule(object webbrowser)
        {
            ((WebBrowser)webbrowser).Document.ExecCommand("InsertHorizontalRule", false, null);
        }
        private void SetInsertImage(object webbrowser, string parameter)
        {
            IHTMLDocument2 doc;
            doc = (IHTMLDocument2)((WebBrowser)webbrowser).Document.DomDocument;
            IHTMLTxtRange range; //声明 IHTMLTxtRange 对象
            // When the selection is not a text range, such as a selected control, the as cast
            // yields null. The paste below then throws, and the catch turns that into a message
            // box.
            range = doc.selection.createRange() as IHTMLTxtRange;

            try
            {
                // The selected text is read as plain text and pasted back with the image after it,
                // so the selection's own formatting is replaced. parameter becomes the src
                // unchanged.
                range.pasteHTML(range.text + "<img src='" + parameter + "'/>");
            }
            catch
            {
                MessageBox.Show("操作错误,请认真检查！");
            }
        }
        private void SetItalic(object webbrowser)
        {
            ((WebBrowser)webbrowser).Document.ExecCommand("Italic", false, null);
        }
        private void SetCenter(object webbrowser)
        {
            ((WebBrowser)webbrowser).Document.ExecCommand("JustifyCenter", false, null);
        }
        private void SetLeft(object webbrowser)
        {
            ((WebBrowser)webbrowser).Document.ExecCommand("JustifyLeft", false, null);
        }
        private void SetRight(object webbrowser)
        {
            ((WebBrowser)webbrowser).Document.ExecCommand("JustifyRight", false, null);
        }
        private void SetUnderline(object webbrowser)
        {
            ((WebBrowser)webbrowser).Document.ExecCommand("Underline", false, null);
        }
        private void SetUnorderedList(object webbrowser)
        {
            ((WebBrowser)webbrowser).Document.ExecCommand("InsertUnorderedList", false, null);
        }
        private void InnerDIV(object webbrowser,string parameter) 
        {
            IHTMLDocument2 doc;
            doc = (IHTMLDocument2)((WebBrowser)webbrowser).Document.DomDocument;
            IHTMLTxtRange range; //声明 IHTMLTxtRange 对象
            range = doc.selection.createRange() as IHTMLTxtRange;

            // parameter is appended as extra CSS declarations after the word-wrapping rules; for
            // example, width:200px gives the style "word-break: break-all;
            // word-wrap:break-word;width:200px;" around fixed text.
            string html ="<DIV style=\"word-break: break-all; word-wrap:break-word;"+parameter+";\">这是DIV</DIV>";
            try
            {
                range.pasteHTML(range.text + html);
            }
            catch
            {
                MessageBox.Show("操作错误,请认真检查！");
            }
        }
        private void InnerFlash(object webbrowser, string path)
        {
            IHTMLDocument2 doc;
            doc = (IHTMLDocument2)((WebBrowser)webbrowser).Document.DomDocument;
            IHTMLTxtRange range; //声明 IHTMLTxtRange 对象
            range = doc.selection.createRange() as IHTMLTxtRange;

            // A failed Flash insert, such as when the selection is not a text range, shows a
            // message instead of throwing.
            try
            {
                // path fills both the object's movie parameter and the embed's src, and both size
                // the player to 100% of its container.
                string html ="<object classid=\"clsid:D27CDB6E-AE6D-11cf-96B8-444553540000\" codebase=\"http://download.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=9,0,28,0\" width=\"100%\" height=\"100%\"><param name=\"movie\" value=\""+path+"\" /><param name=\"quality\" value=\"high\" /><embed src=\""+path+"\" quality=\"high\" pluginspage=\"http://www.adobe.com/shockwave/download/download.cgi?P1_Prod_Version=ShockwaveFlash\" type=\"application/x-shockwave-flash\" width=\"100%\" height=\"100%\"></embed></object>";
                range.pasteHTML(range.text + html);
            }
            catch
            {
                MessageBox.Show("操作错误,请认真检查！");
            }
        }

        private void InnerHtmlCode(object webbrowser, string code)
        {
            IHTMLDocument2 doc;
            doc = (IHTMLDocument2)((WebBrowser)webbrowser).Document.DomDocument;
            IHTMLTxtRange range; //声明 IHTMLTxtRange 对象
            range = doc.selection.createRange() as IHTMLTxtRange;

            // The code is pasted unchanged as markup at the selection, after the selected text; a
            // failed paste, such as when the selection is not a text range, shows a message.
            try
            {
                range.pasteHTML(range.text + code);
            }
            catch
            {
                MessageBox.Show("操作错误,请认真检查！");
            }
        }
        private void InnerHtmlCss(object webbrowser, string code)
        {
            IHTMLDocument2 doc;
            doc = (IHTMLDocument2)((WebBrowser)webbrowser).Document.DomDocument;
            IHTMLStyleSheet sheet;
            // The new sheet goes last, so its rules follow the page's own.
            sheet = doc.createStyleSheet("", -1);
            // Assigning cssText fills the new sheet with code. Each call adds another sheet rather
            // than editing an earlier one.
            sheet.cssText = code;
        }


        /// <summary>
        /// Unknown handles do nothing. Most handles are ExecCommand names, while Img, InsertDiv,
        /// InnerFlash, InnerHtmlCode and InnerHtmlCss select the paste or style-sheet routines.
        /// Commands that take no parameter ignore it, and ForeColor takes its color from a dialog
        /// instead.
        /// </summary>
        public void TheWebbrowserInterface(string handle,WebBrowser webbrowser,string parameter)
        {
            switch (handle)
            {
                case "Bold": SetBold(webbrowser); break;
                case "CreateLink": SetCreateLink(webbrowser); break;
                case "ForeColor": SetFontColor(webbrowser); break;
                case "FontName": SetFontFamily(webbrowser, parameter); break;
                case "FontSize": SetFontSize(webbrowser, parameter); break;
                case "InsertHorizontalRule": SetInsertHorizontalRule(webbrowser); break;
                case "Img": SetInsertImage(webbrowser, parameter); break;
                case "Italic": SetItalic(webbrowser); break;
                case "JustifyCenter": SetCenter(webbrowser); break;
                case "JustifyLeft": SetLeft(webbrowser); break;
                case "JustifyRight": SetRight(webbrowser); break;
                case "Underline": SetUnderline(webbrowser); break;
                case "InsertUnorderedList": SetUnorderedList(webbrowser); break;
                case "InsertDiv": InnerDIV(webbrowser, parameter); break;
                case "InnerFlash": InnerFlash(webbrowser, parameter); break;
                case "InnerHtmlCode": InnerHtmlCode(webbrowser, parameter); break;
                case "InnerHtmlCss": InnerHtmlCss(webbrowser, parameter); break;
            }
        }
    }
}
