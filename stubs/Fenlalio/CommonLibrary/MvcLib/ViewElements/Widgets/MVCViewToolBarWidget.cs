// Stand-in for the maker's framework: a tool bar whose items are the values of an enumeration (the perspectives and folders of a management screen).
// It renders its left elements, a link per folder (the selected one marked, a custom folder with its
// arguments in its link) and its right elements.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public class MVCViewToolBarWidget<TEnum> : MVCViewFolderWidget where TEnum : struct
    {
        private readonly Dictionary<string, FolderArgumentCUDListDataContract> folderArguments = new Dictionary<string, FolderArgumentCUDListDataContract>();

        public MVCViewToolBarWidget()
        {
        }

        public MVCViewToolBarWidget(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The same, for the callers that name the sentence code screenCode (the registry configuration bulk action's top bar); the
        // optional screenCodeForm, which no call passes, keeps it apart from the form above.
        public MVCViewToolBarWidget(string screenCode, bool screenCodeForm = false)
            : this(screenCode)
        {
        }

        // The bar with its id (the registry configuration bulk action's bottom bar, which sets its id after); the optional
        // idForm, which no call passes, keeps it apart from the forms above.
        public MVCViewToolBarWidget(string id, int idForm = 0)
        {
            Id = id;
        }

        // The bar built from its layout's id (part 024's reply analysis management passes none); the optional xmlIdForm, which no
        // call passes, keeps it apart from the forms above.
        public MVCViewToolBarWidget(string xmlId, char xmlIdForm = default(char))
        {
        }

        // The item marked when Selected answers none.
        // A tool bar whose folders are labeled by the given function (part 024's plan edit).
        public MVCViewToolBarWidget(string sentenceCode, Func<string, string> folderLabelFunction)
            : this(sentenceCode)
        {
            TranslatedTextFunction = (folderName, folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabelFunction(folderLabel));
        }

        public TEnum DefaultSelected { get; set; }

        public Func<TEnum?> Selected { get; set; }

        public string SelectedFolderName { get; set; }

        // The folder marked when no folder is selected.
        public string DefaultSelectedFolderName { get; set; }

        // The arguments of the URL that selected the current folder.
        public List<MVCViewArgument> SelectedFolderArguments { get; set; }

        // The area, controller and folder context whose folders the tool bar shows (the holiday bulk action's names them).
        public string AreaName { get; set; }

        public string ControllerName { get; set; }

        public string FolderContextName { get; set; }

        // Whether the user may use the folders; when it answers false none is shown.
        public Func<bool> HasPermissionFunction { get; set; }

        // A saved (custom) folder of the user, after the screen's own folders.
        public void AddFolder(string name, string folderCode, FolderArgumentCUDListDataContract arguments)
        {
            Folders.Add(new FolderDataContract { Name = name, FolderCode = folderCode, Label = name });
            folderArguments[name] = arguments;
        }

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            WriteElements(writer, LeftElements, "ToolBarLeft");
            string selected = SelectedFolderName ?? DefaultSelectedFolderName;
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "ToolBarFolders");
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (FolderDataContract folder in Folders)
            {
                if (HasPermissionFunction != null && !HasPermissionFunction())
                    break;
                if (folder.Name == selected)
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "Selected");
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                writer.AddAttribute(HtmlTextWriterAttribute.Href, FolderUrl(folder));
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                string text = TranslatedTextFunction != null ? TextOf(TranslatedTextFunction(folder.Name, folder.Label)) : folder.Label;
                writer.WriteEncodedText(text ?? folder.Name ?? string.Empty);
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            WriteElements(writer, RightElements, "ToolBarRight");
            base.WriteChildren(writer);
        }

        // "/Area/Controller/Folder?perspective=<folder>&folderName=...&folderCode=..." plus the arguments of a custom folder.
        private string FolderUrl(FolderDataContract folder)
        {
            var controller = Controller;
            if (controller == null)
                return "#";
            string url = "/" + controller.AreaName + "/" + controller.ControllerName + "/Folder?folderName=" + HttpUtility.UrlEncode(folder.Name) + "&folderCode=" + HttpUtility.UrlEncode(folder.FolderCode);
            FolderArgumentCUDListDataContract arguments;
            if (folderArguments.TryGetValue(folder.Name ?? string.Empty, out arguments) && arguments != null)
                url += string.Concat(arguments.Items.Select(a => "&" + HttpUtility.UrlEncode(a.Name) + "=" + HttpUtility.UrlEncode(a.Value)));
            return url;
        }

        private static void WriteElements(HtmlTextWriter writer, IEnumerable<MVCViewElement> elements, string cssClass)
        {
            if (elements == null)
                return;
            writer.AddAttribute(HtmlTextWriterAttribute.Class, cssClass);
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            foreach (MVCViewElement element in elements)
                element?.Render(writer);
            writer.RenderEndTag();
        }
    }
}
