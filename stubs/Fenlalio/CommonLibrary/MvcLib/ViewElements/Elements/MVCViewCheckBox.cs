// Stand-in for the maker's framework: a check box showing its model node's yes/no; the posted
// value goes back into the node (no when the box is left unticked).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewCheckBox : MVCViewNamedElement, MVCViewInputBase
    {
        public MVCViewCheckBox()
        {
        }

        public MVCViewCheckBox(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The same, with the name of the screen whose sentences hold the code (part 024's reply envelope's questionnaire boxes); the
        // box's controller gives it too, so the code is kept as given.
        public MVCViewCheckBox(string sentenceCode, string controllerName)
            : base(sentenceCode)
        {
        }

        public IValueWrapper<string> Text { get; set; }

        public bool IsChecked { get; set; }

        // The box's yes/no node as a generated grid row gives it (part 024's invite more suppliers dialog): ticked when it holds yes,
        // and the value the box posts.
        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool?> Checked { get { return Value as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool?>; } set { Value = value; } }

        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool?> ValueToPost { get { return Value as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool?>; } set { Value = value; } }

        public MVCViewLabel AssociatedLabel { get; set; }

        // The box's alternative text (what it decides, for a reader of the page).
        public IValueWrapper<string> Alt { get; set; }

        // Whether the box stands in a grid's header cell (above the rows' boxes) rather than in a row.
        public bool InsideColumnHeader { get; set; }

        // Whether the grid's rows can be selected all at once: the header's box then checks or clears
        // every row box of its grid (named after the header box's name plus "_chkCheck").
        public bool HasSelectAll { get; set; }

        // Whether the box is drawn as a button (part 024's contract company selection's rows).
        public bool RenderAsButton { get; set; }

        // Whether a change of the box writes its state into the hidden field that follows it (part 024's business item line map's
        // selection boxes), so the field posts what the box shows.
        public bool SetHiddenOnChange { get; set; }

        protected override string TagName => "input";

        // A box bound to a yes/no node is followed by a hidden field of its name holding "false", so that a box left unticked posts
        // no (a ticked one posts "true,false", read as its first value).
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            base.RenderInternal(writer);
            if (ValueNode == null)
                return;
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, PostedName(Name ?? Id));
            writer.AddAttribute(HtmlTextWriterAttribute.Value, "false");
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }

        // The box's value: what it posts when ticked (true unless given); a box whose yes/no value holds yes shows ticked (the
        // generated rows' form beside ValueNode, as the contract invoice view gives it its yes/no node). A value of another type is
        // what the box posts, ticked (part 024's procedure assessment edit gives a document's selection box the document's id).
        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper Value { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, PostedName(Name ?? Id));
            var flag = Value as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool?>;
            if (flag != null || Value == null)
                writer.AddAttribute(HtmlTextWriterAttribute.Value, flag?.Value == null ? "true" : flag.Value.Value.ToString().ToLowerInvariant());
            else
                writer.AddAttribute(HtmlTextWriterAttribute.Value, Value.Value == null ? "true" : System.Convert.ToString(Value.Value, System.Globalization.CultureInfo.InvariantCulture));
            if (TextOf(Alt) != null)
                writer.AddAttribute(HtmlTextWriterAttribute.Alt, TextOf(Alt));
            if (IsChecked || (flag != null && flag.Value == true) || (ValueNode != null && string.Equals(ValueNode()?.ToString(), "True", System.StringComparison.OrdinalIgnoreCase)))
                writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
            if (InsideColumnHeader && HasSelectAll)
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick,
                    "var b=document.getElementsByName('" + (Name ?? Id) + "_chkCheck');for(var i=0;i<b.length;i++){b[i].checked=this.checked;}");
            if (SetHiddenOnChange && ValueNode != null)
                writer.AddAttribute("onchange", "if(this.nextSibling){this.nextSibling.value=this.checked?'true':'false';}");
            base.AddAttributesToRender(writer);
        }
    }
}
