// Stand-in for the maker's framework: the controller of the bubble chart page, included in a screen (part 024's buyer work area) that
// hands it the chart's items; its element "MainForm" holds the chart.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class BubbleChartPageController : MVCControllerBase<BubbleChartPageModel>
    {
        public override string ReleaseName => "Fenlalio";

        public override string AreaName => "Common";

        public override string ControllerName => "BubbleChartPage";

        public override string ViewName => "BubbleChartPageView";

        public override string ScreenCode => "BubbleChartPage";

        protected override BubbleChartPageModel CreateModel() => new BubbleChartPageModel();

        // Creates the page's model; an including screen builds the elements itself (AvoidInitializingElements).
        public virtual ActionResult Index()
        {
            InitializeModel(!AvoidCallingInitTransaction);
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeMainFormElement();
                OnAfterInitializeElements();
            }
            return new EmptyResult();
        }

        public virtual void InitializeMainFormElement()
        {
            var mainForm = new MVCViewDiv
            {
                Id = "divBubbleChart",
                Name = "divBubbleChart",
                IsVisible = new BooleanValueWrapper(Model.IsEnabled)
            };
            ViewData["MainForm"] = mainForm;
        }
    }
}
