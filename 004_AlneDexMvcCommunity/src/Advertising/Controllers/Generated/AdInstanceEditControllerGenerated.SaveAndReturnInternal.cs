/*
 * Drives the ad instance edit screen: Create, Update and GetCategories build a fresh model, while
 * AdInstanceRemoveTargetCompany and GetZoneAllowedTypes work on the model already stored. Every
 * guarded action follows one order: record its arguments in fields, prepare the model when model
 * storage is enabled, check credits, run the before meta action, call the overridable Internal
 * method, run the after meta action, and record a credit view action if the action succeeded.
 * Create, Update and GetCategories reach the advertising service through InitModel, and
 * InitModelInternal fills the model from the response. The InitAction and CurrentPerspective
 * stamped on the model then decide what GetHyperLink, GetPageId and GetPackageId return.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
  using System;
  using System.Linq;
  using System.Web.Mvc;
  using Fenlalio.CommonLibrary.MvcBase;
  using AlneDex.Mvc.Community.Advertising.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.Helpers;
  using Fenlalio.CommonLibrary.MvcBase.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using AlneDex.Mvc.Community.Advertising.Models;
  using AlneDex.Services.Community.Contracts.Advertising;
  using AlneDex.Services.Community.Contracts.Common;
  using AlneDex.Services.Community.Contracts.Entities;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public abstract partial class AdInstanceEditControllerGenerated : CommunityControllerBase<AdInstanceEditModel>
    {
        /// <summary>
        /// Rebuilds the page elements and renders the configured view with the current Model, so
        /// the page is shown again with whatever state the model holds.
        /// </summary>
        protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        protected virtual void AddValidationNodesForSaveAndReturn()
        {
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Version norm.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Extensible attributes update.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// The result depends on the _currentInitAction and _currentPerspective fields, so those
        /// fields must be set before this runs.
        /// </summary>
        protected override AdInstanceEditModel CreateModel()
        {
            return new AdInstanceEditModel(_currentInitAction, _currentPerspective);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create(long? campaignId)
        {
            // The later steps take no parameters, so any step that needs the campaign id has to
            // read it from this field.
            _createCampaignId = campaignId;

            // The new model replaces the stored one before any credit or meta check runs, so a
            // refused request still renders this freshly built model. The step order matters:
            // bound arguments are processed before defaults are set, and the context URL is
            // updated last.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Stamping InitAction Create is what later makes GetHyperLink choose
                // GetCreateHyperLink; a null current perspective reaches the model as null.
                Model = new AdInstanceEditModel(AdInstanceEditInitActionEnum.Create, _currentPerspective == null ? (AdInstanceEditPerspectiveEnum?)null : _currentPerspective.Value);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessCreateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            // Stays an EmptyResult when a check fails on an Ajax request, because the fallback
            // view is rendered only for non-Ajax requests.
            ActionResult result = new EmptyResult();
            // The credit check uses the key "AdInstanceEdit.Create", while the credit recorded on
            // success adds the ScreenCode prefix, for example
            // "<ScreenCode>.AdInstanceEdit.Create".
            if (HasCreditsToPerformAction("AdInstanceEdit.Create"))
            {

                // When the before meta action returns false, neither CreateInternal nor the after
                // meta action runs.
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    result = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    // Credits are recorded only after the after meta action has run and only when
                    // the action reports success.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdInstanceEdit.Create", "AdInstanceEdit", "Community");
                    }
                    
                }
                else
                {
                    // A full page with the failure message goes only to non-Ajax requests; an Ajax
                    // caller gets the empty result and no message markup.
                    AddExecuteBeforeActionFailedMessage("Create");
                    if (false ||  !Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
               // Same fallback as a failed before meta action, but the message added is the one
               // for insufficient credits.
               AddCreditsInsufficientMessage();
               if (false ||  !Request.IsAjaxRequest())
               {
                   InitializeElements();
                   result = View(ViewName, Model);
               }
            }
            return result;
        }

        /// <summary>
        /// The create internal method.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            // A redirect started during InitModel must not be overwritten by a view, so an
            // EmptyResult is returned in that case.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // With AvoidInitializingElements set, the view is still returned, but its elements and
            // view actions are not built.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        protected virtual void ProcessCreateBoundArguments()
        { }

        /// <summary>
        /// Builds a relative link with no leading slash. With CurrentPerspective Create it reads
        /// "Advertising/AdInstanceEdit/Create?Perspective=Create", since an enum value formats by
        /// its name.
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            result.Append("Advertising/AdInstanceEdit/Create");
            result.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return result.ToString();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(long? id, long? campaignId)
        {
            // Both ids are kept in fields for the later parameterless steps, as in Create. The
            // rest of this action follows the same sequence, with InitAction Update and credit
            // keys ending in ".Update".
            _updateId = id;
            _updateCampaignId = campaignId;

            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new AdInstanceEditModel(AdInstanceEditInitActionEnum.Update, _currentPerspective == null ? (AdInstanceEditPerspectiveEnum?)null : _currentPerspective.Value);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AdInstanceEdit.Update"))
            {

                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    result = UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdInstanceEdit.Update", "AdInstanceEdit", "Community");
                    }
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
                    if (false ||  !Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
               AddCreditsInsufficientMessage();
               if (false ||  !Request.IsAjaxRequest())
               {
                   InitializeElements();
                   result = View(ViewName, Model);
               }
            }
            return result;
        }

        /// <summary>
        /// The update internal method.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            // Same flow as CreateInternal: initialize the model, return empty on redirect,
            // otherwise render the view.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        protected virtual void ProcessUpdateBoundArguments()
        { }

        /// <summary>
        /// Same shape as GetCreateHyperLink, for example
        /// "Advertising/AdInstanceEdit/Update?Perspective=Update".
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            result.Append("Advertising/AdInstanceEdit/Update");
            result.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return result.ToString();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetCategories(string inputText)
        {
            // Follows the Create sequence with InitAction GetCategories; the input text is kept in
            // a field for later steps.
            _getCategoriesInputText = inputText;

            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new AdInstanceEditModel(AdInstanceEditInitActionEnum.GetCategories, _currentPerspective == null ? (AdInstanceEditPerspectiveEnum?)null : _currentPerspective.Value);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessGetCategoriesBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AdInstanceEdit.GetCategories"))
            {

                if (ExecuteBeforeActionMetaAction("GetCategories"))
                {
                    result = GetCategoriesInternal();
                    ExecuteAfterActionMetaAction("GetCategories");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdInstanceEdit.GetCategories", "AdInstanceEdit", "Community");
                    }
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetCategories");
                    if (false ||  !Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
               AddCreditsInsufficientMessage();
               if (false ||  !Request.IsAjaxRequest())
               {
                   InitializeElements();
                   result = View(ViewName, Model);
               }
            }
            return result;
        }

        /// <summary>
        /// The get categories internal method.
        /// </summary>
        protected virtual ActionResult GetCategoriesInternal()
        {
            // Same flow as CreateInternal: initialize the model, return empty on redirect,
            // otherwise render the view.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        protected virtual void ProcessGetCategoriesBoundArguments()
        { }

        /// <summary>
        /// For example "Advertising/AdInstanceEdit/GetCategories?Perspective=Default" when the
        /// perspective is Default.
        /// </summary>
        protected virtual string GetGetCategoriesHyperLink()
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            result.Append("Advertising/AdInstanceEdit/GetCategories");
            result.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return result.ToString();
        }

        /// <summary>
        /// Returns null when Model is null or when its InitAction is none of Create, Update or
        /// GetCategories. The two actions that reuse the stored model leave its InitAction
        /// unchanged, so they get the link of the action that built that model.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.InitAction == AdInstanceEditInitActionEnum.Create)
                {
                    result = GetCreateHyperLink();
                }
                else
                    if (Model.InitAction == AdInstanceEditInitActionEnum.Update)
                    {
                        result = GetUpdateHyperLink();
                    }
                    else
                        if (Model.InitAction == AdInstanceEditInitActionEnum.GetCategories)
                        {
                            result = GetGetCategoriesHyperLink();
                        }
            }

            return result;
        }

        /// <summary>
        /// Maps each known perspective to a fixed page id. A null Model falls back to the Default
        /// id, but a model whose perspective is none of the three yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == AdInstanceEditPerspectiveEnum.Default)
                {
                    result = "12000988";

                }
                else
                    if (Model.CurrentPerspective == AdInstanceEditPerspectiveEnum.Create)
                    {
                        result = "12000997";

                    }
                    else
                        if (Model.CurrentPerspective == AdInstanceEditPerspectiveEnum.Update)
                        {
                            result = "12001002";

                        }

            }
            else
            {
                    result = "12000988";
            }

            return result;
        }
        /// <summary>
        /// Uses the same ids as GetPageId with the prefix "advertising.", for example
        /// "advertising.12000988" for Default. Unlike GetPageId, it returns null when Model is
        /// null.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == AdInstanceEditPerspectiveEnum.Default)
                {
                    result = "advertising.12000988";
                }
                else
                    if (Model.CurrentPerspective == AdInstanceEditPerspectiveEnum.Create)
                    {
                        result = "advertising.12000997";
                    }
                    else
                        if (Model.CurrentPerspective == AdInstanceEditPerspectiveEnum.Update)
                        {
                            result = "advertising.12001002";
                        }
            }

            return result;
        }

        /// <summary>
        /// Removes targetCompany from the grid
        /// </summary>
        /// <param name="grdTargetCompaniesGridSelection">string, selection from targetCompanies view grid</param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AdInstanceRemoveTargetCompany(string grdTargetCompaniesGridSelection)
        {

            // This POST action builds no new model; when model storage is enabled, it writes the
            // grid selection into the stored model before the credit and meta checks. The
            // selection therefore stays set even if the action is refused.
            if (ModelStorageEnabled)
            {
                ProcessAdInstanceRemoveTargetCompanySelectionArguments(grdTargetCompaniesGridSelection);

                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AdInstanceEdit.AdInstanceRemoveTargetCompany"))
            {

                if (ExecuteBeforeActionMetaAction("AdInstanceRemoveTargetCompany"))
                {
                    // The remaining flow matches Create, with credit keys ending in
                    // ".AdInstanceRemoveTargetCompany".
                    result = AdInstanceRemoveTargetCompanyInternal();
                    ExecuteAfterActionMetaAction("AdInstanceRemoveTargetCompany");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdInstanceEdit.AdInstanceRemoveTargetCompany", "AdInstanceEdit", "Community");
                    }
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdInstanceRemoveTargetCompany");
                    if (false ||  !Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
               AddCreditsInsufficientMessage();
               if (false ||  !Request.IsAjaxRequest())
               {
                   InitializeElements();
                   result = View(ViewName, Model);
               }
            }
            return result;
        }

        /// <summary>
        /// The ad instance remove target company internal method
        /// </summary>
        protected virtual ActionResult AdInstanceRemoveTargetCompanyInternal()
        {
            // Does not call InitModel, so the service is not contacted; the view is re-rendered
            // from the stored model, which now holds the new selection.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessAdInstanceRemoveTargetCompanySelectionArguments(string grdTargetCompaniesGridSelection)
        {
            // ParseGridSelection turns the grid's selection string into a list that is set on
            // ActiveCompaniesSelected. This dereferences Model directly, so a stored model must
            // already exist.
            Model.ActiveCompaniesSelected.SetValueFromSelectionList(ParseGridSelection(grdTargetCompaniesGridSelection));
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetZoneAllowedTypes(long? selectedZone, long? selectedZoneType)
        {
            // The zone and zone type are kept in fields for the bound-argument step. Like target
            // company removal, this action reuses the stored model and builds no new one.
            _getZoneAllowedTypesSelectedZone = selectedZone;
            _getZoneAllowedTypesSelectedZoneType = selectedZoneType;

            if (ModelStorageEnabled)
            {
                ProcessGetZoneAllowedTypesBoundArguments();

                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AdInstanceEdit.GetZoneAllowedTypes"))
            {

                if (ExecuteBeforeActionMetaAction("GetZoneAllowedTypes"))
                {
                    result = GetZoneAllowedTypesInternal();
                    ExecuteAfterActionMetaAction("GetZoneAllowedTypes");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdInstanceEdit.GetZoneAllowedTypes", "AdInstanceEdit", "Community");
                    }
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetZoneAllowedTypes");
                    if (false ||  !Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
               AddCreditsInsufficientMessage();
               if (false ||  !Request.IsAjaxRequest())
               {
                   InitializeElements();
                   result = View(ViewName, Model);
               }
            }
            return result;
        }

        /// <summary>
        /// The get zone allowed types internal method
        /// </summary>
        protected virtual ActionResult GetZoneAllowedTypesInternal()
        {
            // Renders from the stored model without calling InitModel, so no service round trip
            // happens here.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessGetZoneAllowedTypesBoundArguments()
        {}

        /// <summary>
        /// Skips the credit check and both meta actions, and passes straight to the Internal
        /// method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult TargetCompaniesGridOrderBy(string columnId, string sort, string grdTargetCompaniesGridSelection)
        {
            return TargetCompaniesGridOrderByInternal(columnId, sort, grdTargetCompaniesGridSelection);
        }

        /// <summary>
        /// Returns an empty response unless an override supplies the ordered grid.
        /// </summary>
        protected virtual ActionResult TargetCompaniesGridOrderByInternal(string columnId, string sort, string grdTargetCompaniesGridSelection)
        {
            return new EmptyResult();
        }

        protected override void InitModelInternal()
        {

            // When AvoidCallingInitTransaction is set, the model is neither filled nor renamed
            // here.
            if (false || !AvoidCallingInitTransaction)
            {
                InitAdInstanceEditModelResponseMessage response = default(InitAdInstanceEditModelResponseMessage);
                // The client is disposed as soon as the call returns, before FillModel runs. If
                // the call throws, the client is still disposed and FillModel is not reached.
                using (var client = new AdvertisingServiceClient())
                {

                    // The request starts from CurrentUserContext; FillInitModelRequestMessage then
                    // adds action-specific data before it is sent.
                    InitAdInstanceEditModelRequestMessage request = new InitAdInstanceEditModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    response = client.InitAdInstanceEditModel(request);
                }

                FillModel(response);
                // Set after FillModel, so this page name is what the model holds once
                // initialization returns. ScreenCode and the text "AdInstance Edit" are passed to
                // GetScreenLabelSentenceValue, and its result is wrapped.
                Model.CurrentPageName = new StringValueWrapper(@GetScreenLabelSentenceValue(ScreenCode, "AdInstance Edit"));
            }
        }
    }
}
