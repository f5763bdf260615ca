// Stand-in for the maker's framework: the selection cell of a grid row as another generator version builds it (the award bulk
// action's grid): a check box and, beside it, the row's value that the grid's selection posts (MVCViewSelectionArgumentValue reads
// the hidden value beside a ticked box): what SetValue gives for the key the row's links send the selection under ("uids").
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;
    using System.Web.UI;

    public class MVCViewGridCellCheckBox : MVCViewGridCell
    {
        public const string SelectionKey = "uids";

        public MVCViewGridCellCheckBox(MVCViewGridRow row)
            : base(row)
        {
        }

        // The row's value for a key.
        public Func<string, object> SetValue { get; set; }

        // Whether the row starts ticked (none when not given).
        public Func<string, object> GetValue { get; set; }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
            if (!string.IsNullOrEmpty(Id))
                writer.AddAttribute(HtmlTextWriterAttribute.Name, Id + "_chk");
            if (GetValue != null && string.Equals(Triggers.MVCViewElementCallActionTrigger.ValueOf(GetValue(SelectionKey)), "true", StringComparison.OrdinalIgnoreCase))
                writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, SetValue == null ? string.Empty : Triggers.MVCViewElementCallActionTrigger.ValueOf(SetValue(SelectionKey)));
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            base.WriteChildren(writer);
        }
    }
}
