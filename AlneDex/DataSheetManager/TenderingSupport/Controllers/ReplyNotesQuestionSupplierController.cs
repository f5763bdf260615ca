// Plain stand-in of the missing data sheet manager's Tendering support: the controller of the reply notes question that the reply
// envelope includes (its model creator makes it, gives it its parent's context and its model's key, opens it with View or Update and
// builds its render element): its model is kept under its key for the parent's later requests; the engine's question editor is not
// rebuilt, so its element shows no question.
namespace AlneDex.DataSheetManager.TenderingSupport.Controllers
{
    using System.Web.Mvc;
    using AlneDex.DataSheetManager.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class ReplyNotesQuestionSupplierController : MVCControllerBase<ReplyNotesQuestionSupplierModel>
    {
        // The id of the element an include of the question shows.
        public const string RenderElementId = "RenderElement";

        private MVCViewDiv _divRenderElement;

        public override string ReleaseName => "BusinessLine";

        public override string ViewName => "ReplyNotesQuestionSupplier";

        protected override ReplyNotesQuestionSupplierModel CreateModel() => new ReplyNotesQuestionSupplierModel();

        // Opens the question read only (the reply's notes are closed): makes its model (loaded from the services unless
        // AvoidCallingInitTransaction; the engine has none to call) and keeps it under its key; builds its element unless
        // AvoidInitializingElements (an include's model creator builds it itself). The flag the model creator passes (off here, on for
        // Update) is whether the answer is edited: the question's editor is not rebuilt, so it changes nothing drawn.
        public ActionResult View(bool? edited)
        {
            InitializeModel(!AvoidCallingInitTransaction);
            if (!AvoidInitializingElements)
                InitializeRenderElementElement();
            if (HttpContext != null && HttpContext.Cache != null)
                AddModel(Model.ModelKey.Value, Model);
            return new EmptyResult();
        }

        // Opens the question for its answer to be edited: as View.
        public ActionResult Update(bool? edited)
        {
            return View(edited);
        }

        // The element an include of the question shows: the engine's editor of the question in edition, not rebuilt, holds nothing.
        public virtual void InitializeRenderElementElement()
        {
            if (_divRenderElement != null)
                return;
            _divRenderElement = new MVCViewDiv();
            _divRenderElement.Controller = this;
            _divRenderElement.Id = RenderElementId;
            _divRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            ViewElementInstances[RenderElementId] = _divRenderElement;
            ViewData[RenderElementId] = _divRenderElement;
        }
    }
}
