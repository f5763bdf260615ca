// Stand-in for the maker's framework: markup written as it is, with no tag of its own.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewLiteral : MVCViewElement
    {
        public MVCViewLiteral()
        {
        }

        public MVCViewLiteral(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The element with the HTML attributes given (none: null), for the callers that name them attributes (part 024's need dialog);
        // the optional attributesForm, which no call passes, keeps it apart from the other forms (C# can't overload on names alone).
        public MVCViewLiteral(System.Collections.Generic.IDictionary<string, string> attributes, sbyte attributesForm = 0)
        {
            AddGivenAttributes(attributes);
        }

        // The element of a sentence code and its controller (as another generator version builds it: part 024's buyer work area).
        public MVCViewLiteral(string sentenceCode, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller)
            : this(sentenceCode)
        {
            Controller = controller;
        }

        public IValueWrapper<string> Text { get; set; }

        protected override string TagName => null;

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            writer.Write(TextOf(Text));
        }
    }
}
