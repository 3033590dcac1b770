/*
 * Exercises DataConversion's hex helpers, HtmlCode's font lists and command dispatch, and
 * GetHtmlElement.Check on a fresh browser.
 */
using System;
using Business;
using Xunit;

namespace Business.Tests
{
    public class BusinessTests
    {
        [Fact]
        public void HtmlColorSetPadsOneDigitAndKeepsTwo()
        {
            DataConversion datacon = new DataConversion();
            // One hex digit is padded to two, so "a" becomes "0a", while two digits pass through
            // unchanged.
            Assert.Equal("0a", datacon.HtmlColorSet("a"));
            Assert.Equal("ff", datacon.HtmlColorSet("ff"));
        }

        [Fact]
        public void ControlColorSetParsesHexAndRejectsText()
        {
            DataConversion datacon = new DataConversion();
            Assert.Equal(255, datacon.ControlColorSet("ff"));
            Assert.Throws<FormatException>(() => datacon.ControlColorSet("zz"));
        }

        [Fact]
        public void LoadFontSizeGivesTheFiveSizes()
        {
            Assert.Equal(new[] { "8", "10", "12", "14", "16" }, new HtmlCode().LoadFontSize());
        }

        [Fact]
        public void LoadFontFamilyListsInstalledFamilies()
        {
            // Passes only where the DejaVu Sans family is installed on the machine running the
            // tests.
            Assert.Contains("DejaVu Sans", new HtmlCode().LoadFontFamily());
        }

        [Fact]
        public void UnknownHandleDoesNothing()
        {
            using (MyWebBrowser browser = new MyWebBrowser())
            {
                // There is no assertion, so the test passes as long as an unrecognized command
                // name throws nothing.
                new HtmlCode().TheWebbrowserInterface("Strike", browser, "");
            }
        }

        [Fact]
        public void CheckWithNoPageLoadedAnswersTwo()
        {
            using (MyWebBrowser browser = new MyWebBrowser())
            {
                // Check is expected to return 2 when the browser has no page loaded.
                Assert.Equal(2, new GetHtmlElement().Check(browser));
            }
        }
    }
}
