// Stand-in for iTextSharp (not served): only the PDF text calls that TelreNo makes, handed to PdfPig.
// A page's text is its letters (those whose box meets the region, when a region filter is given), ordered
// top-to-bottom then left-to-right, with a newline between lines and a space at a word gap.
// Rectangles are in PDF points with the origin at the bottom-left of the page.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;

namespace System.util
{
    public class RectangleJ
    {
        public RectangleJ(float x, float y, float width, float height)
        {
            X = x; Y = y; Width = width; Height = height;
        }

        public float X { get; private set; }
        public float Y { get; private set; }
        public float Width { get; private set; }
        public float Height { get; private set; }
    }
}

namespace iTextSharp.text
{
    public class Rectangle
    {
        public Rectangle(float width, float height) { Width = width; Height = height; }

        public float Width { get; private set; }
        public float Height { get; private set; }
    }
}

namespace iTextSharp.text.pdf
{
    public class PdfReader : IDisposable
    {
        private readonly PdfDocument pdfDocument;
        private readonly Dictionary<int, Page> dictPages = new Dictionary<int, Page>();

        public PdfReader(string strPath)
        {
            pdfDocument = PdfDocument.Open(strPath);
        }

        public int NumberOfPages { get { return pdfDocument.NumberOfPages; } }

        public Rectangle GetPageSize(int iPage)
        {
            Page objPage = GetPage(iPage);
            return new Rectangle((float)objPage.Width, (float)objPage.Height);
        }

        /// <summary>Each page is parsed once; PdfPig parses it again on every GetPage.</summary>
        internal Page GetPage(int iPage)
        {
            if (iPage < 1 || iPage > NumberOfPages)
                throw new ArgumentOutOfRangeException("iPage", "Page " + iPage + " is not in the document (1 to " + NumberOfPages + ")");
            Page objPage;
            if (!dictPages.TryGetValue(iPage, out objPage))
            {
                objPage = pdfDocument.GetPage(iPage);
                dictPages[iPage] = objPage;
            }
            return objPage;
        }

        public void Dispose()
        {
            dictPages.Clear();
            pdfDocument.Dispose();
        }
    }
}

namespace iTextSharp.text.pdf.parser
{
    public abstract class RenderFilter
    {
        internal abstract bool AllowLetter(Letter objLetter);
    }

    public class RegionTextRenderFilter : RenderFilter
    {
        private readonly System.util.RectangleJ rectRegion;

        public RegionTextRenderFilter(System.util.RectangleJ rectRegionIN) { rectRegion = rectRegionIN; }

        internal override bool AllowLetter(Letter objLetter)
        {
            double dLeft = Math.Min(objLetter.GlyphRectangle.Left, objLetter.StartBaseLine.X);
            double dRight = Math.Max(objLetter.GlyphRectangle.Right, objLetter.EndBaseLine.X);
            double dBottom = Math.Min(objLetter.GlyphRectangle.Bottom, objLetter.StartBaseLine.Y);
            double dTop = Math.Max(objLetter.GlyphRectangle.Top, objLetter.StartBaseLine.Y);
            return dLeft < rectRegion.X + rectRegion.Width && dRight > rectRegion.X
                && dBottom < rectRegion.Y + rectRegion.Height && dTop > rectRegion.Y;
        }
    }

    /// <summary>
    /// The strategy here is handed all of a page's PdfPig letters in one call. iTextSharp's
    /// strategies instead receive render events and give their text through GetResultantText.
    /// </summary>
    public interface ITextExtractionStrategy
    {
        string GetText(IEnumerable<Letter> lstLetters);
    }

    public class LocationTextExtractionStrategy : ITextExtractionStrategy
    {
        public string GetText(IEnumerable<Letter> lstLetters)
        {
            List<Letter> lstSorted = lstLetters.OrderByDescending(l => l.StartBaseLine.Y).ThenBy(l => l.StartBaseLine.X).ToList();
            List<List<Letter>> lstLines = new List<List<Letter>>();
            foreach (Letter objLetter in lstSorted)
            {
                List<Letter> lstLast = lstLines.Count > 0 ? lstLines[lstLines.Count - 1] : null;
                double dTolerance = Math.Max(objLetter.PointSize, 1) / 2;
                if (lstLast != null && Math.Abs(lstLast[0].StartBaseLine.Y - objLetter.StartBaseLine.Y) <= dTolerance)
                    lstLast.Add(objLetter);
                else
                    lstLines.Add(new List<Letter> { objLetter });
            }

            StringBuilder sbText = new StringBuilder();
            foreach (List<Letter> lstLine in lstLines)
            {
                if (sbText.Length > 0) sbText.Append('\n');
                Letter objPrevious = null;
                foreach (Letter objLetter in lstLine.OrderBy(l => l.StartBaseLine.X))
                {
                    if (objPrevious != null && !string.IsNullOrWhiteSpace(objLetter.Value) && !string.IsNullOrWhiteSpace(objPrevious.Value)
                        && objLetter.StartBaseLine.X - objPrevious.EndBaseLine.X > Math.Max(objLetter.PointSize, 1) * 0.2)
                        sbText.Append(' ');
                    sbText.Append(objLetter.Value);
                    objPrevious = objLetter;
                }
            }
            return sbText.ToString();
        }
    }

    public class FilteredTextRenderListener : ITextExtractionStrategy
    {
        private readonly ITextExtractionStrategy objStrategy;
        private readonly RenderFilter[] arrFilters;

        public FilteredTextRenderListener(ITextExtractionStrategy objStrategyIN, params RenderFilter[] arrFiltersIN)
        {
            objStrategy = objStrategyIN;
            arrFilters = arrFiltersIN;
        }

        public string GetText(IEnumerable<Letter> lstLetters)
        {
            return objStrategy.GetText(lstLetters.Where(l => arrFilters.All(f => f.AllowLetter(l))));
        }
    }

    public static class PdfTextExtractor
    {
        public static string GetTextFromPage(PdfReader objReader, int iPage, ITextExtractionStrategy objStrategy)
        {
            return objStrategy.GetText(objReader.GetPage(iPage).Letters);
        }
    }
}
