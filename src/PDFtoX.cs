/*
 * Declares P/Invoke bindings to the native PDFtoX.dll for opening a PDF, reading its page count
 * and page sizes, exporting a page range as images and closing it, with the int from OpenPDF
 * passed as hPDF to the other calls.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace PdfEditer
{
    public class PDFtoX
    {
        /// <summary>
        /// The native code calls this for progress, so keep the delegate referenced until ExportIMG
        /// returns or the garbage collector may reclaim it.
        /// </summary>
        public delegate int CB_PROGRESS(int nMin, int nMax, int nCur);

        [System.Runtime.InteropServices.DllImport("PDFtoX.dll")]
        public static extern int OpenPDF(string szPDFFileName, string szPWD);

        [System.Runtime.InteropServices.DllImport("PDFtoX.dll")]
        public static extern int ClosePDF(int hPDF);

        [System.Runtime.InteropServices.DllImport("PDFtoX.dll")]
        public static extern int GetPageNum(int hPDF);

        [System.Runtime.InteropServices.DllImport("PDFtoX.dll")]
        public static extern int GetPageWidth(int hPDF, int lPage);

        [System.Runtime.InteropServices.DllImport("PDFtoX.dll")]
        public static extern int GetPageHeight(int hPDF, int lPage);

        [System.Runtime.InteropServices.DllImport("PDFtoX.dll")]
        public static extern int ExportIMG(int hPDF, string szDir, string szPrefix, int nFormat, int dpi, int nBit, int nFrom, int nTo, CB_PROGRESS ProgressFun);
    }
}
