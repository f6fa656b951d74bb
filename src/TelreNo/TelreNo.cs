/*
 * Extracts text from PDF files with iTextSharp: whole documents, fixed 12-point grid cells written
 * to the log for locating fields, or rectangles read from the configuration through
 * PDFConfigReader. The constructor's directory serves both as the configuration folder and as the
 * log folder. PrepareInsertStatement reads every configured object's rectangle, extracts its text
 * and assembles an INSERT statement string whose columns are the object names plus File_number and
 * Record_date. Failures inside try blocks are logged and reported as an empty string or false,
 * while errors opening the PDF in the grid methods, ReadRectValue and PrepareInsertStatement reach
 * the caller.
 */
using System;
using System.Globalization;
using System.util;
using iTextSharp.text.pdf.parser;

namespace TelreNo
{
	public class TelreNo
	{
		public string strCfgLocation;
		private Logger objLogger;
		public TelreNo(string strCfgLocationIN)
		{
			strCfgLocation = strCfgLocationIN;
			objLogger = new Logger(strCfgLocation);
		}
		/// <summary>
		/// Logs the text found in each 12 by 12 cell of page 1 only, and returns nothing; a 612 by
		/// 792 page gives 52 columns (x from 0 to 612) and 67 rows (y from 0 to 792), each cell
		/// running a full extraction pass over the page.
		/// </summary>
		public void PrepareRectValue(string strPDFPath)
		{
			int iPageNumber = 1;
			string strPDFText = "";

			using (iTextSharp.text.pdf.PdfReader objPDFReader = new iTextSharp.text.pdf.PdfReader(strPDFPath))
			{
				//Get document size 
				iTextSharp.text.Rectangle objPageSize = objPDFReader.GetPageSize(iPageNumber);
				// The inclusive bound adds a last cell that starts exactly on the page edge and
				// extends 12 points past it.
				for (float fYPos = 0; fYPos <= objPageSize.Height; fYPos = fYPos + 12)
				{
					for (float fXPos = 0; fXPos <= objPageSize.Width; fXPos = fXPos + 12)
					{
						// Coordinates are in PDF user space, where y = 0 is normally the bottom
						// edge, so the scan starts at the bottom of the page.
						RectangleJ rect = new RectangleJ(fXPos, fYPos, 12, 12);
						RenderFilter objFilter = new RegionTextRenderFilter(rect);
						ITextExtractionStrategy strategyText = new FilteredTextRenderListener(new LocationTextExtractionStrategy(), objFilter);
						strPDFText = PdfTextExtractor.GetTextFromPage(objPDFReader, iPageNumber, strategyText);
						// The doubled backslash writes a literal backslash-n into the log line,
						// not a line break.
						objLogger.LogMsg("Grid Values --" + fXPos.ToString() + "--" + fYPos.ToString() +
							"--" + 12.ToString() + "--" + 12.ToString() + "\\n Value:" + strPDFText);
					}
				}
			}
		}
		/// <summary>
		/// Same grid dump as PrepareRectValue, but over every page, each scanned with its own page
		/// size.
		/// </summary>
		public void PrintRectValue(string strPDFPath)
		{
			string strPDFText = "";
			using (iTextSharp.text.pdf.PdfReader objPDFReader = new iTextSharp.text.pdf.PdfReader(strPDFPath))
			{
				for (int page = 1; page <= objPDFReader.NumberOfPages; page++)
				{
					//Get document size 
					iTextSharp.text.Rectangle objPageSize = objPDFReader.GetPageSize(page);
					for (float fYPos = 0; fYPos <= objPageSize.Height; fYPos = fYPos + 12)
					{
						for (float fXPos = 0; fXPos <= objPageSize.Width; fXPos = fXPos + 12)
						{
							RectangleJ rect = new RectangleJ(fXPos, fYPos, 12, 12);
							RenderFilter objFilter = new RegionTextRenderFilter(rect);
							ITextExtractionStrategy strategyText = new FilteredTextRenderListener(new LocationTextExtractionStrategy(), objFilter);
							strPDFText = PdfTextExtractor.GetTextFromPage(objPDFReader, page, strategyText);
							objLogger.LogMsg("Grid Values --" + fXPos.ToString() + "--" + fYPos.ToString() +
								"--" + 12.ToString() + "--" + 12.ToString() + "\\n Value:" + strPDFText);
						}
					}
				}
			}
		}

