// Stand-in for PDFtoX.dll, the vendor's PDF renderer, on poppler-cpp. Strings are UTF-8, pages from 1.
// ExportIMG: nFormat 0 PNG, 1 JPEG, 2 TIFF; nBit is ignored: poppler writes 8-bit RGB.
#include <poppler-document.h>
#include <poppler-page.h>
#include <poppler-page-renderer.h>

using namespace poppler;

static std::vector<document *> docs;

static document *doc(int h) { return h > 0 && h <= (int)docs.size() ? docs[h - 1] : nullptr; }

extern "C" int GetPageNum(int h) { return doc(h) ? doc(h)->pages() : -1; }

static std::unique_ptr<page> get(int h, int n) { return std::unique_ptr<page>(doc(h)->create_page(n - 1)); }

static rectf box(int h, int n) { return n < 1 || n > GetPageNum(h) ? rectf(0, 0, -1, -1) : get(h, n)->page_rect(); }

extern "C" {

int OpenPDF(const char *file, const char *pwd)
{
    document *d = document::load_from_file(file, pwd, pwd);
    if (!d || d->is_locked()) { delete d; return 0; }
    docs.push_back(d);
    return docs.size();
}

int ClosePDF(int h)
{
    if (!doc(h)) return 0;
    delete docs[h - 1];
    docs[h - 1] = nullptr;
    return 1;
}

int GetPageWidth(int h, int n) { return box(h, n).width(); }

int GetPageHeight(int h, int n) { return box(h, n).height(); }

int ExportIMG(int h, const char *dir, const char *prefix, int format, int dpi, int bit, int from, int to, int (*progress)(int, int, int))
{
    const char *formats[] = { "png", "jpeg", "tiff" };
    if (format < 0 || format > 2 || from < 1 || to > GetPageNum(h)) return -1;
    for (int n = from; n <= to; n++) {
        if (!page_renderer().render_page(get(h, n).get(), dpi, dpi).save(std::string(dir) + "/" + prefix + std::to_string(n) + "." + formats[format], formats[format], dpi)) return -1;
        progress(from, to, n);
    }
    return to - from + 1;
}

}
