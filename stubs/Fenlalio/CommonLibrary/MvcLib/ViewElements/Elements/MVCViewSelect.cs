// Stand-in for the maker's framework: a drop-down showing its options (given, or made from the model when it renders)
// under its name; the option posted goes back into its model node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewSelect : MVCViewElement, MVCViewInputBase
    {
        public MVCViewSelect()
        {
        }

        public MVCViewSelect(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public MVCViewElementCollection<MVCViewOption> Options { get; set; }

        // Makes the options from the model when the drop-down renders, after those of Options.
        public IMVCViewElementCreator<MVCViewOption> ItemCreator { get; set; }

        public MVCViewLabel AssociatedLabel { get; set; }

        // Whether the page loads the script of the styled drop-down.
        public bool LoadMSDropdownScript { get; set; }

        public MVCViewEnumDropDownOrientation DropDownOrientation { get; set; }

        // Whether an empty option (no choice) comes first.
        public bool AddDefaultOption { get; set; }

        // Several options may be chosen (the list is rendered as a multiple select).
        public bool AllowMultiple { get; set; }

        // What runs when another option is chosen.
        public System.Collections.Generic.List<Triggers.MVCViewElementTrigger> OnChange { get; } = new System.Collections.Generic.List<Triggers.MVCViewElementTrigger>();

        protected override string TagName => "select";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, Name ?? Id);
            if (AllowMultiple)
                writer.AddAttribute(HtmlTextWriterAttribute.Multiple, "multiple");
            if (OnChange.Count > 0)
                writer.AddAttribute("onchange", Triggers.MVCViewElementTrigger.Script(OnChange, this));
            base.AddAttributesToRender(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (AddDefaultOption)
                new MVCViewOption { Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty) }.Render(writer);
            if (Options != null)
                foreach (MVCViewOption option in Options)
                    option?.Render(writer);
            if (ItemCreator != null)
                foreach (MVCViewOption option in ItemCreator.CreateElements())
                    option?.Render(writer);
        }
    }
}
