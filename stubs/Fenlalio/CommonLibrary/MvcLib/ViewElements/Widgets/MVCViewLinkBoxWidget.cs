// Stand-in for the maker's framework: a box of links (the folders, options and tools boxes of a management screen).
// It renders its title, its links (Fields) and a link per saved folder of the user.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewLinkBoxWidget : MVCViewContainerElement
    {
        private readonly List<Tuple<string, string, bool>> folderLinks = new List<Tuple<string, string, bool>>();

        public MVCViewLinkBoxWidget()
        {
        }

        public MVCViewLinkBoxWidget(string sentenceCode)
            : base(sentenceCode)
        {
        }

        private MVCViewOwnedElementCollection fields;

        public MVCViewOwnedElementCollection Fields => fields ?? (fields = new MVCViewOwnedElementCollection(this));

        public string ReleaseName { get; set; }

        // The widget's number in the product's catalogue of widgets (e.g. "USR-MNG-BOX-002").
        public string WidgetNumber { get; set; }

        // The text of a folder's link from its name and label.
        public Func<string, string, IValueWrapper<string>> TranslatedTextFunction { get; set; }

        // A link to a saved folder; the user's own folders also get a link that deletes them.
        public void AddFolderLink(string name, string folderCode, bool currentUserOwned)
        {
            folderLinks.Add(Tuple.Create(name, folderCode, currentUserOwned));
        }

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            string title = TextOf(Title);
            if (!string.IsNullOrEmpty(title))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "BoxTitle");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.WriteEncodedText(title);
                writer.RenderEndTag();
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (MVCViewElement field in Fields)
            {
                if (field == null)
                    continue;
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                field.Render(writer);
                writer.RenderEndTag();
            }
            foreach (Tuple<string, string, bool> folder in folderLinks)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                WriteFolderLink(writer, "Folder", folder.Item1, folder.Item2, TranslatedTextFunction != null ? TextOf(TranslatedTextFunction(folder.Item1, folder.Item1)) : folder.Item1);
                if (folder.Item3)
                    WriteFolderLink(writer, "DeleteFolder", folder.Item1, folder.Item2, "x");
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            base.WriteChildren(writer);
        }

        private void WriteFolderLink(HtmlTextWriter writer, string action, string name, string folderCode, string text)
        {
            if (Controller != null)
                writer.AddAttribute(HtmlTextWriterAttribute.Href, "/" + Controller.AreaName + "/" + Controller.ControllerName + "/" + action + "?folderName=" + HttpUtility.UrlEncode(name) + "&folderCode=" + HttpUtility.UrlEncode(folderCode));
            writer.RenderBeginTag(HtmlTextWriterTag.A);
            writer.WriteEncodedText(text ?? name ?? string.Empty);
            writer.RenderEndTag();
        }
    }
}
