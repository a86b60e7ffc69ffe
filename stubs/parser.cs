// Stand-in for iTextSharp.text.pdf.parser, which iTextSharp.LGPLv2.Core lacks: empty, as nothing uses it.
namespace iTextSharp.text.pdf.parser { }
