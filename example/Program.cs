/*
 * Opens the PDF named by the first argument, prints its page count and each page's size, then
 * exports pages 1 to n as images into the directory named by the second argument and closes the
 * handle.
 */
using System;
using PdfEditer;

class Program
{
    /// <summary>
    /// Kept in a static field so the delegate stays reachable for the whole run; it prints each
    /// page number it is given.
    /// </summary>
    static PDFtoX.CB_PROGRESS progress = (from, to, page) => { Console.WriteLine(page + " exported"); return 0; };

    static int Main(string[] args)
    {
        int h = PDFtoX.OpenPDF(args[0], args.Length > 2 ? args[2] : "");
        if (h == 0) { Console.WriteLine("Cannot open " + args[0]); return 1; }
        int n = PDFtoX.GetPageNum(h);
        Console.WriteLine(n + " pages");
        for (int i = 1; i <= n; i++)
            Console.WriteLine(i + ": " + PDFtoX.GetPageWidth(h, i) + " x " + PDFtoX.GetPageHeight(h, i));
        System.IO.Directory.CreateDirectory(args[1]);
        PDFtoX.ExportIMG(h, args[1], "page", 0, 96, 24, 1, n, progress);
        PDFtoX.ClosePDF(h);
        return 0;
    }
}
