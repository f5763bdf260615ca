// Stand-in for the maker's framework: shows the screen of another controller (an include) inside a page. When it renders, its
// model creator gives it the included controller with its model and elements, and it renders the included controller's
// element named RenderElementId (an element instance it registered, or one it put in its view data).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public class MVCViewInclude<TController, TModel, TParentModel> : MVCViewInclude, IMVCViewInclude
        where TController : MVCControllerBase<TModel>
        where TModel : MVCInstanceModelBase, INode
    {
        public MVCViewInclude()
        {
        }

        public MVCViewInclude(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public TController IncludedController { get; set; }

        public IMVCIncludeModelCreator<TController, TModel, TParentModel> ModelCreator { get; set; }

        // The key of the included controller's model: its model's while it holds one. Set to none (part 024's buyer catalogue edit
        // opening another supplier's quotations), the include lets its controller go and its model creator makes a new one when
        // it renders.
        public string ModelKey
        {
            get { return IncludedController?.Model?.ModelKey?.Value; }
            set
            {
                if (value == null)
                    IncludedController = null;
            }
        }

        // The key of the included controller's element that the include shows.
        public string RenderElementId { get; set; }

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (IncludedController == null && ModelCreator != null)
                ModelCreator.LoadModel(this);
            if (IncludedController == null || RenderElementId == null)
                return;
            MVCViewElement element;
            if (!IncludedController.ViewElementInstances.TryGetValue(RenderElementId, out element))
                element = IncludedController.ViewData[RenderElementId] as MVCViewElement;
            element?.Render(writer);
        }
    }
}
