/*
 * Pads a one-character hex string to two characters for HTML colors, so "a" becomes "0a", and
 * parses hex text into an integer.
 */
using System;

namespace Business
{
    public class DataConversion
    {
        public string HtmlColorSet(string s)
        {
            string temp = "";
            if (s.Length == 1)
            {
                temp = temp + "0" + s;
            }
            else
            {
                temp += s;
            }
            return temp;
        }
        public int ControlColorSet(string s)
        {
            return Convert.ToInt32(s, 16);
        }
    }
}
