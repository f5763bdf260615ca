// Stand-in for the maker's framework: a group of radio buttons of which one is chosen (its model node's value); the buttons are
// made from the model when it renders.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewRadioButtonGroup : MVCViewContainerElement, MVCViewInputBase
    {
        public MVCViewRadioButtonGroup()
        {
        }

        public MVCViewRadioButtonGroup(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The same, for the callers that name the sentence code key (part 024's procedure edit and amendment settings dialog's lots);
        // the optional keyForm, which no call passes, keeps it apart from the form above (C# can't overload on names alone).
        public MVCViewRadioButtonGroup(string key, long keyForm = 0L)
            : this(key)
        {
        }

        // The buttons' creator (a radio buttons creator, or given as the element creator it also is).
        public IMVCViewElementCreator<MVCViewRadioButton> ItemCreator { get; set; }

        // One button a line, or all on one line.
        public bool DisplayVertical { get; set; }

        public MVCViewLabel AssociatedLabel { get; set; }

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (ItemCreator != null)
            {
                // The buttons post the chosen value under the group's name, into the group's node (which may have no identifier).
                string postedName = PostedName(Name ?? Id);
                foreach (MVCViewRadioButton button in ItemCreator.CreateElements())
                {
                    if (button == null)
                        continue;
                    button.ParentElement = this;
                    button.Name = button.Name ?? postedName;
                    button.Render(writer);
                    if (DisplayVertical)
                        writer.WriteBreak();
                }
            }
            base.WriteChildren(writer);
        }

        // The name of the client script variable that holds the group's choice (part 024's procedure edit's base price groups).
        public string ContextVariableName { get; set; }
    }
}
