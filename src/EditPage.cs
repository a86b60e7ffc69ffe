/*
 * Keeps a page's object list and resolutions, with lookups that scan the list in order and return
 * the first match or null: by ID, skipping objects whose ID is null, or by a point inside a Gdi
 * object's bounds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace PdfEditer
{
    public class EditPage
    {
        public int PageNum;
        public List<PdfObj> Objs;
        public float HResolution;
        public float VResolution;
        public int Around;

        public EditPage()
        {PageNum = -1; Objs = new List<PdfObj>(); HResolution = 1f; VResolution = 1f; Around =0; }

        /// <summary>
        /// Gives -1 when the two resolutions differ, e.g. 1 and 2.
        /// </summary>
        public float Resolution { get { if (HResolution == VResolution) return HResolution; else return -1; } }

        public PdfObj GetObj(string id)
        {
            for (int i = 0; i < Objs.Count; i++)
            {
                if (Objs[i].ID != null && Objs[i].ID.Equals(id)) return Objs[i];
            }
            return null;
        }
        public GdiObj GetGdiObj(Point p)
        {
            for (int i = 0; i < Objs.Count; i++)
            {
                if (Objs[i].PdfType == PdfObjTypes.Gdi && ((GdiObj)Objs[i]).Bounds.Contains(p))
                {
                    return (GdiObj)Objs[i];
                }
            }
            return null;
        }

    }
}
