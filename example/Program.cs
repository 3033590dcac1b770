/*
 * Builds a small editor window: a form holding a docked MyWebBrowser and a flowing toolstrip of
 * font pickers, a text box and one button per command name. Every control calls
 * HtmlCode.TheWebbrowserInterface with a command name, the browser and a string argument, so
 * HtmlCode holds the editing logic while this file only wires events. The page at the path given
 * as the first argument is loaded before the message loop starts.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Business;

namespace Example
{
    public class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            HtmlCode htmlcode = new HtmlCode();
            Form form = new Form();
            form.Text = "Business example";
            form.Width = 1000;
            form.Height = 600;
            MyWebBrowser browser = new MyWebBrowser();
            browser.Dock = DockStyle.Fill;
            ToolStrip toolstrip = new ToolStrip();
            toolstrip.LayoutStyle = ToolStripLayoutStyle.Flow;

            ToolStripComboBox fontname = new ToolStripComboBox();
            fontname.Items.AddRange(htmlcode.LoadFontFamily());
            fontname.SelectedIndexChanged += delegate { htmlcode.TheWebbrowserInterface("FontName", browser, (string)fontname.SelectedItem); };
            ToolStripComboBox fontsize = new ToolStripComboBox();
            fontsize.Items.AddRange(htmlcode.LoadFontSize());
            fontsize.SelectedIndexChanged += delegate { htmlcode.TheWebbrowserInterface("FontSize", browser, (string)fontsize.SelectedItem); };
            ToolStripTextBox parameter = new ToolStripTextBox();
            parameter.AutoSize = false;
            parameter.Width = 150;
            toolstrip.Items.Add(fontname);
            toolstrip.Items.Add(fontsize);
            toolstrip.Items.Add(parameter);

            string[] handles = { "Bold", "Italic", "Underline", "ForeColor", "CreateLink", "JustifyLeft", "JustifyCenter", "JustifyRight", "InsertUnorderedList", "InsertHorizontalRule", "Img", "InsertDiv", "InnerFlash", "InnerHtmlCode", "InnerHtmlCss" };
            foreach (string handle in handles)
            {
                // Each loop pass gets its own handle variable, so each button sends its own name,
                // and the text box is read on each click, not when the button is made.
                toolstrip.Items.Add(new ToolStripButton(handle, null, delegate { htmlcode.TheWebbrowserInterface(handle, browser, parameter.Text); }));
            }

            form.Controls.Add(browser);
            form.Controls.Add(toolstrip);
            htmlcode.LoadWebbrowser(browser, Path.GetFullPath(args[0]));
            Application.Run(form);
        }
    }
}
