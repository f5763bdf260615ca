// Stand-in for the product's own generated code (not in the first commit): the generated base of the procedure profile options page's
// controller, which its controller names and derives from. It holds what the controller and the page's generated view read: the
// names, the model made with the procedure profile key (ActionName) and catalog version the page opens with, and the view's three divs:
// the tool bar with its back link, the container with the profiles' more options menu, and the modal script div.
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// Base controller of the procedure profile options page. It supplies the fixed names the page
    /// is identified and credited by, builds the model, and builds the three divs the view reads
    /// from ViewData.
    /// </summary>
    public abstract class ProcedureProfileOptionsControllerGenerated : BusinessLineControllerBase<ProcedureProfileOptionsModel>
    {
        /// <summary>
        /// Holds Index's ActionName argument until InitializeModelAttributes copies it into the
        /// model. In the code here, only Index sets it, so on any other path it stays null.
        /// </summary>
        private string _indexActionName;
        /// <summary>
        /// Same for catalogVersion. A request without that parameter leaves the model's
        /// catalogVersion null.
        /// </summary>
        private int? _indexCatalogVersion;

        protected MVCViewDiv _divToolBarDiv;
        protected MVCViewLink _divToolBarDivTbToolBarLnkBack;
        protected MVCViewDiv _divContainer;
        protected MVCViewMoreOptionsWidget _divContainerOptMoreOptionsId;
        protected MVCViewDiv _divModalScriptDiv;

        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string AreaName { get { return "ProcedureProfile"; } }

        public override string ControllerName { get { return "ProcedureProfileOptions"; } }

        public override string ViewName { get { return "ProcedureProfileOptions"; } }

        /// <summary>
        /// Prefix of the credit key Index records on success, which then reads
        /// "BusinessLine.ProcedureProfile.ProcedureProfileOptions.ProcedureProfileOptions.Index".
        /// </summary>
        public override string ScreenCode { get { return "BusinessLine.ProcedureProfile.ProcedureProfileOptions"; } }

        protected override ProcedureProfileOptionsModel CreateModel()
        {
            // Built with the Index init action and a null second argument. Index builds its own
            // model the same way instead of calling this method.
            return new ProcedureProfileOptionsModel(ProcedureProfileOptionsInitActionEnum.Index, null);
        }

        /// <summary>
        /// Empty, so the model keeps only the values InitializeModelAttributes copied in.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        // The procedure profile key and catalog version the page was opened with.
        protected override void InitializeModelAttributes()
        {
            Model.ActionName.Value = _indexActionName;
            Model.catalogVersion.Value = _indexCatalogVersion;
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string ActionName, int? catalogVersion)
        {
            // The arguments are stored before the model exists because they are only copied into
            // it later, by InitializeModelAttributes.
            _indexActionName = ActionName;
            _indexCatalogVersion = catalogVersion;
            BeforeModelInstanciation();
            Model = new ProcedureProfileOptionsModel(ProcedureProfileOptionsInitActionEnum.Index, null);
            // The After hook runs on the new model before the attributes are copied, so
            // InitializeModelAttributes overwrites any ActionName or catalogVersion the hook set.
            // SetModelDefaultValues runs last of all.
            AfterModelInstanciation();
            InitializeModelAttributes();
            SetModelDefaultValues();

            ActionResult returnResult = new EmptyResult();
            // There are three outcomes: too few credits gives the page with a message; a refused
            // before meta action gives the page with another message; otherwise the result is
            // IndexInternal's. Both message branches build the elements so the view finds its
            // divs, but they skip InitModel and InitializeViewActions.
            if (HasCreditsToPerformAction(@"ProcedureProfileOptions.Index"))
            {
                if (ExecuteBeforeActionMetaAction(@"Index"))
                {
                    returnResult = IndexInternal();
                    ExecuteAfterActionMetaAction(@"Index");
                    // The view is credited only when the action reports success, and only after
                    // the after meta action has run.
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".ProcedureProfileOptions.Index", @"ProcedureProfileOptions", @"BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                InitializeElements();
                returnResult = View(ViewName, Model);
            }
            return returnResult;
        }

        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            // If InitModel started a redirect, no elements or view are built and an EmptyResult is
            // returned.
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        public override void InitializeElements()
        {
            // Base elements are built first, then the three divs. OnAfterInitializeElements runs
            // last, so it sees every element field set.
            base.InitializeElements();
            InitializeToolBarDivElement();
            InitializeContainerElement();
            InitializeModalScriptDivElement();
            OnAfterInitializeElements();
        }

        public virtual void InitializeToolBarDivElement()
        {
            // Each call makes a new div with a new child collection, so calling InitializeElements
            // again replaces the elements instead of appending to them.
            _divToolBarDiv = new MVCViewDiv { Controller = this, Id = "divToolBarDiv", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            // The link must be built before the Add below, or the field would still be null when
            // added.
            InitializeToolBarDivToolBarBackElement();
            _divToolBarDiv.ChildElements.Add(_divToolBarDivTbToolBarLnkBack);
            // Each div is stored in ViewData under a key equal to its Id.
            ViewData["divToolBarDiv"] = _divToolBarDiv;
        }

        // The back link: to the screen that opened this one.
        public virtual void InitializeToolBarDivToolBarBackElement()
        {
            _divToolBarDivTbToolBarLnkBack = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileOptions.nullBrowser") { Controller = this, Id = "lnkBack" };
            _divToolBarDivTbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this });
        }

        public virtual void InitializeContainerElement()
        {
            _divContainer = new MVCViewDiv { Controller = this, Id = "divContainer", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            InitializeContainerMoreOptionsIdElement();
            _divContainer.ChildElements.Add(_divContainerOptMoreOptionsId);
            ViewData["divContainer"] = _divContainer;
        }

        // The menu of the procedure profiles.
        public virtual void InitializeContainerMoreOptionsIdElement()
        {
            // The widget is built with a null argument and no items added here, in the Outside
            // view mode.
            _divContainerOptMoreOptionsId = new MVCViewMoreOptionsWidget(null) { Controller = this, Id = "optMoreOptionsId", ViewMode = MVCViewMoreOptionsWidgetViewModes.Outside };
        }

        public virtual void InitializeModalScriptDivElement()
        {
            // Unlike the other two divs, this one gets no children here and is stored in ViewData
            // empty.
            _divModalScriptDiv = new MVCViewDiv { Controller = this, Id = "divModalScriptDiv", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            ViewData["divModalScriptDiv"] = _divModalScriptDiv;
        }
    }
}
