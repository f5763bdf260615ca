// Stand-in for the maker's framework: the validation summary of a screen: the validation messages that the nodes of its value
// node (the screen's model) hold, as a list.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public class MVCValidationSummary : MVCViewElement
    {
        public Func<INode> ValueNode { get; set; }

        protected override string TagName => "ul";

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            if (string.IsNullOrEmpty(CssClass))
                CssClass = "ValidationSummary";
            AddAttributesToRender(writer);
            writer.RenderBeginTag(TagName);
            foreach (ValidationMessage message in NodeValidation.Messages(ValueNode?.Invoke()))
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                writer.WriteEncodedText(message.Message ?? string.Empty);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }
}
