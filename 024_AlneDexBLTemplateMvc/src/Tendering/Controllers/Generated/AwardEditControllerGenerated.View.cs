/*
 * Handles the award editing screen's HTTP actions. Each action stores its query arguments in
 * fields and, when model storage is enabled, either builds a new model (View, Create) or updates
 * the stored one. It then runs a shared gate: a credit check, a before meta-action, a virtual
 * Internal body, an after meta-action, and credit booking on success. The virtual Internal and
 * Process...BoundArguments hooks let a derived class supply the real work; by default the bodies
 * initialize elements and render ViewName with Model. The model's init action and perspective, set
 * at construction, drive GetHyperLink, GetPageId and GetPackageId. Two polling actions render only
 * an auto-refresh element and skip the gate.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Linq;
	using System.Text;
	using System.IO;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.DocumentsManager;

	using System.Web;
	using System.Web.Mvc;
	using System.Web.Mvc.Ajax;
	using System.Web.Mvc.Html;
	using System.Web.UI;
	using System.Linq.Expressions;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

	using AlneDex.Services.Marketplace.Contracts.Community;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Marketplace.Contracts.Tendering;

	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
/// <summary>
/// Get action that opens an existing award. It rebuilds the model in view mode and then runs the
/// shared credit and meta-action gate.
/// </summary>
[AcceptVerbs(HttpVerbs.Get)]public ActionResult View(string docUniqueIdentifier,long? id)
{
            // Both arguments are held in fields so ProcessViewBoundArguments, or an override, can
            // read them after the model is rebuilt. Only the document identifier is copied into
            // the model by default.
            _viewDocUniqueIdentifier = docUniqueIdentifier;
_viewId = id;
            // With storage enabled, every request builds a new model. The steps keep a fixed
            // order: construction hooks, step manager, model attributes, this request's arguments,
            // defaults, and finally the context URL. Reordering them changes what state each later
            // step sees.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // An explicit _currentPerspective wins. Otherwise the perspective is ViewAward, so
                // GetPageId later yields "10004111" for a plain view request.
                Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel(AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditInitActionEnum.View, _currentPerspective.HasValue ? _currentPerspective.Value : AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditPerspectiveEnum.ViewAward);
                AfterModelInstanciation();
                InitializeStepManager();
                InitializeModelAttributes();
                ProcessViewBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            // This empty result is what an Ajax caller gets when the credit check or the before
            // meta-action fails, since only non-Ajax requests render the page in those branches.
            var result = (ActionResult)new EmptyResult();

            // The credit key is the screen-local name "AwardEdit.View". The booking below uses the
            // same name prefixed with ScreenCode.
            if (HasCreditsToPerformAction("AwardEdit.View"))
            {
                // A false return skips ViewInternal and the after meta-action entirely, and no
                // credits are booked.
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    result = ViewInternal();
                    // The after meta-action runs whatever ViewInternal returned. Credits are
                    // booked only when IsActionSuccesful reports success afterwards.
                    ExecuteAfterActionMetaAction("View");

                    if (IsActionSuccesful())
                    {
                        // Books the view against the key ScreenCode + ".AwardEdit.View", under the
                        // "AwardEdit" and "BusinessLine" labels.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.View"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    // The failure is reported as a message. Non-Ajax callers get the full page
                    // with elements initialized so the message can be shown, while Ajax callers
                    // get the empty result.
                    AddExecuteBeforeActionFailedMessage("View");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before meta-action, but with the insufficient-credits
                // message. The model built above is still rendered for non-Ajax requests.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
}

/// <summary>
/// Default body of View, shared in shape with CreateInternal. InitModel loads data, then a
/// redirect, AvoidInitializingElements and AvoidRender can each cut the work short.
/// </summary>
protected virtual ActionResult ViewInternal()
{
            InitModel();

            // If InitModel started a redirect, an empty result is returned so that no view is
            // written over it.
            if (IsRequestBeingRedirected)
                return new EmptyResult();

            // Elements are built before view actions, and both are skipped when a derived class
            // sets AvoidInitializingElements.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            // With AvoidRender set, the action still runs fully but returns an empty result
            // instead of the page.
            if (!AvoidRender)
                return View(ViewName, Model);

            return new EmptyResult();
}

/// <summary>
/// Copies the stored document identifier into the model. The id argument is left in _viewId for
/// overrides to use.
/// </summary>
protected virtual void ProcessViewBoundArguments()
{
            Model.DocUniqueIdentifier.Value = _viewDocUniqueIdentifier;
}

/// <summary>
/// Builds a relative link that reopens this view. For example, with perspective ViewAward and a
/// document identifier, it yields
/// "Tendering/AwardEdit/View?Perspective=ViewAward&amp;DocUniqueIdentifier=" followed by the
/// identifier's text form.
/// </summary>
protected virtual string GetViewHyperLink()
{
            var hyperLink = new StringBuilder();

            hyperLink.Append("Tendering/AwardEdit/View");

            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // link to the current view

            Boolean first = false;
                        // first is false from the start, so the separator is always '&'. That
                        // fits, because the Perspective parameter already used '?'. The identifier
                        // is appended only when it has a value.
                        if (Model.DocUniqueIdentifier.HasValue)
            {
                hyperLink.Append(first ? '?' : '&');
                hyperLink.AppendFormat("DocUniqueIdentifier={0}", Model.DocUniqueIdentifier);
                first = false;
            }

            return hyperLink.ToString();
}
/// <summary>
/// Get action that opens the screen for a new award. It has the same structure as View, but builds
/// the model with the Create init action.
/// </summary>
[AcceptVerbs(HttpVerbs.Get)]public ActionResult Create(string requestUniqueName,string pPI,string docUniqueName,long? evaluationSheetId)
{
            // All four arguments are kept only in fields. ProcessCreateBoundArguments copies none
            // of them into the model unless it is overridden.
            _createRequestUniqueName = requestUniqueName;
_createPPI = pPI;
_createDocUniqueName = docUniqueName;
_createEvaluationSheetId = evaluationSheetId;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Without an explicit perspective this falls back to CreateAward, giving page id
                // "10004096" and package id "tendering.10004096".
                Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel(AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditInitActionEnum.Create, _currentPerspective.HasValue ? _currentPerspective.Value : AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditPerspectiveEnum.CreateAward);
                AfterModelInstanciation();
                InitializeStepManager();
                InitializeModelAttributes();
                // Empty by default, so defaults apply to a model that carries no request values
                // from this action.
                ProcessCreateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            var result = (ActionResult)new EmptyResult();

            // Separate credit key "AwardEdit.Create", so view and create are checked and booked
            // independently.
            if (HasCreditsToPerformAction("AwardEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    result = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.Create"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
}

/// <summary>
/// Same sequence as ViewInternal: load the model, stop on redirect, optionally build elements, then
/// render unless AvoidRender is set.
/// </summary>
protected virtual ActionResult CreateInternal()
{
            InitModel();

            if (IsRequestBeingRedirected)
                return new EmptyResult();

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            if (!AvoidRender)
                return View(ViewName, Model);

            return new EmptyResult();
}

/// <summary>
/// Hook for copying _createRequestUniqueName, _createPPI, _createDocUniqueName and
/// _createEvaluationSheetId into the model.
/// </summary>
protected virtual void ProcessCreateBoundArguments()
{
}

/// <summary>
/// Holds only the perspective, for example "Tendering/AwardEdit/Create?Perspective=CreateAward".
/// The create arguments are not put back into the link.
/// </summary>
protected virtual string GetCreateHyperLink()
{
            var hyperLink = new StringBuilder();

            hyperLink.Append("Tendering/AwardEdit/Create");

            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return hyperLink.ToString();
}

/// <summary>
/// Picks the link builder from the model's init action. It returns null when there is no model or
/// when the init action is none of Update, View or Create.
/// </summary>
protected override string GetHyperLink()
{
            String hyperlink = null;
            if (Model != null)
            {
                if (Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditInitActionEnum.Update)
                    hyperlink = GetUpdateHyperLink();
                else if (Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditInitActionEnum.View)
                    hyperlink = GetViewHyperLink();
                else if (Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditInitActionEnum.Create)
                    hyperlink = GetCreateHyperLink();
            }

            return hyperlink;
}

/// <summary>
/// Maps each known perspective to a fixed page id. A model whose perspective matches none of the
/// four leaves the result null.
/// </summary>
protected override string GetPageId()
{
            String pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditPerspectiveEnum.Public)
                    pageId = "10004087";
                else if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditPerspectiveEnum.CreateAward)
                    pageId = "10004096";
                else if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditPerspectiveEnum.UpdateAward)
                    pageId = "10004102";
                else if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditPerspectiveEnum.ViewAward)
                    pageId = "10004111";
            }
            else
            {
                // Without a model, the Public page id is used, so callers always get an id in that
                // case.
                pageId = "10004087";
            }

            return pageId;
}

/// <summary>
/// Same mapping as GetPageId with a "tendering." prefix. Unlike GetPageId, a missing model returns
/// null rather than the Public value.
/// </summary>
protected override string GetPackageId()
{
            String packageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditPerspectiveEnum.Public)
                    packageId = "tendering.10004087";
                else if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditPerspectiveEnum.CreateAward)
                    packageId = "tendering.10004096";
                else if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditPerspectiveEnum.UpdateAward)
                    packageId = "tendering.10004102";
                else if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditPerspectiveEnum.ViewAward)
                    packageId = "tendering.10004111";
            }

            return packageId;
}

/// <summary>
/// Post action that receives the lot grid's selection. It does not build a new model; it changes
/// the stored one and then runs the shared gate.
/// </summary>
[AcceptVerbs(HttpVerbs.Post)]public ActionResult CreateAward(String grdLotSelectionGridSelection)
{
            if (ModelStorageEnabled)
            {
                // The selection string is parsed into a list and stored in SelectedLotIdentifiers
                // before any credit or meta-action check. A request rejected later has therefore
                // already changed the model.
                ProcessCreateAwardSelectionArguments(grdLotSelectionGridSelection);
                UpdateCurrentContextUrl();
            }

            var result = (ActionResult)new EmptyResult();

            // Credit key "AwardEdit.CreateAward", distinct from the "AwardEdit.Create" key of the
            // Get action.
            if (HasCreditsToPerformAction("AwardEdit.CreateAward"))
            {
                if (ExecuteBeforeActionMetaAction("CreateAward"))
                {
                    result = CreateAwardInternal();
                    ExecuteAfterActionMetaAction("CreateAward");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.CreateAward"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CreateAward");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
}

/// <summary>
/// Default body only re-renders the page with fresh elements and view actions. It has no InitModel
/// call and no redirect check.
/// </summary>
protected virtual ActionResult CreateAwardInternal()
{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
}

/// <summary>
/// ParseGridSelection turns the raw posted string into the list form that SetValueFromSelectionList
/// expects.
/// </summary>
protected virtual void ProcessCreateAwardSelectionArguments(String grdLotSelectionGridSelection)
{
            Model.SelectedLotIdentifiers.SetValueFromSelectionList(ParseGridSelection(grdLotSelectionGridSelection));
}
/// <summary>
/// Polling action for award creation. It skips the credit check and meta-actions and only refreshes
/// its auto-refresh element.
/// </summary>
[AcceptVerbs(HttpVerbs.Get)]public ActionResult CheckAwardCreationState()
{
            // refresh elements

            InitializeAwardCreationAutoRefreshElement();

            // The element is initialized first and marked as being in an auto-refresh pass before
            // the internal body runs and before it is rendered.
            _arfAwardCreationAutoRefresh.OnAutoRefresh = true;
            var result = CheckAwardCreationStateInternal();

            // The element is rendered into the writer from CreateHtmlTextWriter, which is disposed
            // at the end of the block. The action returns the Internal result, not the rendered
            // markup.
            using (var wrtr = CreateHtmlTextWriter())
            {
                // refresh elements
                _arfAwardCreationAutoRefresh.Render(wrtr);
            }

            return result;
}

/// <summary>
/// Returns an empty result by default, so the rendered auto-refresh element is the only output.
/// </summary>
protected virtual ActionResult CheckAwardCreationStateInternal()
{
            return new EmptyResult();
}
/// <summary>
/// Polling action for award confirmation. It follows the same pattern as CheckAwardCreationState
/// but uses its own auto-refresh element.
/// </summary>
[AcceptVerbs(HttpVerbs.Get)]public ActionResult CheckAwardConfirmState()
{
            // refresh elements

            InitializeAwardConfirmAutoRefreshElement();

            _arfAwardConfirmAutoRefresh.OnAutoRefresh = true;
            var result = CheckAwardConfirmStateInternal();

            using (var wrtr = CreateHtmlTextWriter())
            {
                // refresh elements
                _arfAwardConfirmAutoRefresh.Render(wrtr);
            }

            return result;
}

/// <summary>
/// Empty by default, so only the confirm auto-refresh element's rendering reaches the response.
/// </summary>
protected virtual ActionResult CheckAwardConfirmStateInternal()
{
            return new EmptyResult();
}
/// <summary>
/// Takes no arguments and touches no model state before the gate. It relies entirely on the stored
/// model.
/// </summary>
[AcceptVerbs(HttpVerbs.Get)]public ActionResult CheckIfDueDateForObjectionsFinished()
{
            var result = (ActionResult)new EmptyResult();

            if (HasCreditsToPerformAction("AwardEdit.CheckIfDueDateForObjectionsFinished"))
            {
                if (ExecuteBeforeActionMetaAction("CheckIfDueDateForObjectionsFinished"))
                {
                    // The default body re-renders the page. Any check of the objection due date
                    // has to come from an override.
                    result = CheckIfDueDateForObjectionsFinishedInternal();
                    ExecuteAfterActionMetaAction("CheckIfDueDateForObjectionsFinished");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.CheckIfDueDateForObjectionsFinished"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CheckIfDueDateForObjectionsFinished");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
}

/// <summary>
/// Re-initializes elements and view actions on the stored model and renders ViewName.
/// </summary>
protected virtual ActionResult CheckIfDueDateForObjectionsFinishedInternal()
{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
}
/// <summary>
/// The authorization attribute is an MVC filter that runs before this method. A request it rejects
/// never reaches the credit check below.
/// </summary>
[AcceptVerbs(HttpVerbs.Get)][AlneDex.BLTemplate.Mvc.Tendering.Controllers.AwardEditCancelAwardAuthorizationAttribute()]public ActionResult CancelAward()
{
            var result = (ActionResult)new EmptyResult();

            if (HasCreditsToPerformAction("AwardEdit.CancelAward"))
            {
                if (ExecuteBeforeActionMetaAction("CancelAward"))
                {
                    // Runs only after both the authorization filter and the credit gate have
                    // passed.
                    result = CancelAwardInternal();
                    ExecuteAfterActionMetaAction("CancelAward");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.CancelAward"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CancelAward");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
}

/// <summary>
/// Default cancel body only re-renders the page from the stored model.
/// </summary>
protected virtual ActionResult CancelAwardInternal()
{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
}
/// <summary>
/// Get action for a change of award type. The nullable option is stored as is, so a missing value
/// reaches the hook as null.
/// </summary>
[AcceptVerbs(HttpVerbs.Get)]public ActionResult ChangedAwardType(AwardTypeDataContract? option)
{
            _changedAwardTypeOption = option;
            if (ModelStorageEnabled)
            {
                // The hook runs before the credit check, so any model change it makes persists
                // even when the action is later refused.
                ProcessChangedAwardTypeBoundArguments();
                UpdateCurrentContextUrl();
            }

            var result = (ActionResult)new EmptyResult();

            if (HasCreditsToPerformAction("AwardEdit.ChangedAwardType"))
            {
                if (ExecuteBeforeActionMetaAction("ChangedAwardType"))
                {
                    result = ChangedAwardTypeInternal();
                    ExecuteAfterActionMetaAction("ChangedAwardType");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.ChangedAwardType"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangedAwardType");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
}

/// <summary>
/// Re-renders the page so the elements reflect the current model.
/// </summary>
protected virtual ActionResult ChangedAwardTypeInternal()
{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
}

/// <summary>
/// Empty by default. Override it to apply _changedAwardTypeOption to the model.
/// </summary>
protected virtual void ProcessChangedAwardTypeBoundArguments()
{
}
/// <summary>
/// Get action that removes a supplier's award items. All four identifiers arrive as strings and are
/// kept in fields for the hook and the Internal body.
/// </summary>
[AcceptVerbs(HttpVerbs.Get)]public ActionResult RemoveSupplierAwardItems(string replyUniqueIdentifier,string lot,string contract,string lotId)
{
            _removeSupplierAwardItemsReplyUniqueIdentifier = replyUniqueIdentifier;
_removeSupplierAwardItemsLot = lot;
_removeSupplierAwardItemsContract = contract;
_removeSupplierAwardItemsLotId = lotId;
            if (ModelStorageEnabled)
            {
                // The default hook does nothing, so the four fields stay unread unless a derived
                // class uses them.
                ProcessRemoveSupplierAwardItemsBoundArguments();
                UpdateCurrentContextUrl();
            }

            var result = (ActionResult)new EmptyResult();

            if (HasCreditsToPerformAction("AwardEdit.RemoveSupplierAwardItems"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveSupplierAwardItems"))
                {
                    result = RemoveSupplierAwardItemsInternal();
                    ExecuteAfterActionMetaAction("RemoveSupplierAwardItems");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.RemoveSupplierAwardItems"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveSupplierAwardItems");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
}

/// <summary>
/// Default body re-renders without removing anything.
/// </summary>
protected virtual ActionResult RemoveSupplierAwardItemsInternal()
{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
}

/// <summary>
/// Hook for moving the reply, lot, contract and lot identifiers into the model.
/// </summary>
protected virtual void ProcessRemoveSupplierAwardItemsBoundArguments()
{
}
/// <summary>
/// Get action for answering an award objection. The nullable id is stored in
/// _replyToAwardObjectionId.
/// </summary>
[AcceptVerbs(HttpVerbs.Get)]public ActionResult ReplyToAwardObjection(long? id)
{
            _replyToAwardObjectionId = id;
            if (ModelStorageEnabled)
            {
                ProcessReplyToAwardObjectionBoundArguments();
                UpdateCurrentContextUrl();
            }

            var result = (ActionResult)new EmptyResult();

            if (HasCreditsToPerformAction("AwardEdit.ReplyToAwardObjection"))
            {
                if (ExecuteBeforeActionMetaAction("ReplyToAwardObjection"))
                {
                    result = ReplyToAwardObjectionInternal();
                    ExecuteAfterActionMetaAction("ReplyToAwardObjection");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.ReplyToAwardObjection"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ReplyToAwardObjection");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
}

/// <summary>
/// Default body re-renders the stored model with fresh elements.
/// </summary>
protected virtual ActionResult ReplyToAwardObjectionInternal()
{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
}

/// <summary>
/// Empty by default. Override it to bind _replyToAwardObjectionId into the model.
/// </summary>
protected virtual void ProcessReplyToAwardObjectionBoundArguments()
{
}
/// <summary>
/// Get action for viewing an objection decision. It keeps the nullable id in
/// _viewObjectionDecisionId.
/// </summary>
[AcceptVerbs(HttpVerbs.Get)]public ActionResult ViewObjectionDecision(long? id)
{
            _viewObjectionDecisionId = id;
            if (ModelStorageEnabled)
            {
                ProcessViewObjectionDecisionBoundArguments();
                UpdateCurrentContextUrl();
            }

            var result = (ActionResult)new EmptyResult();

            if (HasCreditsToPerformAction("AwardEdit.ViewObjectionDecision"))
            {
                if (ExecuteBeforeActionMetaAction("ViewObjectionDecision"))
                {
                    result = ViewObjectionDecisionInternal();
                    ExecuteAfterActionMetaAction("ViewObjectionDecision");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.ViewObjectionDecision"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ViewObjectionDecision");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
}

/// <summary>
/// Renders the current page. Loading the decision is left to an override.
/// </summary>
protected virtual ActionResult ViewObjectionDecisionInternal()
{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
}

/// <summary>
/// Empty by default. _viewObjectionDecisionId is available here for an override.
/// </summary>
protected virtual void ProcessViewObjectionDecisionBoundArguments()
{
}
/// <summary>
/// Get action that toggles the contracting companies grid. The nullable flag is stored, and null is
/// kept as null rather than turned into false.
/// </summary>
[AcceptVerbs(HttpVerbs.Get)]public ActionResult ShowHideContractingCompaniesGrid(bool? selection)
{
            _showHideContractingCompaniesGridSelection = selection;
            if (ModelStorageEnabled)
            {
                ProcessShowHideContractingCompaniesGridBoundArguments();
                UpdateCurrentContextUrl();
            }

            var result = (ActionResult)new EmptyResult();

            if (HasCreditsToPerformAction("AwardEdit.ShowHideContractingCompaniesGrid"))
            {
                if (ExecuteBeforeActionMetaAction("ShowHideContractingCompaniesGrid"))
                {
                    result = ShowHideContractingCompaniesGridInternal();
                    ExecuteAfterActionMetaAction("ShowHideContractingCompaniesGrid");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardEdit.ShowHideContractingCompaniesGrid"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ShowHideContractingCompaniesGrid");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
}

/// <summary>
/// Re-renders so the grid's visibility can follow the model on this pass.
/// </summary>
protected virtual ActionResult ShowHideContractingCompaniesGridInternal()
{
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
}

/// <summary>
/// Empty by default. Override it to copy _showHideContractingCompaniesGridSelection into the model
/// before the gate runs.
/// </summary>
protected virtual void ProcessShowHideContractingCompaniesGridBoundArguments()
{
}
	}
}
