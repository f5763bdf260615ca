// Stand-in for the maker's framework: the HTML to PDF converter of a screen's print version. The elements added to the body are
// rendered as the page renders them, and the PDF holds their text, a paragraph for each block of the markup (no layout engine is
// rebuilt); its sentences are the screen's (the translation resource path names them).
namespace Fenlalio.CommonLibrary.DocumentsManager.Converters
{
    using System;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    public class Html2PdfConverter : IDisposable
    {
        private readonly StringBuilder body = new StringBuilder();

        // In portrait unless landscape is asked (part 024's auctions widget's print asks nothing).
        public Html2PdfConverter(HttpRequestBase request, ControllerContext controllerContext, ViewDataDictionary viewData, bool landscape = false)
        {
            Landscape = landscape;
        }

        // The header is filled later, between StartFillHeader and EndFillHeader (part 024's award edit prints so).
        public Html2PdfConverter(HttpRequestBase request)
        {
        }

        public bool Landscape { get; private set; }

        // The page's header opens here; this converter draws no header: only the orientation is kept.
        public void StartFillHeader(HttpRequestBase request, ControllerContext controllerContext, ViewDataDictionary viewData, bool landscape)
        {
            Landscape = landscape;
        }

        // The screen's own print style sheet of the given name (no layout engine is rebuilt: its name is only kept).
        public string CustomCss { get; private set; }

        public void AddCustomCss(string cssName, Controller controller)
        {
            CustomCss = cssName;
        }

        public void EndFillHeader()
        {
        }

        public string Body => body.ToString();

        // The skin whose header and footer the print takes (the user's original skin); this converter draws no header or footer.
        public string SkinCode { get; private set; }

        public void LoadSkinHeaderAndFooter(string skinCode)
        {
            SkinCode = skinCode;
        }

        // HTML given as text (a document the archive kept, read back) added to the body as it is.
        public void AddToBody(string html)
        {
            body.Append(html);
        }

        public void AddToBody(MVCViewElement element)
        {
            using (var writer = new StringWriter())
            {
                using (var html = new HtmlTextWriter(writer))
                    element?.Render(html);
                body.Append(writer.ToString());
            }
        }

        // The PDF of the body with no translation resource (part 024's buyer work area prints its widgets so).
        public byte[] getPDFByteArray()
        {
            return getPDFByteArrayWithTranslations(null);
        }

        public byte[] getPDFByteArrayWithTranslations(string translationResourcePath)
        {
            string markup = Regex.Replace(Body, "<(script|style)[^>]*>.*?</\\1>", string.Empty, RegexOptions.Singleline | RegexOptions.IgnoreCase);
            markup = Regex.Replace(markup, "<(br|/p|/div|/tr|/li|/h\\d|/table)[^>]*>", "\n", RegexOptions.IgnoreCase);
            string text = HttpUtility.HtmlDecode(Regex.Replace(markup, "<[^>]+>", " "));
            using (var stream = new MemoryStream())
            {
                var document = new iTextSharp.text.Document(Landscape ? iTextSharp.text.PageSize.A4.Rotate() : iTextSharp.text.PageSize.A4);
                iTextSharp.text.pdf.PdfWriter.GetInstance(document, stream);
                document.Open();
                bool any = false;
                foreach (string line in text.Split('\n'))
                {
                    string paragraph = Regex.Replace(line, "\\s+", " ").Trim();
                    if (paragraph.Length == 0)
                        continue;
                    document.Add(new iTextSharp.text.Paragraph(paragraph));
                    any = true;
                }
                if (!any)
                    document.Add(new iTextSharp.text.Paragraph(" "));
                document.Close();
                return stream.ToArray();
            }
        }

        public void Dispose()
        {
        }
    }
}
