// Stand-in for the maker's framework: the star that marks an object (a result row) as a favourite of the user. It is a box bound
// to the row's starred yes/no node, and carries the object's class and code (and label) so the favourite can be told apart.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    using System;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class MVCViewStarredObject : MVCViewCheckBox
    {
        // The node holding the starred object's code (its unique identifier).
        public Func<INode> CodeNode { get; set; }

        // The node holding the text that names the starred object.
        public Func<INode> LabelNode { get; set; }

        // The class of the starred object (the entity's full name).
        public string ClassName { get; set; }

        // Whether a click on the star stops there (true) or also reaches the row around it.
        public bool CancelBubble { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute("data-class", ClassName ?? string.Empty);
            writer.AddAttribute("data-code", CodeNode?.Invoke()?.ToString() ?? string.Empty);
            writer.AddAttribute("data-label", LabelNode?.Invoke()?.ToString() ?? string.Empty);
            if (CancelBubble)
                writer.AddAttribute("onclick", "event.stopPropagation();");
            base.AddAttributesToRender(writer);
        }
    }
}
