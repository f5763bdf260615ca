// Plain stand-in of the missing data sheet manager's items box (the questionnaire engine's box of questions, templates and recycled
// items, which no part holds): the controller of the include a screen shows beside its questionnaire (an include's model creator
// makes it, gives it its parent's context and its model's key, opens it with Index and builds its container element). Its model is
// kept under its key for the parent's later requests; the engine's box is not rebuilt, so its container shows no item.
namespace AlneDex.DataSheetManager.DataSheet.Controllers
{
    using System.Web.Mvc;
    using AlneDex.DataSheetManager.DataSheet.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class DataSheetManagerItemsBoxController : MVCControllerBase<DataSheetManagerItemsBoxModel>
    {
        // The id of the box's container element, which an include of the box shows.
        public const string ItemsBoxContainerElementId = "DataSheetItemsBoxContainer";

        private MVCViewDiv _divDataSheetItemsBoxContainer;

        public override string ReleaseName => "BusinessLine";

        public override string ViewName => "DataSheetManagerItemsBox";

        protected override DataSheetManagerItemsBoxModel CreateModel() => new DataSheetManagerItemsBoxModel();

        // Opens the box: makes its model and keeps it under its key, where the including screen's later requests find it; builds
        // its elements unless AvoidInitializingElements (an include's model creator builds them itself).
        public ActionResult Index()
        {
            InitializeModel(!AvoidCallingInitTransaction);
            if (!AvoidInitializingElements)
                InitializeDataSheetItemsBoxContainerElement();
            if (HttpContext != null && HttpContext.Cache != null)
                AddModel(Model.ModelKey.Value, Model);
            return new EmptyResult();
        }

        // The box's container: the engine would fill it with the items offered; not rebuilt, it holds none.
        public virtual void InitializeDataSheetItemsBoxContainerElement()
        {
            if (_divDataSheetItemsBoxContainer != null)
                return;
            _divDataSheetItemsBoxContainer = new MVCViewDiv();
            _divDataSheetItemsBoxContainer.Controller = this;
            _divDataSheetItemsBoxContainer.Id = ItemsBoxContainerElementId;
            _divDataSheetItemsBoxContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            ViewElementInstances[ItemsBoxContainerElementId] = _divDataSheetItemsBoxContainer;
            ViewData[ItemsBoxContainerElementId] = _divDataSheetItemsBoxContainer;
        }
    }
}
