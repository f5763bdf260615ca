// Stand-in for the product's own controller (not in the first commit): the controller of the FullTimeline popup, which the first
// commit's model and view name and no file holds; the work areas' "see complete" link opens it (Index on the dossier's unique
// identifier and the side, buyer or supplier, under the FullTimeline.Index service action). Written in the shape of the first commit's
// generated popup controllers (ProcedureRequestCancelationReasonPopupControllerGenerated.cs): its names, its Index under the credits check of
// its action, its model's init through the business-line Tendering service's InitFullTimelineModel (the request and answer messages of
// part 025, whose members are the model's) and the one element its view reads, the timeline's container.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// The base class drives this controller through overrides: CreateModel, InitializeElements and
    /// InitModelInternal. Per-request state in the private fields links the Index action to the
    /// request message sent to the service.
    /// </summary>
    public class FullTimelineController : BusinessLineControllerBase<FullTimelineModel>
    {
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "FullTimeline";
        private const string VIEW_NAME = "FullTimeline";

        /// <summary>
        /// Nothing in this class assigns this field. CreateModel therefore passes null, while Index
        /// falls back to FullTimelinePerspectiveEnum.Default through the null-coalescing operator.
        /// </summary>
        private FullTimelinePerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Index sets this field and _indexIsBuyerSide before InitModel runs, and
        /// FillInitModelRequestMessage reads both. If they were set after model init, the request
        /// would carry null values.
        /// </summary>
        private string _indexDocUniqueIdentifier;
        private bool? _indexIsBuyerSide;
        private System.Collections.Generic.List<string> availableScreenCodes;

        protected MVCViewDiv _divFullTimelineContainer;

        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        public override string ScreenCode { get { return "BusinessLine.Tendering.FullTimeline"; } }

        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created lazily and kept. Every later call returns the same empty
            // instance, so anything a caller adds to it is seen by later calls.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            return availableScreenCodes;
        }

        protected override bool DisableAccessValidation()
        {
            return true;
        }

        // The container of the timeline (the view reads it by its id).
        public virtual void InitializeFullTimelineContainerElement()
        {
            // The null guard makes element init repeatable. A second call neither creates another
            // div nor registers it twice.
            if (_divFullTimelineContainer == null)
            {
                _divFullTimelineContainer = new MVCViewDiv(null) { Controller = this, Id = "divFullTimelineContainer", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                // The div is published under two keys: ViewData by its id
                // "divFullTimelineContainer", and the view element instances under
                // "FullTimelineContainer".
                ViewData["divFullTimelineContainer"] = _divFullTimelineContainer;
                AddViewElementInstance("FullTimelineContainer", _divFullTimelineContainer);
            }
        }

        public override void InitializeElements()
        {
            // Base elements come first, then the container, then the OnAfterInitializeElements
            // hook. This order lets the hook see the container.
            base.InitializeElements();
            InitializeFullTimelineContainerElement();
            this.OnAfterInitializeElements();
        }

        protected override FullTimelineModel CreateModel()
        {
            return new FullTimelineModel(FullTimelineInitActionEnum.Index, _currentPerspective);
        }

        [HttpGet]
        public ActionResult Index(string docUniqueIdentifier, bool? isBuyerSide)
        {
            // The arguments must be stored here, before IndexInternal calls InitModel, because the
            // request message is filled from these fields.
            _indexDocUniqueIdentifier = docUniqueIdentifier;
            _indexIsBuyerSide = isBuyerSide;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                Model = new FullTimelineModel(FullTimelineInitActionEnum.Index, _currentPerspective ?? FullTimelinePerspectiveEnum.Default);
                this.AfterModelInstanciation();
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult is returned unchanged when the credit or before-action check fails on an
            // Ajax request. Only a non-Ajax request renders the view.
            ActionResult notInitializedResult = new EmptyResult();
            // When credits are insufficient, the non-Ajax path renders the view with elements
            // initialized but without InitModel, so the model is never filled from the service.
            if (HasCreditsToPerformAction("FullTimeline.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    notInitializedResult = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    // Credits are charged only after the action succeeds. The key here is
                    // ScreenCode plus ".FullTimeline.Index", which gives
                    // "BusinessLine.Tendering.FullTimeline.FullTimeline.Index".
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".FullTimeline.Index"), @"FullTimeline", @"BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        notInitializedResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    notInitializedResult = View(ViewName, Model);
                }
            }
            return notInitializedResult;
        }

        protected virtual ActionResult IndexInternal()
        {
            // The model is loaded before elements are built. Setting AvoidInitializingElements
            // skips the element step but still returns the view.
            this.InitModel();
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            return View(ViewName, Model);
        }

        protected override void InitModelInternal()
        {
            // With AvoidCallingInitTransaction set, no service call is made. The model stays as
            // created and CurrentPageName is not set.
            if (!AvoidCallingInitTransaction)
            {
                InitFullTimelineModelResponseMessage response = null;
                // The using block disposes the client once the call returns. After that, only the
                // response object is used.
                using (TenderingServiceClient serviceClient = new TenderingServiceClient())
                {
                    var req = new InitFullTimelineModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    response = serviceClient.InitFullTimelineModel(req);
                }
                FillModel(response);
                // The page name is set after FillModel, from the screen label sentence
                // "FullTimeline" of this ScreenCode.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "FullTimeline"));
            }
        }

        protected virtual void FillModel(InitFullTimelineModelResponseMessage resp)
        {
            // Each member is copied only when the response carries it; a null member leaves the
            // model's existing value in place. OriginalValue is set to the same value, so both
            // match after loading.
            if (resp.CurrentOpportunityDossier != null)
            {
                // The model's current value is passed to the adapter together with the response
                // member, and whatever the adapter returns replaces it.
                Model.CurrentOpportunityDossier.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentOpportunityDossier.Value, resp.CurrentOpportunityDossier);
                Model.CurrentOpportunityDossier.OriginalValue = Model.CurrentOpportunityDossier.Value;
            }
            if (resp.CurrentBuyerDossier != null)
            {
                Model.CurrentBuyerDossier.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentBuyerDossier.Value, resp.CurrentBuyerDossier);
                Model.CurrentBuyerDossier.OriginalValue = Model.CurrentBuyerDossier.Value;
            }
            if (resp.CurrentPPI != null)
            {
                // CurrentPPI is stored as received, without going through the adapter.
                Model.CurrentPPI.Value = resp.CurrentPPI;
                Model.CurrentPPI.OriginalValue = Model.CurrentPPI.Value;
            }
            if (resp.IsBuyerSide.HasValue)
            {
                // This branch runs only when the nullable has a value, so IsBuyerSide is never set
                // to null here.
                Model.IsBuyerSide.Value = resp.IsBuyerSide;
                Model.IsBuyerSide.OriginalValue = Model.IsBuyerSide.Value;
            }
            if (resp.DocumentUniqueIdentifier != null)
            {
                Model.DocumentUniqueIdentifier.Value = resp.DocumentUniqueIdentifier;
                Model.DocumentUniqueIdentifier.OriginalValue = Model.DocumentUniqueIdentifier.Value;
            }
            this.OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitFullTimelineModelRequestMessage req)
        {
            // Only the Index init action fills the request. For any other init action, the request
            // carries just the user context. ControllerInitActionName becomes "Index", the enum
            // member's name.
            if (Model.InitAction == FullTimelineInitActionEnum.Index)
            {
                req.DocUniqueIdentifier = _indexDocUniqueIdentifier;
                req.IsBuyerSide = _indexIsBuyerSide;
                req.ControllerInitActionName = FullTimelineInitActionEnum.Index.ToString();
            }
        }
    }
}
