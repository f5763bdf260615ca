// Stand-in for the maker's framework: an element that waits on a flag of the model (its value node): it shows its initial elements
// while the flag is not set and its success elements once it is; while it waits, its instruction polls an action of the screen.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;

    public class MVCViewAutoRefresh : MVCViewElement
    {
        public MVCViewAutoRefresh()
        {
        }

        // The element with its sentence code (part 024's procedure reply edit gives none).
        public MVCViewAutoRefresh(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The element of a sentence code and its controller (as another generator version builds it: part 024's buyer work area).
        public MVCViewAutoRefresh(string sentenceCode, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller)
            : this(sentenceCode)
        {
            Controller = controller;
        }

        // Whether the page polls as soon as it is shown.
        public bool OnAutoRefresh { get; set; }

        public MVCViewAutoRefreshInstruction AutoRefreshInstruction { get; set; }

        public MVCViewElementCollection<MVCViewElement> InitialElements { get; set; }

        public MVCViewElementCollection<MVCViewElement> SuccessElements { get; set; }

        protected override string TagName => "div";

        // Whether the flag it waits on is set.
        public bool Succeeded
        {
            get
            {
                var flag = ValueNode?.Invoke() as IValueWrapper<bool?>;
                return flag != null && flag.HasValue && flag.Value == true;
            }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            MVCViewElementCollection<MVCViewElement> shown = Succeeded ? SuccessElements : InitialElements;
            if (shown != null)
                foreach (MVCViewElement element in shown)
                    element?.Render(writer);
            if (OnAutoRefresh && !Succeeded)
                AutoRefreshInstruction?.Render(writer);
        }
    }
}
