// Stand-in for the maker's framework: a list of which the user adds options to (selects) or removes them from its
// model's list node; it renders as a multiple choice under its name, the options made from the model when it renders;
// the options chosen go back into the list node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewAddRemoveList : MVCViewElement, MVCViewInputBase
    {
        public MVCViewAddRemoveList()
        {
        }

        public MVCViewAddRemoveList(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // An options creator, or any element creator of options (the administrative user display gives the latter).
        public IMVCViewElementCreator<MVCViewOption> ItemCreator { get; set; }

        public MVCViewLabel AssociatedLabel { get; set; }

        protected override string TagName => "select";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, PostedName(Name ?? Id));
            writer.AddAttribute(HtmlTextWriterAttribute.Multiple, "multiple");
            if (OnChange.Count > 0)
                writer.AddAttribute("onchange", Triggers.MVCViewElementTrigger.Script(OnChange, this));
            base.AddAttributesToRender(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (ItemCreator != null)
                foreach (MVCViewOption option in ItemCreator.CreateElements())
                    option?.Render(writer);
        }
    }
}
