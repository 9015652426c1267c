// Stand-in for the HTML-to-PDF library TheArtOfDev.HtmlRenderer.PdfSharp: lays out the text of the
// HTML in lines on PDFsharp pages of the configured size and margins; it draws no styles, tables
// or images.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Snippets.Font;

namespace TheArtOfDev.HtmlRenderer.PdfSharp
{
    public class PdfGenerateConfig
    {
        public int MarginBottom { get; set; }
        public int MarginLeft { get; set; }
        public int MarginRight { get; set; }
        public int MarginTop { get; set; }
        public PageSize PageSize { get; set; }
    }

    public static class PdfGenerator
    {
        /// <summary>
        /// Tags are dropped; block ends, table rows and br break the line, table cells are set
        /// apart by spaces, and comments and the head are skipped.
        /// </summary>
        public static PdfDocument GeneratePdf(string html, PdfGenerateConfig config, object cssData = null, object stylesheetLoad = null, object imageLoad = null)
        {
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new FailsafeFontResolver();
            }
            string text = Regex.Replace(html, @"<!--.*?-->|<head\b.*?</head>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\s+", " ");
            text = Regex.Replace(text, @"<br\s*/?>|</(p|div|tr|li|h\d|table)>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"</t[dh]>", " ", RegexOptions.IgnoreCase);
            text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));

            var document = new PdfDocument();
            var font = new XFont("Arial", 10);
            double width = PageSizeConverter.ToSize(config.PageSize).Width - config.MarginLeft - config.MarginRight;
            XGraphics measure = XGraphics.CreateMeasureContext(new XSize(width, width), XGraphicsUnit.Point, XPageDirection.Downwards);
            XGraphics graphics = null;
            PdfPage page = null;
            double y = 0;
            foreach (string line in text.Split('\n'))
            {
                foreach (string part in Wrap(line.Trim(), s => measure.MeasureString(s, font).Width > width))
                {
                    if (page == null || y + font.Height > page.Height.Point - config.MarginBottom)
                    {
                        graphics?.Dispose();
                        page = document.AddPage();
                        page.Size = config.PageSize;
                        graphics = XGraphics.FromPdfPage(page);
                        y = config.MarginTop;
                    }
                    graphics.DrawString(part, font, XBrushes.Black, config.MarginLeft, y + font.Height);
                    y += font.Height;
                }
            }
            graphics?.Dispose();
            measure.Dispose();
            return document;
        }

        /// <summary>
        /// Breaks a line at spaces into parts that are not too wide.
        /// </summary>
        private static IEnumerable<string> Wrap(string line, Func<string, bool> tooWide)
        {
            string part = "";
            foreach (string word in line.Split(' '))
            {
                string next = part.Length == 0 ? word : part + " " + word;
                if (part.Length > 0 && tooWide(next))
                {
                    yield return part;
                    next = word;
                }
                part = next;
            }
            if (part.Length > 0)
            {
                yield return part;
            }
        }
    }
}
