// Stand-in for the maker's framework: a label showing a text (a span written as a label of a field).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewLabel : MVCViewSpan
    {
        public MVCViewLabel()
        {
        }

        public MVCViewLabel(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The element with the HTML attributes given (none: null), for the callers that name them attributes (part 024's need dialog);
        // the optional attributesForm, which no call passes, keeps it apart from the other forms (C# can't overload on names alone).
        public MVCViewLabel(System.Collections.Generic.IDictionary<string, string> attributes, sbyte attributesForm = 0)
        {
            AddGivenAttributes(attributes);
        }

        // The same, for the callers that name the sentence code resourceKeyPrefix (part 024's contract notice view); the optional resourceKeyPrefixForm,
        // which no call passes, keeps it apart from the other forms (C# can't overload on names alone).
        public MVCViewLabel(string resourceKeyPrefix, ushort resourceKeyPrefixForm = 0)
            : this(resourceKeyPrefix)
        {
        }

        // The same, for the callers that name the sentence code resourceKey (part 024's contract notice view); the optional resourceKeyForm,
        // which no call passes, keeps it apart from the other forms (C# can't overload on names alone).
        public MVCViewLabel(string resourceKey, char resourceKeyForm = '\0')
            : this(resourceKey)
        {
        }

        // The same, for the callers that name the sentence code controlName (the public operations rides management's search
        // fields); the optional controlNameForm, which no call passes, keeps it apart from the other forms (C# can't overload on
        // names alone).
        public MVCViewLabel(string controlName, sbyte controlNameForm = 0)
            : this(controlName)
        {
        }

        // The same, for the callers that name it SentenceCode (part 004's opportunity detail's auction labels); the optional
        // sentenceCodeForm, which no call passes, keeps it apart from the forms below (C# can't overload on names alone).
        public MVCViewLabel(string SentenceCode, byte sentenceCodeForm = 0)
            : this(SentenceCode)
        {
        }

        // The same, for the callers that name the sentence code id (the ad zone bulk action's title); the optional formOfTheCall,
        // which no call passes, keeps it apart from the form above (C# can't overload on names alone).
        public MVCViewLabel(string id, int formOfTheCall = 0)
            : this(id)
        {
        }

        // The same, for the callers that name the sentence code screenCode (the registry configuration bulk action's breadcrumb);
        // the optional screenCodeForm, which no call passes, keeps it apart from the forms above.
        public MVCViewLabel(string screenCode, bool screenCodeForm = false)
            : this(screenCode)
        {
        }

        // The same, for the callers that name the sentence code key (the support data item dialog's); the optional keyForm,
        // which no call passes, keeps it apart from the forms above (C# can't overload on names alone).
        public MVCViewLabel(string key, long keyForm = 0L)
            : this(key)
        {
        }

        // The same, for the callers that name the sentence code locaKey (part 024's opportunity dossier work area's title); the
        // optional locaKeyForm, which no call passes, keeps it apart from the forms above (C# can't overload on names alone).
        public MVCViewLabel(string locaKey, short locaKeyForm = 0)
            : this(locaKey)
        {
        }

        // The same, for the callers that name the sentence code res (part 024's plan management's breadcrumb); the optional resForm,
        // which no call passes, keeps it apart from the forms above (C# can't overload on names alone).
        public MVCViewLabel(string res, uint resForm = 0)
            : this(res)
        {
        }

        // The label of an element (another generator version's grid rows wrap their check box in it): it is for that element. The
        // optional elementForm, which no call passes, keeps a label made on nothing to the forms above.
        public MVCViewLabel(MVCViewElement element, bool elementForm = true)
        {
            For = element;
        }

        // Id of the field the label is for.
        public string AssociatedElementId { get; set; }

        // Whether the browser's translation must leave its text as it is (a URL shown as text): written as translate="no".
        public bool PreventClientSideTranslation { get; set; }

        protected override string TagName => "label";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (!string.IsNullOrEmpty(AssociatedElementId))
                writer.AddAttribute(HtmlTextWriterAttribute.For, AssociatedElementId);
            else if (For != null && !string.IsNullOrEmpty(For.Id))
                writer.AddAttribute(HtmlTextWriterAttribute.For, For.Id);
            if (PreventClientSideTranslation)
                writer.AddAttribute("translate", "no");
            base.AddAttributesToRender(writer);
        }

        // The label's identifier within a grid's repeated row (its name and the row's index), which the generated rows give it.
        public string RepeaterIdentifier { get; set; }

        // The element the label is for (another generator version's grid rows wrap their check box in its label): written as the
        // label's for, when no associated id is given.
        public MVCViewElement For { get; set; }

        // The elements the label holds, written after its text (the check box it wraps).
        public MVCViewElementCollection<MVCViewElement> ViewElements { get; set; }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            if (ViewElements != null)
                foreach (MVCViewElement element in ViewElements)
                    element?.Render(writer);
        }
    }
}