		/// <summary>
		/// Looks up one object's page and rectangle, then returns the text found inside it; an
		/// empty return covers both failure and an empty region.
		/// </summary>
		public string ReadRectValue(string strPDFPath, string strConfigName, string strObjectName)
		{
			string strXPos = "";
			string strYPos = "";
			string strWidth = "";
			string strHeight = "";
			string strPageNo = "";
			float fXPos = 0;
			float fYPos = 0;
			float fWidth = 0;
			float fHeight = 0;
			int iPageNo = 0;
			string strObjectValue = "";

			PDFConfigReader objPDFCfgReader = new PDFConfigReader();
			if (!objPDFCfgReader.LoadCfgGivenObject(strCfgLocation, strConfigName, strObjectName, out strPageNo, out strXPos, out strYPos, out strWidth, out strHeight))
			{
				objLogger.LogMsg("Unable to read the configurations from file <" + strPDFPath + "> for object<" + strObjectName + ">");
				return "";
			}
			// Values that fail to parse stay 0, so an empty Width gives a zero-width rectangle and
			// a missing PageNo leaves page 0, which is not a valid 1-based page number.
			// InvariantCulture makes 10.5 parse the same on any machine, while the PageNo parse
			// uses the current culture.
			float.TryParse(strXPos, NumberStyles.Float, CultureInfo.InvariantCulture, out fXPos);
			float.TryParse(strYPos, NumberStyles.Float, CultureInfo.InvariantCulture, out fYPos);
			float.TryParse(strWidth, NumberStyles.Float, CultureInfo.InvariantCulture, out fWidth);
			float.TryParse(strHeight, NumberStyles.Float, CultureInfo.InvariantCulture, out fHeight);
			int.TryParse(strPageNo, out iPageNo);

			using (iTextSharp.text.pdf.PdfReader objPDFReader = new iTextSharp.text.pdf.PdfReader(strPDFPath))
			{
				try
				{
					RectangleJ rect = new RectangleJ(fXPos, fYPos, fWidth, fHeight);
					RenderFilter objFilter = new RegionTextRenderFilter(rect);
					ITextExtractionStrategy strategyText = new FilteredTextRenderListener(new LocationTextExtractionStrategy(), objFilter);
					strObjectValue = PdfTextExtractor.GetTextFromPage(objPDFReader, iPageNo, strategyText);
					objLogger.LogMsg("Reading from --" + fXPos.ToString() + "--" + fYPos.ToString() +
						"--" + fWidth.ToString() + "--" + fHeight.ToString() + "--" + strObjectValue);
					return strObjectValue;
				}
				catch (Exception ex)
				{
					objLogger.LogMsg("Exception to read the configurations from file <" + strPDFPath + "> for object<" + strObjectName + ">");
					objLogger.LogMsg("Exception is: " + ex.Message);
					return "";
				}
			}
		}
		
