/*
 * Drives the opportunity work area screen as an MVC controller over an OpportunityWorkAreaModel.
 * Each public GET action passes the same gate: a credit check, then a before-action hook, then its
 * Internal method that builds the screen elements and returns the view, then an after-action hook.
 * CreditViewAction is called only when the action succeeded. Index alone builds a fresh model, and
 * only when model storage is enabled, through a fixed order of instantiation hooks, attribute
 * setup, bound-argument processing, defaults and a context URL update. The model's InitAction and
 * CurrentPerspective then decide the hyperlink, page id and package id, and CleanElements drops
 * the element references the controller holds.
 */
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    ///OpportunityWorkAreaControllerGenerated controller class.
    /// <para>
    ///OpportunityWorkArea screen.
    /// </para>
    /// </summary>
    public abstract partial class OpportunityWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> {
        
        /// <summary>
        /// Sets each listed screen-element field to null so the controller no longer holds
        /// references to those elements. A new element field needs its own line here, or it keeps
        /// its value after this method runs.
        /// </summary>
        protected virtual void CleanElements() {
            this._divToolBarDiv = null;
            this._divToolBarDivTbToolbar = null;
            this._divToolBarDivTbToolbarDivActions = null;
            this._cmActionsContextMenu = null;
            this._divToolBarDivTbToolbarBtnClosePopUp = null;
            this._divToolBarDivTbToolbarLnkBack = null;
            this._divWorkAreaMainInfoContainerDiv = null;
            this._divDossierMainInformationParentContainer = null;
            this._divDossierMainInformationLeftContainer = null;
            this._divDossierMainInformationStarredContainer = null;
            this._divDossierMainInformationStarredContainerSoStarred = null;
            this._divDossierMainInformationTitleContainer = null;
            this._spnDossierMainInformationTitleAndRef = null;
            this._spnDossierMainInformationUniqueId = null;
            this._divDossierMainInformationTitleContainerBrkDossierMainInformationBreakline = null;
            this._spnDossierMainInformationTypeAndPhases = null;
            this._divDossierMainInformationRightContainer = null;
            this._divDossierMainInformationPhases = null;
            this._btnDossierMainInformationPhasesButton = null;
            this._divDossierMainInformationShowInterestContainer = null;
            this._cmDossierMainInformationShowInterestContextMenu = null;
            this._imgDossierMainInformationInterestPin = null;
            this._spnDossierMainInformationNotInterestedLabel = null;
            this._lnkDossierMainInformationNotInterestedChange = null;
            this._divDossierMainInformationState = null;
            this._spnDossierMainInformationDossierState = null;
            this._divDossierMainInfoDetailBoxContainer = null;
            this._divDossierMainInfoDetailBoxContainerTop = null;
            this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequest = null;
            this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanel = null;
            this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancel = null;
            this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1 = null;
            this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1 = null;
            this._imgWaningP2Gen = null;
            this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2 = null;
            this._spnThisRequestWasCancelledByTheBuGen = null;
            this._divDossierMainInfoDetailBoxContainerTopLeftArea = null;
            this._divDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhase = null;
            this._spnDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhaseSpan = null;
            this._btnDossierMainInfoSeeRequestButton = null;
            this._divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation = null;
            this._divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location = null;
            this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Label = null;
            this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Address = null;
            this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_NA = null;
            this._divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source = null;
            this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label = null;
            this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Value = null;
            this._divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory = null;
            this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label = null;
            this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Space = null;
            this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Value = null;
            this._divDossierMainInfoDetailBoxContainerLeftArea_Amendment = null;
            this._spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Label = null;
            this._dtmbDossierMainInfoDetailBoxContainerLeftArea_Amendment_Date = null;
            this._spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Space2 = null;
            this._lnkDossierMainInfoDetailBoxContainerLeftArea_Amendment_Link = null;
            this._divPublicContractNotice = null;
            this._btnSeePublicContractNoticeLink = null;
            this._btnHidePublicContractNoticeLink = null;
            this._brkPublicContractNoticeBreak1 = null;
            this._brkPublicContractNoticeBreak2 = null;
            this._spnPublicContractNoticeLink = null;
            this._brkPublicContractNoticeBreak3 = null;
            this._brkPublicContractNoticeBreak4 = null;
            this._spnPublicContractNoticeLinkHelpText = null;
            this._divDossierMainInfoDetailBoxContainerTopLeftArea_Description = null;
            this._litRequestDescription = null;
            this._divDossierMainInfoDetailBoxContainerTopRightAreaTop = null;
            this._divDossierMainInfoDetailBoxContainerTopRightAreaTopCtdCountdown = null;
            this._divDossierMainInfoDetailBoxContainerBottom = null;
            this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom = null;
            this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone = null;
            this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone_Span = null;
            this._txtDossierTimeZone = null;
            this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates = null;
            this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1 = null;
            this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate = null;
            this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Label = null;
            this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Value = null;
            this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1_Space = null;
            this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate = null;
            this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Label = null;
            this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Value = null;
            this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDatesBrkBreakline1 = null;
            this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2 = null;
            this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate = null;
            this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Label = null;
            this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value = null;
            this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2_Space = null;
            this._divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDate = null;
            this._spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Label = null;
            this._dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value = null;
            this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom = null;
            this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo = null;
            this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo = null;
            this._divCompanyLogo_Blank = null;
            this._divLogo_Blank = null;
            this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName = null;
            this._spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label = null;
            this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameBrkDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_break = null;
            this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameCtzBuyerCompanyName = null;
            this._spnBuyerCompanyNameNotAvailable = null;
            this._divWorkAreaTimelineContainerDiv = null;
            this._divHorizontalTimelineHeader = null;
            this._spnHorizontalTimelineHeaderText = null;
            this._lnkHorizontalTimelineHeaderSeeCompleteLink = null;
            this._tmlHorizontalTimeline = null;
            this._divWorkAreaCentralWorkspaceContainerDiv = null;
            this._divWorkAreaCentralWorkspaceContainerDivCtzOpportunityDossierNoAccessBlock = null;
            this._divRegisterToReplyContainer = null;
            this._btnRegisterToReply = null;
            this._divWorkAreaCentralWorkspaceContainerDivCtzRepliesWidgetBlock = null;
            this._divWorkAreaCentralWorkspaceContainerDivCtzEAuctionBlock = null;
            this._divWorkAreaCentralWorkspaceContainerDivCtzContractsBlock = null;
            this._frmWidgetsForm = null;
            this._frmWidgetsFormTblTableWidgets = null;
            this._divApprovalArea = null;
        }
        
        /// <summary>
        /// Method invoked in order to init model values of initial actions.
        /// </summary>
        protected override void SetModelDefaultValues() {
            // Each flag is set only when it has no value yet. In Index this runs after
            // ProcessIndexBoundArguments, so a flag already set from the request keeps its value
            // and only unset flags fall back to a default. For example, if UsingTeams arrived as
            // true it stays true, while an unset UsingTeams becomes false.
            if ((!this.Model.UsingTeams.HasValue)) {
                this.Model.UsingTeams.Value = false;
            }
            if ((!this.Model.BuyAccessToOpportunity.HasValue)) {
                this.Model.BuyAccessToOpportunity.Value = false;
            }
            if ((!this.Model.HasNegotiationNotice.HasValue)) {
                this.Model.HasNegotiationNotice.Value = false;
            }
            if ((!this.Model.IsCreateReplyActionAvailable.HasValue)) {
                this.Model.IsCreateReplyActionAvailable.Value = false;
            }
            if ((!this.Model.IsCreateClarificationAvailable.HasValue)) {
                this.Model.IsCreateClarificationAvailable.Value = false;
            }
            if ((!this.Model.CanOnlyReadContractNotice.HasValue)) {
                this.Model.CanOnlyReadContractNotice.Value = false;
            }
            if ((!this.Model.HasNegotiationAuction.HasValue)) {
                this.Model.HasNegotiationAuction.Value = false;
            }
            if ((!this.Model.IsCreateErrorsAndOmissionsAvailable.HasValue)) {
                this.Model.IsCreateErrorsAndOmissionsAvailable.Value = false;
            }
            // CanChangeTeam is the one flag here whose default is true. Every other flag in this
            // method defaults to false.
            if ((!this.Model.CanChangeTeam.HasValue)) {
                this.Model.CanChangeTeam.Value = true;
            }
            if ((!this.Model.IsFullTimelineAvailable.HasValue)) {
                this.Model.IsFullTimelineAvailable.Value = false;
            }
            if ((!this.Model.IsDeliveryPanelAvailable.HasValue)) {
                this.Model.IsDeliveryPanelAvailable.Value = false;
            }
        }
        
        /// <summary>
        /// Puts a new, empty contract notice reference and a new horizontal timeline model into the
        /// model. Index calls this before ProcessIndexBoundArguments and SetModelDefaultValues, so
        /// both of those steps find objects in these two properties rather than unset values.
        /// </summary>
        protected override void InitializeModelAttributes() {
            this.Model.CurrentContractNotice.Value = new AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel();
            this.Model.CurrentHorizontalTimeline.Value = new Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineModel();
        }
        
        /// <summary>
        /// Fill model with form data for WidgetsForm form.
        /// </summary>
        /// <param name="frmData">Form Data received from view.</param>
        public virtual void FillModelWithWidgetsFormFormData(System.Web.Mvc.FormCollection frmData) {
        }
        
        private void WidgetsFormUpdateReferenceDataVersionNorm() {
        }
        
        private void WidgetsFormExtensibleAttributesUpdate() {
        }
        
        /// <summary>
        /// Method in charge of model initialization.
        /// </summary>
        /// <returns>Initialized model.</returns>
        protected override AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel CreateModel() {
            // Builds the model with the Index init action and the current perspective field, the
            // same two inputs Index uses when it builds the model itself. Because of this,
            // GetHyperLink treats a model from either path as an Index model.
            return new AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaInitActionEnum.Index, this._currentPerspective);
        }
        
        /// <summary>
        /// Controller method 'Index'
        ///  <para>
        ///  Index  of type VIEW
        ///  </para>
        /// </summary>
        /// <param name="docUniqueIdentifier">
        /// <para>
        /// This parameter is the unique identifier of the document you want to open. The docUniqueIdentifier will be tracked for future actions and if used has precedence over the Id.
        /// </para>
        /// </param>
        /// <param name="id">
        /// <para>
        /// This field refers to the id, that is literally the Id in database. We should make sure we don't rely in this and try to always use the unique identifier as it is absolute.
        /// </para>
        /// </param>
        /// <returns>Action method result. Usually View Result</returns>
        [System.Web.Mvc.AcceptVerbsAttribute(((System.Web.Mvc.HttpVerbs)(System.Web.Mvc.HttpVerbs.Get)))]
        public System.Web.Mvc.ActionResult Index(string docUniqueIdentifier, long? id) {
            // Keeps both request arguments in fields, so ProcessIndexBoundArguments and any later
            // hook can read them after the method parameters are gone.
            this._indexDocUniqueIdentifier = docUniqueIdentifier;
            this._indexId = id;
            // When ModelStorageEnabled is false, none of these steps run here and the model is
            // left as it is. The credit gate below still runs either way.
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // The perspective field is cast to the nullable perspective enum the model
                // constructor takes. InitAction is fixed to Index, which GetHyperLink later
                // checks.
                this.Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaInitActionEnum.Index, ((AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaPerspectiveEnum?)(this._currentPerspective)));
                this.AfterModelInstanciation();
                // The order matters. Attributes come first so bound arguments can fill the new
                // reference objects. Defaults come after the arguments so they only fill flags the
                // request left unset. The context URL is updated last, once the model is fully set
                // up.
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // Starts as an empty result. This is what the action returns when a gate fails on an
            // Ajax request, since no view is assigned in that case.
            System.Web.Mvc.ActionResult viewResult = new System.Web.Mvc.EmptyResult();
            // The credit key is "OpportunityWorkArea.Index". The key passed later to
            // CreditViewAction is different, because it is prefixed with ScreenCode, which gives a
            // value like ScreenCode + ".OpportunityWorkArea.Index".
            if (this.HasCreditsToPerformAction("OpportunityWorkArea.Index")) {
                if (this.ExecuteBeforeActionMetaAction("Index")) {
                    viewResult = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    // CreditViewAction runs only after both IndexInternal and the after-action
                    // hook have finished, and only if IsActionSuccesful reports success. A
                    // redirect or an unsuccessful action therefore skips the call.
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".OpportunityWorkArea.Index"), "OpportunityWorkArea", "BusinessLine");
                    }
                }
                else {
                    // When the before-action hook refuses, a message is added. A normal request
                    // still gets the full view with its elements built, but InitializeViewActions
                    // is not called on this path. An Ajax request gets the empty result.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if ((!this.Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        viewResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // Same fallback as a refused before-action hook, but with the insufficient-credits
                // message. The screen is re-rendered for normal requests and left empty for Ajax
                // requests.
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    viewResult = this.View(this.ViewName, this.Model);
                }
            }
            return viewResult;
        }
        
        protected virtual System.Web.Mvc.ActionResult IndexInternal() {
            // InitModel runs first. If it has started a redirect, an empty result is returned so
            // that no view is rendered over the redirect response.
            this.InitModel();
            if (this.IsRequestBeingRedirected) {
                return new System.Web.Mvc.EmptyResult();
            }
            // Setting AvoidInitializingElements skips building both the elements and the view
            // actions. The view can still be rendered afterwards unless AvoidRender is also set.
            if ((!this.AvoidInitializingElements)) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            // With AvoidRender set, the model is still initialised but the caller gets an empty
            // result instead of the view.
            if ((!this.AvoidRender)) {
                return this.View(this.ViewName, this.Model);
            }
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Method in charge of processing any arguments bound with action 'Index'.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() {
        }
        
        /// <summary>
        /// Method to return current hyperlink for action 'Index'.
        /// </summary>
        /// <returns>Current hyperlink.</returns>
        protected virtual string GetIndexHyperLink() {
            // Builds a relative path with the perspective as a query value. For example, a Buyer
            // perspective gives "Tendering/OpportunityWorkArea/Index?Perspective=Buyer". If
            // CurrentPerspective is null, AppendFormat writes nothing for it and the path ends in
            // "?Perspective=". This method reads Model directly, so callers must make sure Model
            // is not null, as GetHyperLink does.
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            strBuilder.Append("Tendering/OpportunityWorkArea/Index");
            strBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return strBuilder.ToString();
        }
        
        /// <summary>
        /// Method to return current hyperlink for the active action.
        /// </summary>
        /// <returns>Current hyperlink of the current action</returns>
        protected override string GetHyperLink() {
            // Returns null unless a model exists and its InitAction is Index. Only then is the
            // Index path built, so a null model never reaches GetIndexHyperLink.
            string hyperLinkPath = null;
            if (((this.Model != null) 
                        && (this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaInitActionEnum.Index))) {
                hyperLinkPath = this.GetIndexHyperLink();
            }
            return hyperLinkPath;
        }
        
        /// <summary>
        /// Method to return current page id for the active action.
        ///  <para>
        ///  This Id is automatically generated for the actions in modeling tool that are not ajax calls ( e.g: Buttons, Links not defined as ajax calls, FormSubmit button types)
        ///  The id obtained is then used for Error Reporting, Logging and Credit management.
        ///  </para>
        /// </summary>
        /// <returns>Current screen action unique identifier.</returns>
        protected override string GetPageId() {
            // Cases traced through the code. A null model gives the id. A model with the Buyer
            // perspective gives the same id. A model with any other perspective gives null. Note
            // that GetPackageId treats a null model differently.
            string pageId = null;
            if ((this.Model != null)) {
                if ((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaPerspectiveEnum.Buyer)) {
                    pageId = "10006322";
                }
            }
            else {
                pageId = "10006322";
            }
            return pageId;
        }
        
        /// <summary>
        /// Method to return current package id for the active action.
        ///  <para>
        ///  Package Id to use for error logging purposes.
        ///  </para>
        /// </summary>
        /// <returns>Current screen package unique identifier.</returns>
        protected override string GetPackageId() {
            // Gives a value only for a non-null model with the Buyer perspective. Unlike
            // GetPageId, a null model yields null here, and so does any other perspective.
            string packageId = null;
            if (((this.Model != null) 
                        && (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaPerspectiveEnum.Buyer))) {
                packageId = "tendering.10006322";
            }
            return packageId;
        }
        
        /// <summary>
        /// Controller method 'RefreshContractNotice'
        ///  <para>
        ///  RefreshContractNotice  of type Redirection
        ///  </para>
        /// </summary>
        /// <returns>Action method result. Usually View Result</returns>
        [System.Web.Mvc.AcceptVerbsAttribute(((System.Web.Mvc.HttpVerbs)(System.Web.Mvc.HttpVerbs.Get)))]
        public System.Web.Mvc.ActionResult RefreshContractNotice() {
            // Uses the same credit and hook gate as Index. It builds no model and processes no
            // arguments, so it works on the model as it already stands.
            System.Web.Mvc.ActionResult viewResult = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("OpportunityWorkArea.RefreshContractNotice")) {
                if (this.ExecuteBeforeActionMetaAction("RefreshContractNotice")) {
                    viewResult = this.RefreshContractNoticeInternal();
                    this.ExecuteAfterActionMetaAction("RefreshContractNotice");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".OpportunityWorkArea.RefreshContractNotice"), "OpportunityWorkArea", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("RefreshContractNotice");
                    if ((!this.Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        viewResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    viewResult = this.View(this.ViewName, this.Model);
                }
            }
            return viewResult;
        }
        
        /// <summary>
        /// Unlike IndexInternal, this always builds the elements and view actions and renders the
        /// view. It does not call InitModel and does not check IsRequestBeingRedirected,
        /// AvoidInitializingElements or AvoidRender.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult RefreshContractNoticeInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Controller method 'HandleShowInterestCallback'
        ///  <para>
        ///  HandleShowInterestCallback  of type Redirection
        ///  </para>
        /// </summary>
        /// <param name="popupModelKey">
        /// <para>
        /// PopupModelKey
        /// </para>
        /// </param>
        /// <returns>Action method result. Usually View Result</returns>
        [System.Web.Mvc.AcceptVerbsAttribute(((System.Web.Mvc.HttpVerbs)(System.Web.Mvc.HttpVerbs.Get)))]
        public System.Web.Mvc.ActionResult HandleShowInterestCallback(string popupModelKey) {
            // The key is kept in a field so ProcessHandleShowInterestCallbackBoundArguments can
            // read it. When model storage is enabled, only argument processing and the context URL
            // update run. No new model is built here, unlike Index.
            this._handleShowInterestCallbackPopupModelKey = popupModelKey;
            if (this.ModelStorageEnabled) {
                this.ProcessHandleShowInterestCallbackBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult viewResult = new System.Web.Mvc.EmptyResult();
            // The gate matches Index. A failed credit check or a refused before-action hook
            // re-renders the screen only for a normal request, and an Ajax request gets the empty
            // result.
            if (this.HasCreditsToPerformAction("OpportunityWorkArea.HandleShowInterestCallback")) {
                if (this.ExecuteBeforeActionMetaAction("HandleShowInterestCallback")) {
                    viewResult = this.HandleShowInterestCallbackInternal();
                    this.ExecuteAfterActionMetaAction("HandleShowInterestCallback");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".OpportunityWorkArea.HandleShowInterestCallback"), "OpportunityWorkArea", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("HandleShowInterestCallback");
                    if ((!this.Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        viewResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    viewResult = this.View(this.ViewName, this.Model);
                }
            }
            return viewResult;
        }
        
        /// <summary>
        /// Always builds the elements and view actions and returns the full view. There is no
        /// redirect check and no render suppression, the same as RefreshContractNoticeInternal.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult HandleShowInterestCallbackInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Method in charge of processing any arguments bound with action 'HandleShowInterestCallback'.
        /// </summary>
        protected virtual void ProcessHandleShowInterestCallbackBoundArguments() {
        }
        
        /// <summary>
        /// Controller method 'OnTeamChanged'
        ///  <para>
        ///  OnTeamChanged  of type Ajax
        ///  </para>
        /// </summary>
        /// <returns>Action method result. Usually View Result</returns>
        [System.Web.Mvc.AcceptVerbsAttribute(((System.Web.Mvc.HttpVerbs)(System.Web.Mvc.HttpVerbs.Get)))]
        public System.Web.Mvc.ActionResult OnTeamChanged() {
            // Runs the same credit and hook gate as the other actions. When that gate fails on an
            // Ajax request, the caller gets the empty result rather than a view.
            System.Web.Mvc.ActionResult viewResult = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("OpportunityWorkArea.OnTeamChanged")) {
                if (this.ExecuteBeforeActionMetaAction("OnTeamChanged")) {
                    viewResult = this.OnTeamChangedInternal();
                    this.ExecuteAfterActionMetaAction("OnTeamChanged");
                    if (this.IsActionSuccesful()) {
                        // As with the other actions, CreditViewAction runs only when
                        // IsActionSuccesful reports success, and its key is prefixed with
                        // ScreenCode.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".OpportunityWorkArea.OnTeamChanged"), "OpportunityWorkArea", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("OnTeamChanged");
                    if ((!this.Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        viewResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    viewResult = this.View(this.ViewName, this.Model);
                }
            }
            return viewResult;
        }
        
        /// <summary>
        /// Returns the full view with ViewName and the current model, rather than a partial view.
        /// The model is used as it already stands and is not rebuilt.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult OnTeamChangedInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Controller method 'GoToManagement'
        ///  <para>
        ///  GoToManagement  of type Redirection
        ///  </para>
        /// </summary>
        /// <returns>Action method result. Usually View Result</returns>
        [System.Web.Mvc.AcceptVerbsAttribute(((System.Web.Mvc.HttpVerbs)(System.Web.Mvc.HttpVerbs.Get)))]
        public System.Web.Mvc.ActionResult GoToManagement() {
            // Runs the same credit and hook gate as the other actions. No model is built and no
            // arguments are bound, so it relies on the model as it already stands.
            System.Web.Mvc.ActionResult viewResult = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("OpportunityWorkArea.GoToManagement")) {
                if (this.ExecuteBeforeActionMetaAction("GoToManagement")) {
                    viewResult = this.GoToManagementInternal();
                    this.ExecuteAfterActionMetaAction("GoToManagement");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".OpportunityWorkArea.GoToManagement"), "OpportunityWorkArea", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("GoToManagement");
                    if ((!this.Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        viewResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    viewResult = this.View(this.ViewName, this.Model);
                }
            }
            return viewResult;
        }
        
        /// <summary>
        /// Builds the elements and view actions, then renders the full view. It does not check for
        /// a redirect, AvoidInitializingElements or AvoidRender.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult GoToManagementInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

}
}
