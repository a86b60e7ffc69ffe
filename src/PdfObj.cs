/*
 * Page object records: a base holding an ID and type tag, and a GDI kind whose constructor sets
 * that tag and adds bounds.
 */
using System.Drawing;

namespace PdfEditer
{
    public enum PdfObjTypes { Obj, Gdi }

    public class PdfObj
    {
        public string ID;
        public PdfObjTypes PdfType;
    }

    public class GdiObj : PdfObj
    {
        public Rectangle Bounds;

        public GdiObj()
        { PdfType = PdfObjTypes.Gdi; }
    }
}
