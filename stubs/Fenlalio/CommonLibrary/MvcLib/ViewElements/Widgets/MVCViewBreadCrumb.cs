// Stand-in for the maker's framework: the breadcrumb of a screen, the trail of elements (links
// to the screens passed, then the current page's label) rendered in a row above the page.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    using System.Collections.Generic;
    using System.Web.UI;

    public class MVCViewBreadCrumb : MVCViewElement
    {
        // The elements of the trail, in order.
        public List<MVCViewElement> _list;

        public MVCViewBreadCrumb()
        {
        }

        public MVCViewBreadCrumb(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The element with the controller of its screen (as another generator version builds it).
        public MVCViewBreadCrumb(string sentenceCode, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller)
            : this(sentenceCode)
        {
            Controller = controller;
        }

        // The codes of the screens the trail names, whose sentences the page loads.
        public List<string> ScreenCodes { get; } = new List<string>();

        protected override string TagName => "nav";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (string.IsNullOrEmpty(CssClass))
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "BreadCrumb");
            base.AddAttributesToRender(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (_list == null)
                return;
            for (int i = 0; i < _list.Count; i++)
            {
                if (i > 0)
                    writer.Write(" &gt; ");
                _list[i].Render(writer);
            }
        }
    }
}
