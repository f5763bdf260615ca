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

        // The same, for the callers that name the sentence code key (the support data item dialog's); the optional keyForm,
        // which no call passes, keeps it apart from the forms above (C# can't overload on names alone).
        public MVCViewSelect(string key, bool keyForm = false)
            : this(key)
        {
        }

        // The options given; none given, those made from the model as it is now (a screen reads the options its drop-down offers).
        public MVCViewElementCollection<MVCViewOption> Options
        {
            get
            {
                if (options == null && ItemCreator != null)
                    return new MVCViewElementCollection<MVCViewOption>(ItemCreator.CreateElements());
                return options;
            }
            set { options = value; }
        }

        private MVCViewElementCollection<MVCViewOption> options;

        // Makes the options from the model when the drop-down renders, after those of Options.
        public IMVCViewElementCreator<MVCViewOption> ItemCreator { get; set; }

        public MVCViewLabel AssociatedLabel { get; set; }

        // Whether the page loads the script of the styled drop-down.
        public bool LoadMSDropdownScript { get; set; }

        public MVCViewEnumDropDownOrientation DropDownOrientation { get; set; }

        // Whether an empty option (no choice) comes first.
        public bool AddDefaultOption { get; set; }

        // The text that empty first option shows.
        public string DefaultFirstOptionText { get; set; }

        // Several options may be chosen (the list is rendered as a multiple select).
        public bool AllowMultiple { get; set; }


        protected override string TagName => "select";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            BindToValueNode();
            writer.AddAttribute(HtmlTextWriterAttribute.Name, PostedName(Name ?? Id));
            if (AllowMultiple)
                writer.AddAttribute(HtmlTextWriterAttribute.Multiple, "multiple");
            if (OnChange.Count > 0)
                writer.AddAttribute("onchange", Triggers.MVCViewElementTrigger.Script(OnChange, this));
            if (IsReadOnly)
                writer.AddAttribute(HtmlTextWriterAttribute.ReadOnly, "readonly");
            base.AddAttributesToRender(writer);
        }

        // The drop-down ties its field to the node it shows when the screen has named no field for that node, so the option posted
        // under its name goes back into the node: the screens name an enumeration's node only when `node != null`, which the
        // enumeration nodes' own comparison with a text answers false while they hold no value (the recognized certificate edit's
        // dialogs' operating system and expression rule).
        private void BindToValueNode()
        {
            if (ValueNode == null || string.IsNullOrEmpty(Name) || (AvoidValueBinding != null && AvoidValueBinding.HasValue && AvoidValueBinding.Value == true))
                return;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.INode node = ValueNode();
            if (node != null && node.NodeId == null)
                node.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(node) { Name = Name };
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (AddDefaultOption)
                new MVCViewOption { Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty), Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(DefaultFirstOptionText) }.Render(writer);
            if (options != null)
                foreach (MVCViewOption option in options)
                    option?.Render(writer);
            if (ItemCreator != null)
                foreach (MVCViewOption option in ItemCreator.CreateElements())
                    option?.Render(writer);
        }

        // The alternative text of the field (what it asks, for a reader that does not show it).
        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> Alt { get; set; }

        // Whether the field is shown read-only (part 024's business item line map's option cells, made editable on click).
        public bool IsReadOnly { get; set; }

        // The style class the select takes while it is hidden (kept, as the span's: a hidden select is not written).
        public string InvisibleCssClass { get; set; }

        // The client script that gives the select its CSS class (part 024's procedure edit's decimal places selects: an empty one).
        public System.Func<string> GetCssClass_Script { get; set; }
    }
}