		/// <summary>
		/// Concatenates every page's text in order, each followed by a newline, so a 3-page file
		/// yields three newline-terminated blocks; if an exception occurs, strPDFText keeps the
		/// pages read before it.
		/// </summary>
		public bool ReadPDFToText(string strPDFPath, out string strPDFText)
		{
			strPDFText = "";
			try
			{
				using (iTextSharp.text.pdf.PdfReader objPDFReader = new iTextSharp.text.pdf.PdfReader(strPDFPath))
				{
					for (int page = 1; page <= objPDFReader.NumberOfPages; page++)
					{
						ITextExtractionStrategy strategyText = new LocationTextExtractionStrategy();
						strPDFText = strPDFText + PdfTextExtractor.GetTextFromPage(objPDFReader, page, strategyText) + "\n";
					}
				}
				objLogger.LogMsg("Read the text of file <" + strPDFPath + ">");
				return true;
			}
			catch (Exception ex)
			{
				objLogger.LogMsg("Exception to read the text from file <" + strPDFPath + ">");
				objLogger.LogMsg("Exception is: " + ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Builds a statement of the form Insert into T (Name, Total, File_number, Record_date )
		/// Values ('Acme', '10', 42, followed by today's date as six yyMMdd digits and a closing
		/// parenthesis.
		/// </summary>
		public string PrepareInsertStatement(string strPDFPath, string strConfigName, string strTableName, string strFileNumber)
		{
		
			string strXPos = "";
            string strYPos = "";
            string strWidth = "";
            string strHeight = "";
            string strPageNo = "";
            float fXPos = 0;
            float fYPos = 0;
            float fWidth = 0;
            float fHeight = 0;
            int iPageNo = 0;
            string strObjectValue = "";

			string strQueryHeader = "Insert into " + strTableName + " (";
			string strQueryData = " ) Values (";

			PDFConfigReader objPDFCfgReader = new PDFConfigReader();

			// Column order follows the order of elements in the configuration file.
			string[] strObjectNames = objPDFCfgReader.GetObjectNames(strCfgLocation, strConfigName);
			if (strObjectNames.Length == 0)
			{
				objLogger.LogMsg("Unable to read the object names from the configuration <" + strConfigName + "> for file <" + strPDFPath + ">");
				return "";
			}

			// Each object reloads the configuration and reopens the PDF, and any single failure
			// abandons the whole statement with an empty string.
			foreach (string strObjectName in strObjectNames)
            {
                if (!objPDFCfgReader.LoadCfgGivenObject(strCfgLocation, strConfigName, strObjectName, out strPageNo, out strXPos, out strYPos, out strWidth, out strHeight))
                {
                    objLogger.LogMsg("Unable to read the configurations from file <" + strPDFPath + "> for object<" + strObjectName + ">");
                    return "";
                }
                float.TryParse(strXPos, NumberStyles.Float, CultureInfo.InvariantCulture, out fXPos);
                float.TryParse(strYPos, NumberStyles.Float, CultureInfo.InvariantCulture, out fYPos);
                float.TryParse(strWidth, NumberStyles.Float, CultureInfo.InvariantCulture, out fWidth);
                float.TryParse(strHeight, NumberStyles.Float, CultureInfo.InvariantCulture, out fHeight);
                int.TryParse(strPageNo, out iPageNo);
                using (iTextSharp.text.pdf.PdfReader objPDFReader = new iTextSharp.text.pdf.PdfReader(strPDFPath))
                {
                    try
                    {
                        RectangleJ rect = new RectangleJ(fXPos, fYPos, fWidth, fHeight);
                        RenderFilter objFilter = new RegionTextRenderFilter(rect);
                        ITextExtractionStrategy strategyText = new FilteredTextRenderListener(new LocationTextExtractionStrategy(), objFilter);
                        strObjectValue = PdfTextExtractor.GetTextFromPage(objPDFReader, iPageNo, strategyText);
						// The trailing comma is always followed by the next name or by
						// File_number, so the list never ends with a dangling comma.
						strQueryHeader = strQueryHeader + strObjectName + ", ";
						// Embedded single quotes are doubled, so it's becomes 'it''s'.
						strQueryData = strQueryData + "'" + strObjectValue.Replace("'", "''") + "', ";
                    }
                    catch (Exception ex)
                    {
						objLogger.LogMsg("Exception to read the configurations from file <" + strPDFPath + "> for object<" + strObjectName + ">");
                        objLogger.LogMsg("Exception is: " + ex.Message);
                        return "";
                    }
                }
            }
			strQueryHeader += "File_number, Record_date ";
			// The file number and date are appended without quotes.
			strQueryData = strQueryData + strFileNumber + ", " + DateTime.Now.ToString("yyMMdd") + " )";
			return strQueryHeader + strQueryData;
		}
	}
}
