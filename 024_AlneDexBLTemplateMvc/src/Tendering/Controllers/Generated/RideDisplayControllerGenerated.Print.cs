/*
 * Serves a ride display screen with a View page, a Print action, document download actions,
 * attachment-grid ordering and a three-step wizard. Print, View and the three download actions
 * share one gate: they check credits, run the before meta action, call an overridable Internal
 * method, run the after meta action, and charge credits only if the action succeeded. When the
 * credit check or the before meta action fails, they add a message and re-render the whole page
 * for normal requests, or return an empty result for AJAX requests. The step manager actions write
 * markup fragments straight to the response. InitModelInternal loads the model's data through
 * TenderingServiceClient, and the page id, package id and hyperlink all follow the model's current
 * perspective.
 */
#pragma warning disable 108 // 'member' hides inherited member 'member'. Use the new keyword if hiding was intended.
#pragma warning disable 1591 // Disable missing XML comment warnings

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MetaModels;
    using ML = Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using AlneDex.BLTemplate.Mvc.Resources;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.BI;
    using Fenlalio.CommonLibrary.Common;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
    using System;
    using System.Text;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.Converters;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.BI.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common.Base;
    
    
    /// <summary>
    /// View&#39;s controller base
    ///  Project: BLTemplate.Mvc
    ///  Namespace: BLTemplate.Mvc.Tendering
    ///  Controller: RideDisplayController
    /// </summary>
    public abstract partial class RideDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RideDisplayModel>
    {
        /// <summary>
        /// Controller for &quot;RideDisplay&quot;
        ///  Located in BLTemplate.Mvc/Tendering/Views/RideDisplay.cshtml
        /// </summary>
        public System.Web.Mvc.ActionResult Print(System.Web.Mvc.FormCollection frmData)
        {
            // When ModelStorageEnabled is false and no model exists yet, one is built with
            // InitializeModel(false, null, null, null), so the form values bound next have
            // somewhere to go. When storage is enabled, the existing Model is used unchanged.
            if ((this.ModelStorageEnabled == false))
            {
                if ((this.Model == null))
                {
                    this.InitializeModel(false, null, null, null);
                }
            }
            // Posted form values are bound before the credit check, so even a refused Print
            // re-renders a model that already holds what the user submitted.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // The EmptyResult default is what gets returned when a check fails on an AJAX request,
            // so the client receives no body, only whatever message was added.
            System.Web.Mvc.ActionResult _r = new System.Web.Mvc.EmptyResult();
            // The credit key is "RideDisplay." plus the action name. Each gated action in this
            // class follows the same pattern.
            if (this.HasCreditsToPerformAction("RideDisplay.Print"))
            {
                if (this.ExecuteBeforeActionMetaAction("Print"))
                {
                    // PrintInternal is the override point, and its result becomes the response.
                    // The after meta action runs whenever PrintInternal returns normally, whether
                    // or not the action succeeded.
                    _r = this.PrintInternal(frmData);;
                    this.ExecuteAfterActionMetaAction("Print");
                    // Credits are charged only after a successful action. The charged key has
                    // ScreenCode in front: a ScreenCode of "ABC" gives "ABC.RideDisplay.Print",
                    // while the check above used the key without that prefix.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".RideDisplay.Print"), "RideDisplay", "BusinessLine");
                    }
                }
                else
                {
                    // A failed before meta action records a message. Only a non-AJAX request gets
                    // the page re-rendered so it can show that message.
                    this.AddExecuteBeforeActionFailedMessage("Print");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        // InitializeElements has to run before View so that the view elements
                        // exist when the page is rendered.
                        InitializeElements();
                        _r = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as the before meta action failure, but with the insufficient
                // credits message.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    InitializeElements();
                    _r = this.View(this.ViewName, this.Model);
                }
            }
            return _r;
        }
        
        /// <summary>
        /// Called when executing View.Print. Allows easy control of the action.
        ///   Located in BLTemplate.Mvc/Tendering/Views/RideDisplay.cshtml
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult PrintInternal(System.Web.Mvc.FormCollection frmData)
        {
            // By default Print just re-renders the page with the current model. Overrides can
            // return a different result.
            InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Called to fill Model with data from MainForm when Print is executed.
        ///  To add bound fields, override this method and call base.FillModelWithMainFormFormData(frmData);
        /// 
        ///  Located in BLTemplate.Mvc/Tendering/Views/RideDisplay.cshtml
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        
        /// <summary>
        /// Duration=0 keeps step navigation responses out of the output cache, so each call renders
        /// the current step instead of an earlier response.
        /// </summary>
        [OutputCacheAttribute(Duration=0)]
        public virtual System.Web.Mvc.ActionResult StepManagerGoToStep(System.Web.Mvc.FormCollection frmData)
        {
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // Validation summary output is suppressed so the fragment written below contains only
            // step markup.
            this.AvoidValidationSummary = true;
            // PostBackArguments is passed straight to GoToStep as the target. Unlike the other two
            // navigation actions, no Internal hook runs after this move.
            Model.StepManager.GoToStep(this.PostBackArguments);
            // The step manager element is rebuilt after the model has moved, so it renders the new
            // current step. Then the step placeholder element is rebuilt and the
            // OnAfterInitializeElements hook runs.
            this.InitializeStepManagerElement();
            this.InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
            this.OnAfterInitializeElements();
            // The step manager markup is written to the writer. Then, for each step, a CSS class
            // is set on the placeholder whose id is the placeholder ClientId, an underscore and
            // the step ClientId. With three steps and the second one current, that second
            // placeholder gets PlaceHolderDisplay and the other two get PlaceHolderHidden.
            using (System.Web.UI.HtmlTextWriter _writer = this.CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(_writer);
                foreach (MVCViewStep _viewS_52005 in _stpmStepManager.Steps)
                {
                    this.WriteSetCssClass(string.Format("{0}_{1}", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, _viewS_52005.ClientId), ((_viewS_52005 == _stpmStepManager.CurrentStep) 
                                    ? "PlaceHolderDisplay" : "PlaceHolderHidden"), _writer);
                }
            }
            // The output has already gone through the writer, so an empty result is returned to
            // avoid adding a view on top of it.
            return new System.Web.Mvc.EmptyResult();
        }
        
        [OutputCacheAttribute(Duration=0)]
        public virtual System.Web.Mvc.ActionResult StepManagerGoToDorviFen(System.Web.Mvc.FormCollection frmData)
        {
            // Binding and navigation follow the same sequence as StepManagerGoToStep.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            this.AvoidValidationSummary = true;
            // The true argument is passed through to the step manager;
            // StepManagerGoToDorviFenInternal runs after the move, so overrides see the new
            // current step.
            Model.StepManager.GoToDorviFen(true);
            this.StepManagerGoToDorviFenInternal();
            this.InitializeStepManagerElement();
            this.InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
            this.OnAfterInitializeElements();
            using (System.Web.UI.HtmlTextWriter _writer = this.CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(_writer);
                foreach (MVCViewStep _viewS_52006 in _stpmStepManager.Steps)
                {
                    this.WriteSetCssClass(string.Format("{0}_{1}", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, _viewS_52006.ClientId), ((_viewS_52006 == _stpmStepManager.CurrentStep) 
                                    ? "PlaceHolderDisplay" : "PlaceHolderHidden"), _writer);
                }
            }
            return new System.Web.Mvc.EmptyResult();
        }
        
        [OutputCacheAttribute(Duration=0)]
        public virtual System.Web.Mvc.ActionResult StepManagerGoToPreviousStep(System.Web.Mvc.FormCollection frmData)
        {
            // Posted values are bound before the move, so the step being left keeps what the user
            // entered.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            this.AvoidValidationSummary = true;
            Model.StepManager.GoToPreviousStep();
            // The hook runs after GoToPreviousStep, so overrides see the step that has just become
            // current.
            this.StepManagerGoToPreviousStepInternal();
            this.InitializeStepManagerElement();
            this.InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
            this.OnAfterInitializeElements();
            using (System.Web.UI.HtmlTextWriter _writer = this.CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(_writer);
                foreach (MVCViewStep _viewS_52007 in _stpmStepManager.Steps)
                {
                    this.WriteSetCssClass(string.Format("{0}_{1}", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, _viewS_52007.ClientId), ((_viewS_52007 == _stpmStepManager.CurrentStep) 
                                    ? "PlaceHolderDisplay" : "PlaceHolderHidden"), _writer);
                }
            }
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Unlike the navigation actions, this binds no form data, has no OutputCache attribute and
        /// sets no placeholder classes. It validates the given step id and re-renders only the step
        /// manager markup.
        /// </summary>
        public virtual System.Web.Mvc.ActionResult StepManagerValidate(string stepId)
        {
            this.AvoidValidationSummary = true;
            Model.StepManager.Validate(stepId);
            this.InitializeStepManagerElement();
            using (System.Web.UI.HtmlTextWriter _writer = this.CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(_writer);
            }
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Empty hook for overrides. It is called after GoToDorviFen and before the elements are
        /// rebuilt.
        /// </summary>
        protected virtual void StepManagerGoToDorviFenInternal()
        {
        }
        
        /// <summary>
        /// Empty hook for overrides. It is called after GoToPreviousStep and before the elements
        /// are rebuilt.
        /// </summary>
        protected virtual void StepManagerGoToPreviousStepInternal()
        {
        }
        
        /// <summary>
        /// Replaces any existing step manager, so any step position it held is lost. The order of
        /// the AddStep calls sets the step order: general info, then questionnaire, then
        /// attachments. The manager is given a reference back to Model.
        /// </summary>
        public virtual void InitializeStepManager()
        {
            Model.StepManager = new MVCStepManager();
            Model.StepManager.Model = Model;
            MVCStep _stpGeneralInfo = new MVCStep();
            _stpGeneralInfo.Id = "stpGeneralInfo";
            Model.StepManager.AddStep(_stpGeneralInfo);
            MVCStep _stpQuestionnaireStep = new MVCStep();
            _stpQuestionnaireStep.Id = "stpQuestionnaireStep";
            Model.StepManager.AddStep(_stpQuestionnaireStep);
            MVCStep _stpAttachments = new MVCStep();
            _stpAttachments.Id = "stpAttachments";
            Model.StepManager.AddStep(_stpAttachments);
        }
        
        /// <summary>
        /// Private and empty, so the calls at the start of Print and the step actions have no
        /// effect in this class.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Passes _currentPerspective to the constructor unchanged. View, by contrast, substitutes
        /// ViewDetails when the perspective is null.
        /// </summary>
        protected override RideDisplayModel CreateModel()
        {
            return new RideDisplayModel(RideDisplayInitActionEnum.View, this._currentPerspective);
        }
        
        /// <summary>
        /// Controller for &quot;View&quot;
        ///  Located in BLTemplate.Mvc/Tendering/Views/RideDisplay.cshtml
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult View(string rideUniqueIdentifier)
        {
            // The identifier is kept in a field so that later stages of the request can read it.
            // View does not check it here.
            this._viewRideUniqueIdentifier = rideUniqueIdentifier;
            // With storage enabled, each View call builds a fresh model in this order: before
            // hook, new model, after hook, step manager, attributes, bound arguments, defaults,
            // context URL. InitializeStepManager must come after the new Model is assigned,
            // because it writes Model.StepManager.
            if (this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null perspective falls back to ViewDetails. A perspective that has a value is
                // used as given.
                this.Model = new RideDisplayModel(RideDisplayInitActionEnum.View, ((this._currentPerspective == null) 
                                ? RideDisplayPerspectiveEnum.ViewDetails : this._currentPerspective.Value));
                AfterModelInstanciation();
                this.InitializeStepManager();
                this.InitializeModelAttributes();
                this.ProcessViewBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult _r = new System.Web.Mvc.EmptyResult();
            // Same credit and meta action gate as Print, under the key "RideDisplay.View".
            if (this.HasCreditsToPerformAction("RideDisplay.View"))
            {
                if (this.ExecuteBeforeActionMetaAction("View"))
                {
                    _r = this.ViewInternal();;
                    this.ExecuteAfterActionMetaAction("View");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".RideDisplay.View"), "RideDisplay", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("View");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        InitializeElements();
                        _r = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    InitializeElements();
                    _r = this.View(this.ViewName, this.Model);
                }
            }
            return _r;
        }
        
        /// <summary>
        /// Called when executing View.View. Allows easy control of the action.
        ///   Located in BLTemplate.Mvc/Tendering/Views/RideDisplay.cshtml
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ViewInternal()
        {
            // InitModel fills the model. If that started a redirect, an empty result is returned
            // so that no page is rendered over the redirect.
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }
            // AvoidInitializingElements lets a caller skip element and view action setup. The view
            // is still returned either way.
            if ((this.AvoidInitializingElements == false))
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Called to fill Model with data that came from ViewBoundArguments when View is executed.
        ///  To add bound fields, override this method and call base.ProcessViewBoundArguments();
        ///  Located in BLTemplate.Mvc/Tendering/Views/RideDisplay.cshtml
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
        }
        
        /// <summary>
        /// Returns hyperlink used to call &quot;View&quot;
        ///  Located in BLTemplate.Mvc/Tendering/Views/RideDisplay.cshtml
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            // Builds a relative URL that carries only the perspective, not the ride identifier.
            // For example, the ViewDetails perspective gives
            // "Tendering/RideDisplay/View?Perspective=ViewDetails", because AppendFormat writes
            // the enum name.
            System.Text.StringBuilder _url = new StringBuilder();
            _url.Append("Tendering/RideDisplay/View");
            _url.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return _url.ToString();
        }
        
        /// <summary>
        /// A link is produced only when a model exists and its init action is View. Otherwise null
        /// is returned.
        /// </summary>
        protected override string GetHyperLink()
        {
            string _pageHyperLink = null;
            if ((this.Model != null))
            {
                if ((this.Model.InitAction == RideDisplayInitActionEnum.View))
                {
                    _pageHyperLink = this.GetViewHyperLink();
                }
            }
            return _pageHyperLink;
        }
        
        /// <summary>
        /// Maps the perspective to a fixed id, with one value for ViewDetails and another for
        /// ViewReply. Any other perspective gives null. With no model at all, it falls back to the
        /// ViewDetails id.
        /// </summary>
        protected override string GetPageId()
        {
            string _id = null;
            if ((this.Model != null))
            {
                if ((this.Model.CurrentPerspective == RideDisplayPerspectiveEnum.ViewDetails))
                {
                    _id = "10006605";
                }
                else
                {
                    if ((this.Model.CurrentPerspective == RideDisplayPerspectiveEnum.ViewReply))
                    {
                        _id = "10006614";
                    }
                }
            }
            else
            {
                _id = "10006605";
            }
            return _id;
        }
        
        /// <summary>
        /// Gives the same ids as GetPageId with "tendering." in front. Unlike GetPageId, it returns
        /// null when there is no model.
        /// </summary>
        protected override string GetPackageId()
        {
            string _id = null;
            if ((this.Model != null))
            {
                if ((this.Model.CurrentPerspective == RideDisplayPerspectiveEnum.ViewDetails))
                {
                    _id = "tendering.10006605";
                }
                else
                {
                    if ((this.Model.CurrentPerspective == RideDisplayPerspectiveEnum.ViewReply))
                    {
                        _id = "tendering.10006614";
                    }
                }
            }
            return _id;
        }
        
        /// <summary>
        /// Controller for &quot;DownloadDocument&quot;
        ///  Located in BLTemplate.Mvc/Tendering/Views/RideDisplay.cshtml
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult DownloadDocument(System.Nullable<long> documentId)
        {
            // The nullable id is stored as received. A null documentId is not rejected here.
            this._downloadDocumentDocumentId = documentId;
            if (this.ModelStorageEnabled)
            {
                // Bound arguments are processed and the context URL is updated only when model
                // storage is enabled.
                this.ProcessDownloadDocumentBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult _r = new System.Web.Mvc.EmptyResult();
            // Same gate as the other actions, under the key "RideDisplay.DownloadDocument".
            if (this.HasCreditsToPerformAction("RideDisplay.DownloadDocument"))
            {
                if (this.ExecuteBeforeActionMetaAction("DownloadDocument"))
                {
                    _r = this.DownloadDocumentInternal();;
                    this.ExecuteAfterActionMetaAction("DownloadDocument");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".RideDisplay.DownloadDocument"), "RideDisplay", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DownloadDocument");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        InitializeElements();
                        _r = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    InitializeElements();
                    _r = this.View(this.ViewName, this.Model);
                }
            }
            return _r;
        }
        
        /// <summary>
        /// Called when executing View.DownloadDocument. Allows easy control of the action.
        ///   Located in BLTemplate.Mvc/Tendering/Views/RideDisplay.cshtml
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult DownloadDocumentInternal()
        {
            // By default this re-renders the page with elements and view actions. It returns no
            // file of its own.
            InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Called to fill Model with data that came from DownloadDocumentBoundArguments when DownloadDocument is executed.
        ///  To add bound fields, override this method and call base.ProcessDownloadDocumentBoundArguments();
        ///  Located in BLTemplate.Mvc/Tendering/Views/RideDisplay.cshtml
        /// </summary>
        protected virtual void ProcessDownloadDocumentBoundArguments()
        {
        }
        
        /// <summary>
        /// Controller for &quot;DownloadSelectedDocuments&quot;
        ///  Located in BLTemplate.Mvc/Tendering/Views/RideDisplay.cshtml
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult DownloadSelectedDocuments(string grdGridAttachmentsSelection)
        {
            // The grid selection is applied to the model only when storage is enabled. Otherwise
            // the posted selection is not parsed here.
            if (this.ModelStorageEnabled)
            {
                this.ProcessDownloadSelectedDocumentsSelectionArguments(grdGridAttachmentsSelection);
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult _r = new System.Web.Mvc.EmptyResult();
            // Same gate as the other actions, under the key
            // "RideDisplay.DownloadSelectedDocuments".
            if (this.HasCreditsToPerformAction("RideDisplay.DownloadSelectedDocuments"))
            {
                if (this.ExecuteBeforeActionMetaAction("DownloadSelectedDocuments"))
                {
                    _r = this.DownloadSelectedDocumentsInternal();;
                    this.ExecuteAfterActionMetaAction("DownloadSelectedDocuments");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".RideDisplay.DownloadSelectedDocuments"), "RideDisplay", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DownloadSelectedDocuments");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        InitializeElements();
                        _r = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    InitializeElements();
                    _r = this.View(this.ViewName, this.Model);
                }
            }
            return _r;
        }
        
        /// <summary>
        /// Called when executing View.DownloadSelectedDocuments. Allows easy control of the action.
        ///   Located in BLTemplate.Mvc/Tendering/Views/RideDisplay.cshtml
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult DownloadSelectedDocumentsInternal()
        {
            // The default re-renders the page, just like DownloadDocumentInternal.
            InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Called to fill Model with data that came from DownloadSelectedDocumentsSelectionBoundArguments when DownloadSelectedDocuments is executed.
        ///  To add bound fields, override this method and call base.ProcessDownloadSelectedDocumentsSelectionArguments(grdGridAttachmentsSelection);
        ///  Located in BLTemplate.Mvc/Tendering/Views/RideDisplay.cshtml
        /// </summary>
        protected virtual void ProcessDownloadSelectedDocumentsSelectionArguments(string grdGridAttachmentsSelection)
        {
            // ParseGridSelection turns the raw posted selection string into a list.
            // SetValueFromSelectionList then stores that list in SelectedAttachments.
            Model.SelectedAttachments.SetValueFromSelectionList(this.ParseGridSelection(grdGridAttachmentsSelection));
        }
        
        /// <summary>
        /// Controller for &quot;DownloadAllDocuments&quot;
        ///  Located in BLTemplate.Mvc/Tendering/Views/RideDisplay.cshtml
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult DownloadAllDocuments()
        {
            // Takes no arguments, so there is no binding step before the gate, unlike the other
            // two download actions.
            System.Web.Mvc.ActionResult _r = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("RideDisplay.DownloadAllDocuments"))
            {
                if (this.ExecuteBeforeActionMetaAction("DownloadAllDocuments"))
                {
                    _r = this.DownloadAllDocumentsInternal();;
                    this.ExecuteAfterActionMetaAction("DownloadAllDocuments");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".RideDisplay.DownloadAllDocuments"), "RideDisplay", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DownloadAllDocuments");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        InitializeElements();
                        _r = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    InitializeElements();
                    _r = this.View(this.ViewName, this.Model);
                }
            }
            return _r;
        }
        
        /// <summary>
        /// Called when executing View.DownloadAllDocuments. Allows easy control of the action.
        ///   Located in BLTemplate.Mvc/Tendering/Views/RideDisplay.cshtml
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult DownloadAllDocumentsInternal()
        {
            // The default re-renders the page, just like the other download Internal methods.
            InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Called when executing View.GridAttachmentsOrderBy. Allows easy control of the action.
        ///   Located in BLTemplate.Mvc/Tendering/Views/RideDisplay.cshtml
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult GridAttachmentsOrderByInternal(string columnId, string sort, string grdGridAttachmentsSelection)
        {
            // The default returns an empty result and does not use any of the three arguments.
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Controller for &quot;GridAttachmentsOrderBy&quot;
        ///  Located in BLTemplate.Mvc/Tendering/Views/RideDisplay.cshtml
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult GridAttachmentsOrderBy(string columnId, string sort, string grdGridAttachmentsSelection)
        {
            // Ordering skips the credit check, the meta actions and credit charging, and forwards
            // straight to the Internal method.
            return this.GridAttachmentsOrderByInternal(columnId, sort, grdGridAttachmentsSelection);
        }
        
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, the service call is skipped entirely. The
            // model keeps its current data and CurrentPageName is not set.
            if ((this.AvoidCallingInitTransaction == false))
            {
                InitRideDisplayModelResponseMessage _outputMessage = null;
                // The using block disposes the client before FillModel runs, so the model is
                // filled only from the returned response message.
                using (TenderingServiceClient _serviceClient = new TenderingServiceClient())
                {
                    // The request carries CurrentUserContext. FillInitModelRequestMessage then
                    // adds any further request fields before the call.
                    InitRideDisplayModelRequestMessage _inputMessage = new InitRideDisplayModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(_inputMessage);
                    _outputMessage = _serviceClient.InitRideDisplayModel(_inputMessage);
                }
                this.FillModel(_outputMessage);
                // The page name comes from GetScreenLabelSentenceValue for ScreenCode with the
                // text "Reply Analysis", wrapped in a StringValueWrapper. It is set after
                // FillModel.
                Model.CurrentPageName = new ML.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Reply Analysis"));
            }
        }
    }
}

#pragma warning restore 1591
