// Stand-in for the maker's framework: a date field showing its model node's date (yyyy-MM-dd);
// the value posted under its name goes back into the node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;
    using System.Globalization;
    using System.Web.UI;

    public class MVCViewDateTimeBox : MVCViewElement
    {
        public const string DateFormat = "yyyy-MM-dd";

        public MVCViewDateTimeBox()
        {
        }

        public MVCViewDateTimeBox(string sentenceCode)
            : base(sentenceCode)
        {
        }

        protected override string TagName => "input";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, Name ?? Id);
            var node = ValueNode?.Invoke() as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode;
            if (node != null && node.Value.HasValue)
                writer.AddAttribute(HtmlTextWriterAttribute.Value, node.Value.Value.ToString(DateFormat, CultureInfo.InvariantCulture));
            base.AddAttributesToRender(writer);
        }
    }
}
