/*
 * xUnit tests for object lookup on EditPage and for the PDFtoX round trip. The round trip writes a
 * two-page PDF with pages of different sizes and reopens it. It then checks the page count and
 * sizes, the order of progress callbacks, and the image files written per page.
 */
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PdfEditer;
using Xunit;
using Point = System.Drawing.Point;
using Box = System.Drawing.Rectangle;

public class EditPageTests
{
    [Fact]
    public void GetObjSkipsObjectWithoutId()
    {
        var obj = new PdfObj { ID = "b" };
        // The first object has a null ID, so a match on "b" must pass over it.
        var page = new EditPage { Objs = { new PdfObj(), obj } };
        Assert.Same(obj, page.GetObj("b"));
        Assert.Null(page.GetObj("c"));
    }

    [Fact]
    public void GetGdiObjGivesFirstGdiObjectHoldingPoint()
    {
        var hit = new GdiObj { Bounds = new Box(0, 0, 9, 9) };
        // The second box spans x 7 to 15, which misses (5,5). Hit spans 0 to 8 and contains it, so
        // it wins over the later object with identical bounds.
        var page = new EditPage { Objs = { new PdfObj(), new GdiObj { Bounds = new Box(7, 0, 9, 9) }, hit, new GdiObj { Bounds = hit.Bounds } } };
        Assert.Same(hit, page.GetGdiObj(new Point(5, 5)));
        Assert.Null(page.GetGdiObj(new Point(50, 5)));
    }

    [Fact]
    public void ResolutionIsMinusOneWhenAxesDiffer()
    {
        var page = new EditPage { HResolution = 2, VResolution = 2 };
        Assert.Equal(2, page.Resolution);
        page.VResolution = 3;
        Assert.Equal(-1, page.Resolution);
    }
}

public class PDFtoXTests
{
    [Fact]
    public void OpensMeasuresAndExportsPages()
    {
        string pdf = Path.GetTempFileName();
        var doc = new Document(new Rectangle(200, 300));
        PdfWriter.GetInstance(doc, File.Create(pdf));
        doc.Open();
        doc.Add(new Paragraph("1"));
        doc.SetPageSize(new Rectangle(400, 100));
        doc.NewPage();
        doc.Add(new Paragraph("2"));
        doc.Close();

        int h = PDFtoX.OpenPDF(pdf, "");
        Assert.Equal(2, PDFtoX.GetPageNum(h));
        Assert.Equal(new[] { 200, 300, 400, 100 }, new[] { PDFtoX.GetPageWidth(h, 1), PDFtoX.GetPageHeight(h, 1), PDFtoX.GetPageWidth(h, 2), PDFtoX.GetPageHeight(h, 2) });
        string seen = "";
        PDFtoX.CB_PROGRESS progress = (from, to, page) => { seen += page; return 0; };
        // Passing the PDF's file name as prefix into the temp directory makes the output paths the
        // PDF path plus page number and ".png".
        Assert.Equal(2, PDFtoX.ExportIMG(h, Path.GetTempPath(), Path.GetFileName(pdf), 0, 144, 24, 1, 2, progress));
        // Keeps the callback delegate reachable until after the export has returned.
        System.GC.KeepAlive(progress);
        Assert.Equal("12", seen);
        Assert.True(File.Exists(pdf + "1.png") && File.Exists(pdf + "2.png"));
        PDFtoX.ClosePDF(h);
    }
}
