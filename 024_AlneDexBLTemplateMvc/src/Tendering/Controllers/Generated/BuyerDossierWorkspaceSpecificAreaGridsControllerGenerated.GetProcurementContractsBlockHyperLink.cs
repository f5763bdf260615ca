namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
    
    
    /// <summary>
    /// Generated base controller for BuyerDossierWorkspaceSpecificAreaGridsController. This file will be overwritten if new code generation is executed
    /// </summary>
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceSpecificAreaGridsModel> {
        
        /// <summary>
        /// Builds the relative link that reloads the procurement contracts block with the filters
        /// the user has entered, so the grid comes back in the same state. The link always starts
        /// with the controller path and the Perspective parameter, and each search value that is
        /// set is then added as "Name=value". Values without a value are left out of the link
        /// entirely. For example, with only NameToSearch and SelectedSort set, the result has the
        /// form
        /// ".../ProcurementContractsBlock?Perspective=X&amp;NameToSearch=Y&amp;SelectedSort=Z".
        /// </summary>
        protected virtual string GetProcurementContractsBlockHyperLink() {
            StringBuilder link = new StringBuilder();
            link.Append("Tendering/BuyerDossierWorkspaceSpecificAreaGrids/ProcurementContractsBlock");
            // The Perspective parameter opens the query string with '?'. Every later parameter
            // therefore has to be joined with '&', so it should stay the first parameter written.
            link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag starts as false and is set back to false after each parameter. Because of
            // this, each ternary below always picks '&', which is what is needed once Perspective
            // has opened the query.
            bool firstArgument = false;
            // Each filter follows the same pattern: it is checked for a value, the separator is
            // written, then the name and value are written. The name written here becomes the
            // query key that the action reads back, so it must match the name of the model
            // property.
            if (Model.GlobalKeyword.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                // The value is written through its default string formatting. How it appears in
                // the link depends on the type's ToString, as with the dates and the JSON lists
                // below.
                link.AppendFormat("GlobalKeyword={0}", EncodeLinkValue(Model.GlobalKeyword));
                firstArgument = false;
            }
            if (Model.NameToSearch.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("NameToSearch={0}", EncodeLinkValue(Model.NameToSearch));
                firstArgument = false;
            }
            if (Model.ReferenceToSearch.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("ReferenceToSearch={0}", EncodeLinkValue(Model.ReferenceToSearch));
                firstArgument = false;
            }
            if (Model.DescriptionToSearch.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("DescriptionToSearch={0}", EncodeLinkValue(Model.DescriptionToSearch));
                firstArgument = false;
            }
            if (Model.BusinessOperationToSearchId.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("BusinessOperationToSearchId={0}", EncodeLinkValue(Model.BusinessOperationToSearchId));
                firstArgument = false;
            }
            if (Model.ProcedureProfileToSearchUniqueName.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("ProcedureProfileToSearchUniqueName={0}", EncodeLinkValue(Model.ProcedureProfileToSearchUniqueName));
                firstArgument = false;
            }
            if (Model.RepliesNumberFromToSearch.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("RepliesNumberFromToSearch={0}", EncodeLinkValue(Model.RepliesNumberFromToSearch));
                firstArgument = false;
            }
            if (Model.RepliesNumberToToSearch.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("RepliesNumberToToSearch={0}", EncodeLinkValue(Model.RepliesNumberToToSearch));
                firstArgument = false;
            }
            // The date bounds are written in their default string form. Any change to the date
            // type or the culture changes the text placed in the link.
            if (Model.CreateDateFromToSearch.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("CreateDateFromToSearch={0}", EncodeLinkValue(Model.CreateDateFromToSearch));
                firstArgument = false;
            }
            if (Model.CreateDateToToSearch.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("CreateDateToToSearch={0}", EncodeLinkValue(Model.CreateDateToToSearch));
                firstArgument = false;
            }
            if (Model.StateToSearch.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("StateToSearch={0}", EncodeLinkValue(Model.StateToSearch));
                firstArgument = false;
            }
            // The user lists are already JSON text and are URL-encoded before being placed in the link.
            if (Model.CreateByUserListJSON.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("CreateByUserListJSON={0}", EncodeLinkValue(Model.CreateByUserListJSON));
                firstArgument = false;
            }
            if (Model.PublishedByUserListJSON.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("PublishedByUserListJSON={0}", EncodeLinkValue(Model.PublishedByUserListJSON));
                firstArgument = false;
            }
            if (Model.SelectedSort.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("SelectedSort={0}", EncodeLinkValue(Model.SelectedSort));
                firstArgument = false;
            }
            if (Model.ShowAdvancedSearch.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("ShowAdvancedSearch={0}", EncodeLinkValue(Model.ShowAdvancedSearch));
                firstArgument = false;
            }
            if (Model.ShowAdvancedSearchFields.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("ShowAdvancedSearchFields={0}", EncodeLinkValue(Model.ShowAdvancedSearchFields));
                firstArgument = false;
            }
            if (Model.SelectedFolder.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("SelectedFolder={0}", EncodeLinkValue(Model.SelectedFolder));
                firstArgument = false;
            }
            if (Model.FindingInSelectedFolder.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("FindingInSelectedFolder={0}", EncodeLinkValue(Model.FindingInSelectedFolder));
                firstArgument = false;
            }
            // The selection parameters and the filters travel together, so the reloaded block also
            // restores which dossier, operation and request are selected.
            if (Model.SelectedBuyerDossierUniqueIdentifier.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("SelectedBuyerDossierUniqueIdentifier={0}", EncodeLinkValue(Model.SelectedBuyerDossierUniqueIdentifier));
                firstArgument = false;
            }
            if (Model.SelectedBusinessOperationName.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("SelectedBusinessOperationName={0}", EncodeLinkValue(Model.SelectedBusinessOperationName));
                firstArgument = false;
            }
            if (Model.SelectedRequestUniqueIdentifier.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("SelectedRequestUniqueIdentifier={0}", EncodeLinkValue(Model.SelectedRequestUniqueIdentifier));
                firstArgument = false;
            }
            // The time zone and currency are carried along so that the reloaded block can format
            // dates and amounts as the current view does.
            if (Model.TimeZoneCode.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("TimeZoneCode={0}", EncodeLinkValue(Model.TimeZoneCode));
                firstArgument = false;
            }
            if (Model.ProcedureCurrency.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("ProcedureCurrency={0}", EncodeLinkValue(Model.ProcedureCurrency));
                firstArgument = false;
            }
            // The link is relative, with no leading slash. The caller is expected to resolve it
            // against the application root.
            return link.ToString();
        }
        
        /// <summary>
        /// Picks the reload link that matches the block this controller was initialised for. It
        /// returns null when there is no model, or when InitAction matches none of the listed
        /// blocks. The Get...HyperLink methods other than the procurement contracts one are defined
        /// elsewhere in the partial class.
        /// </summary>
        protected override string GetHyperLink() {
            string hyperLink = null;
            if ((this.Model != null)) {
                if ((this.Model.InitAction == BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.OpeningPhasesBlock)) {
                    hyperLink = this.GetOpeningPhasesBlockHyperLink();
                }
                else if ((this.Model.InitAction == BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.RepliesBlock)) {
                    hyperLink = this.GetRepliesBlockHyperLink();
                }
                else if ((this.Model.InitAction == BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.ComparativeAnalysisBlock)) {
                    hyperLink = this.GetComparativeAnalysisBlockHyperLink();
                }
                else if ((this.Model.InitAction == BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.EvaluationsBlock)) {
                    hyperLink = this.GetEvaluationsBlockHyperLink();
                }
                else if ((this.Model.InitAction == BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.EAuctionRequestsBlock)) {
                    hyperLink = this.GetEAuctionRequestsBlockHyperLink();
                }
                else if ((this.Model.InitAction == BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.AwardsBlock)) {
                    hyperLink = this.GetAwardsBlockHyperLink();
                }
                else if ((this.Model.InitAction == BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.ProcurementContractsBlock)) {
                    hyperLink = this.GetProcurementContractsBlockHyperLink();
                }
            }
            return hyperLink;
        }
        
        /// <summary>
        /// The page id depends on the perspective. When a model exists, the id is set only for the
        /// Buying perspective, and any other perspective gets null. When there is no model, the
        /// same id is returned anyway, so a page without a model still resolves to this page.
        /// </summary>
        protected override string GetPageId() {
            string pageId = null;
            if ((this.Model != null)) {
                if ((this.Model.CurrentPerspective == BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum.Buying)) {
                    pageId = "10004740";
                }
            }
            else {
                pageId = "10004740";
            }
            return pageId;
        }
        
        /// <summary>
        /// Unlike GetPageId, this returns null when there is no model, and also for any perspective
        /// other than Buying. The package id is the page id with the "tendering." prefix, so the
        /// two values must be changed together.
        /// </summary>
        protected override string GetPackageId() {
            string packageId = null;
            if (((this.Model != null) 
                        && (this.Model.CurrentPerspective == BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum.Buying))) {
                packageId = "tendering.10004740";
            }
            return packageId;
        }
        
        /// <summary>
        /// Action that opens Procedure Reply For Buying Tender
        /// 
        /// (Generated by DocMethodAttribute)
        /// </summary>
        /// <param name="docUniqueIdentifier">DocUniqueIdentifier doc method argument </param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RedirectToProcedureReply(string docUniqueIdentifier) {
            // Notify that DocUniqueIdentifier property of model object must be resetted
            this._redirectToProcedureReplyDocUniqueIdentifier = docUniqueIdentifier;
            // The bound-arguments hook runs before the context URL is updated. This lets an
            // override set parameter values that the stored URL should then reflect.
            if (this.ModelStorageEnabled) {
                // If model storage is enabled, set model storage context to current action
                // and also bind values for parameters (from action name and optionally from url)

                this.ProcessRedirectToProcedureReplyBoundArguments();
                base.UpdateCurrentContextUrl();
            }

            // An EmptyResult is the fallback. It is what an AJAX caller receives when the
            // before-action step refuses the action.
            ActionResult returnResult = new EmptyResult();
            // The after-action step runs only when the before-action step allowed the action and
            // the internal action returned without throwing.
            if (ExecuteBeforeActionMetaAction("RedirectToProcedureReply")) {
                returnResult = RedirectToProcedureReplyInternal();
                ExecuteAfterActionMetaAction("RedirectToProcedureReply");
            } else {
                // Prepare message to be shown in view with the error causing action not to been executed
                this.AddExecuteBeforeActionFailedMessage("RedirectToProcedureReply");
                // Only full page requests get the view re-rendered together with the failure
                // message. AJAX requests get the empty result.
                if(!this.Request.IsAjaxRequest()) {
                    // The elements are initialised here, but the view actions are not. This makes
                    // the failure view differ from a successful render.
                    this.InitializeElements();
                    returnResult = this.View(ViewName, this.Model);
                }
            }

            return returnResult;
        }
        
        /// <summary>
        /// This is the overridable body of the action. By default it re-renders the current view
        /// with the view actions initialised, and the navigation itself is left to overrides or to
        /// the view.
        /// </summary>
        protected virtual ActionResult RedirectToProcedureReplyInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Method only used inside action with ModelStorageEnabled attribute that is used to bind parameters with values other than default, probably from
        /// Action name or in development only from Url
        /// </summary>
        protected virtual void ProcessRedirectToProcedureReplyBoundArguments() {
        }
        
        /// <summary>
        /// Action that opens Procedure Reply For Buying Tender
        /// 
        /// (Generated by DocMethodAttribute)
        /// </summary>
        /// <param name="docUniqueIdentifier">DocUniqueIdentifier doc method argument </param>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RedirectToProcedureReplyInNewWindow(string docUniqueIdentifier) {
            // Notify that DocUniqueIdentifier property of model object must be resetted
            this._redirectToProcedureReplyInNewWindowDocUniqueIdentifier = docUniqueIdentifier;
            // The hook runs before the URL update, as in the other actions.
            if (this.ModelStorageEnabled) {
                // If model storage is enabled, set model storage context to current action
                // and also bind values for parameters (from action name and optionally from url)

                this.ProcessRedirectToProcedureReplyInNewWindowBoundArguments();
                base.UpdateCurrentContextUrl();
            }

            ActionResult returnResult = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("RedirectToProcedureReplyInNewWindow")) {
                returnResult = RedirectToProcedureReplyInNewWindowInternal();
                ExecuteAfterActionMetaAction("RedirectToProcedureReplyInNewWindow");
            } else {
                // Prepare message to be shown in view with the error causing action not to been executed
                this.AddExecuteBeforeActionFailedMessage("RedirectToProcedureReplyInNewWindow");
                // Only non-AJAX requests render the view after a refused action.
                if(!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = this.View(ViewName, this.Model);
                }
            }

            return returnResult;
        }
        
        /// <summary>
        /// By default this renders the same view as the same-window variant.
        /// </summary>
        protected virtual ActionResult RedirectToProcedureReplyInNewWindowInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Method only used inside action with ModelStorageEnabled attribute that is used to bind parameters with values other than default, probably from
        /// Action name or in development only from Url
        /// </summary>
        protected virtual void ProcessRedirectToProcedureReplyInNewWindowBoundArguments() {
        }
        
        /// <summary>
        /// Action that opens Reply Analysis For Buying Tender
        /// 
        /// (Generated by DocMethodAttribute)
        /// </summary>
        /// <param name="docUniqueIdentifier">DocUniqueIdentifier doc method argument </param>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RedirectToReplyAnalysis(string docUniqueIdentifier) {
            // Notify that DocUniqueIdentifier property of model object must be resetted
            this._redirectToReplyAnalysisDocUniqueIdentifier = docUniqueIdentifier;
            if (this.ModelStorageEnabled) {
                // If model storage is enabled, set model storage context to current action
                // and also bind values for parameters (from action name and optionally from url)

                this.ProcessRedirectToReplyAnalysisBoundArguments();
                base.UpdateCurrentContextUrl();
            }

            ActionResult returnResult = new EmptyResult();
            // The meta action name must match the string used in the after call and in the failure
            // message. These names are the keys for the meta actions.
            if (ExecuteBeforeActionMetaAction("RedirectToReplyAnalysis")) {
                returnResult = RedirectToReplyAnalysisInternal();
                ExecuteAfterActionMetaAction("RedirectToReplyAnalysis");
            } else {
                // Prepare message to be shown in view with the error causing action not to been executed
                this.AddExecuteBeforeActionFailedMessage("RedirectToReplyAnalysis");
                if(!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = this.View(ViewName, this.Model);
                }
            }

            return returnResult;
        }
        
        protected virtual ActionResult RedirectToReplyAnalysisInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Method only used inside action with ModelStorageEnabled attribute that is used to bind parameters with values other than default, probably from
        /// Action name or in development only from Url
        /// </summary>
        protected virtual void ProcessRedirectToReplyAnalysisBoundArguments() {
        }
        
        /// <summary>
        /// Action that opens Reply Analysis For Buying Tender
        /// 
        /// (Generated by DocMethodAttribute)
        /// </summary>
        /// <param name="docUniqueIdentifier">DocUniqueIdentifier doc method argument </param>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RedirectToReplyAnalysisInNewWindow(string docUniqueIdentifier) {
            // Notify that DocUniqueIdentifier property of model object must be resetted
            this._redirectToReplyAnalysisInNewWindowDocUniqueIdentifier = docUniqueIdentifier;
            if (this.ModelStorageEnabled) {
                // If model storage is enabled, set model storage context to current action
                // and also bind values for parameters (from action name and optionally from url)

                this.ProcessRedirectToReplyAnalysisInNewWindowBoundArguments();
                base.UpdateCurrentContextUrl();
            }

            ActionResult returnResult = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("RedirectToReplyAnalysisInNewWindow")) {
                returnResult = RedirectToReplyAnalysisInNewWindowInternal();
                ExecuteAfterActionMetaAction("RedirectToReplyAnalysisInNewWindow");
            } else {
                // Prepare message to be shown in view with the error causing action not to been executed
                this.AddExecuteBeforeActionFailedMessage("RedirectToReplyAnalysisInNewWindow");
                if(!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = this.View(ViewName, this.Model);
                }
            }

            return returnResult;
        }
        
        protected virtual ActionResult RedirectToReplyAnalysisInNewWindowInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Method only used inside action with ModelStorageEnabled attribute that is used to bind parameters with values other than default, probably from
        /// Action name or in development only from Url
        /// </summary>
        protected virtual void ProcessRedirectToReplyAnalysisInNewWindowBoundArguments() {
        }
        
        /// <summary>
        /// Action that opens Procedure Inbox For Buying Tender
        /// 
        /// (Generated by DocMethodAttribute)
        /// </summary>
        /// <param name="docUniqueIdentifier">DocUniqueIdentifier doc method argument </param>
        /// <param name="phaseId">Selected opening phase for linked buyer dossier, or null otherwise</param>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RedirectToProcedureInbox(string docUniqueIdentifier, Nullable<long> phaseId) {
            // Notify that DocUniqueIdentifier property of model object must be resetted
            this._redirectToProcedureInboxDocUniqueIdentifier = docUniqueIdentifier;
            // Notify that PhaseId property of model object must be resetted
            this._redirectToProcedureInboxPhaseId = phaseId;
            // The hook may change the bound values before the context URL is recorded.
            if (this.ModelStorageEnabled) {
                // If model storage is enabled, set model storage context to current action
                // and also bind values for parameters (from action name and optionally from url)

                this.ProcessRedirectToProcedureInboxBoundArguments();
                base.UpdateCurrentContextUrl();
            }

            ActionResult returnResult = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("RedirectToProcedureInbox")) {
                returnResult = RedirectToProcedureInboxInternal();
                ExecuteAfterActionMetaAction("RedirectToProcedureInbox");
            } else {
                // Prepare message to be shown in view with the error causing action not to been executed
                this.AddExecuteBeforeActionFailedMessage("RedirectToProcedureInbox");
                if(!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = this.View(ViewName, this.Model);
                }
            }

            return returnResult;
        }
        
        protected virtual ActionResult RedirectToProcedureInboxInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Method only used inside action with ModelStorageEnabled attribute that is used to bind parameters with values other than default, probably from
        /// Action name or in development only from Url
        /// </summary>
        protected virtual void ProcessRedirectToProcedureInboxBoundArguments() {
        }
        
        /// <summary>
        /// Action that opens Procedure Inbox For Buying Tender
        /// 
        /// (Generated by DocMethodAttribute)
        /// </summary>
        /// <param name="docUniqueIdentifier">DocUniqueIdentifier doc method argument </param>
        /// <param name="phaseId">Selected opening phase for linked buyer dossier, or null otherwise</param>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RedirectToProcedureInboxInNewWindow(string docUniqueIdentifier, Nullable<long> phaseId) {
            // Notify that DocUniqueIdentifier property of model object must be resetted
            this._redirectToProcedureInboxInNewWindowDocUniqueIdentifier = docUniqueIdentifier;
            // Notify that PhaseId property of model object must be resetted
            this._redirectToProcedureInboxInNewWindowPhaseId = phaseId;
            if (this.ModelStorageEnabled) {
                // If model storage is enabled, set model storage context to current action
                // and also bind values for parameters (from action name and optionally from url)

                this.ProcessRedirectToProcedureInboxInNewWindowBoundArguments();
                base.UpdateCurrentContextUrl();
            }

            ActionResult returnResult = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("RedirectToProcedureInboxInNewWindow")) {
                returnResult = RedirectToProcedureInboxInNewWindowInternal();
                ExecuteAfterActionMetaAction("RedirectToProcedureInboxInNewWindow");
            } else {
                // Prepare message to be shown in view with the error causing action not to been executed
                this.AddExecuteBeforeActionFailedMessage("RedirectToProcedureInboxInNewWindow");
                if(!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = this.View(ViewName, this.Model);
                }
            }

            return returnResult;
        }
        
        protected virtual ActionResult RedirectToProcedureInboxInNewWindowInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Method only used inside action with ModelStorageEnabled attribute that is used to bind parameters with values other than default, probably from
        /// Action name or in development only from Url
        /// </summary>
        protected virtual void ProcessRedirectToProcedureInboxInNewWindowBoundArguments() {
        }
        
        /// <summary>
        /// Action that opens Comparative Analysis For Buying Tender
        /// 
        /// (Generated by DocMethodAttribute)
        /// </summary>
        /// <param name="docUniqueIdentifier">DocUniqueIdentifier doc method argument </param>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RedirectToComparativeAnalysis(string docUniqueIdentifier) {
            // Notify that DocUniqueIdentifier property of model object must be resetted
            this._redirectToComparativeAnalysisDocUniqueIdentifier = docUniqueIdentifier;
            if (this.ModelStorageEnabled) {
                // If model storage is enabled, set model storage context to current action
                // and also bind values for parameters (from action name and optionally from url)

                this.ProcessRedirectToComparativeAnalysisBoundArguments();
                base.UpdateCurrentContextUrl();
            }

            ActionResult returnResult = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("RedirectToComparativeAnalysis")) {
                returnResult = RedirectToComparativeAnalysisInternal();
                ExecuteAfterActionMetaAction("RedirectToComparativeAnalysis");
            } else {
                // Prepare message to be shown in view with the error causing action not to been executed
                this.AddExecuteBeforeActionFailedMessage("RedirectToComparativeAnalysis");
                if(!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = this.View(ViewName, this.Model);
                }
            }

            return returnResult;
        }
        
        protected virtual ActionResult RedirectToComparativeAnalysisInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Method only used inside action with ModelStorageEnabled attribute that is used to bind parameters with values other than default, probably from
        /// Action name or in development only from Url
        /// </summary>
        protected virtual void ProcessRedirectToComparativeAnalysisBoundArguments() {
        }
        
        /// <summary>
        /// Action that opens Comparative Analysis For Buying Tender
        /// 
        /// (Generated by DocMethodAttribute)
        /// </summary>
        /// <param name="docUniqueIdentifier">DocUniqueIdentifier doc method argument </param>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RedirectToComparativeAnalysisInNewWindow(string docUniqueIdentifier) {
            // Notify that DocUniqueIdentifier property of model object must be resetted
            this._redirectToComparativeAnalysisInNewWindowDocUniqueIdentifier = docUniqueIdentifier;
            if (this.ModelStorageEnabled) {
                // If model storage is enabled, set model storage context to current action
                // and also bind values for parameters (from action name and optionally from url)

                this.ProcessRedirectToComparativeAnalysisInNewWindowBoundArguments();
                base.UpdateCurrentContextUrl();
            }

            ActionResult returnResult = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("RedirectToComparativeAnalysisInNewWindow")) {
                returnResult = RedirectToComparativeAnalysisInNewWindowInternal();
                ExecuteAfterActionMetaAction("RedirectToComparativeAnalysisInNewWindow");
            } else {
                // Prepare message to be shown in view with the error causing action not to been executed
                this.AddExecuteBeforeActionFailedMessage("RedirectToComparativeAnalysisInNewWindow");
                if(!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = this.View(ViewName, this.Model);
                }
            }

            return returnResult;
        }
        
        protected virtual ActionResult RedirectToComparativeAnalysisInNewWindowInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Method only used inside action with ModelStorageEnabled attribute that is used to bind parameters with values other than default, probably from
        /// Action name or in development only from Url
        /// </summary>
        protected virtual void ProcessRedirectToComparativeAnalysisInNewWindowBoundArguments() {
        }
        
        /// <summary>
        /// Action that opens Evaluation For Buying Tender
        /// 
        /// (Generated by DocMethodAttribute)
        /// </summary>
        /// <param name="docUniqueIdentifier">DocUniqueIdentifier doc method argument </param>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RedirectToEvaluation(string docUniqueIdentifier) {
            // Notify that DocUniqueIdentifier property of model object must be resetted
            this._redirectToEvaluationDocUniqueIdentifier = docUniqueIdentifier;
            if (this.ModelStorageEnabled) {
                // If model storage is enabled, set model storage context to current action
                // and also bind values for parameters (from action name and optionally from url)

                this.ProcessRedirectToEvaluationBoundArguments();
                base.UpdateCurrentContextUrl();
            }

            ActionResult returnResult = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("RedirectToEvaluation")) {
                returnResult = RedirectToEvaluationInternal();
                ExecuteAfterActionMetaAction("RedirectToEvaluation");
            } else {
                // Prepare message to be shown in view with the error causing action not to been executed
                this.AddExecuteBeforeActionFailedMessage("RedirectToEvaluation");
                if(!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = this.View(ViewName, this.Model);
                }
            }

            return returnResult;
        }
        
        protected virtual ActionResult RedirectToEvaluationInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Method only used inside action with ModelStorageEnabled attribute that is used to bind parameters with values other than default, probably from
        /// Action name or in development only from Url
        /// </summary>
        protected virtual void ProcessRedirectToEvaluationBoundArguments() {
        }
        
        /// <summary>
        /// Action that opens Evaluation For Buying Tender
        /// 
        /// (Generated by DocMethodAttribute)
        /// </summary>
        /// <param name="docUniqueIdentifier">DocUniqueIdentifier doc method argument </param>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RedirectToEvaluationInNewWindow(string docUniqueIdentifier) {
            // Notify that DocUniqueIdentifier property of model object must be resetted
            this._redirectToEvaluationInNewWindowDocUniqueIdentifier = docUniqueIdentifier;
            if (this.ModelStorageEnabled) {
                // If model storage is enabled, set model storage context to current action
                // and also bind values for parameters (from action name and optionally from url)

                this.ProcessRedirectToEvaluationInNewWindowBoundArguments();
                base.UpdateCurrentContextUrl();
            }

            ActionResult returnResult = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("RedirectToEvaluationInNewWindow")) {
                returnResult = RedirectToEvaluationInNewWindowInternal();
                ExecuteAfterActionMetaAction("RedirectToEvaluationInNewWindow");
            } else {
                // Prepare message to be shown in view with the error causing action not to been executed
                this.AddExecuteBeforeActionFailedMessage("RedirectToEvaluationInNewWindow");
                if(!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = this.View(ViewName, this.Model);
                }
            }

            return returnResult;
        }
        
        protected virtual ActionResult RedirectToEvaluationInNewWindowInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Method only used inside action with ModelStorageEnabled attribute that is used to bind parameters with values other than default, probably from
        /// Action name or in development only from Url
        /// </summary>
        protected virtual void ProcessRedirectToEvaluationInNewWindowBoundArguments() {
        }
        
        /// <summary>
        /// Action that opens EAuction For Buying Tender
        /// 
        /// (Generated by DocMethodAttribute)
        /// </summary>
        /// <param name="docUniqueIdentifier">DocUniqueIdentifier doc method argument </param>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RedirectToEAuction(string docUniqueIdentifier) {
            // Notify that DocUniqueIdentifier property of model object must be resetted
            this._redirectToEAuctionDocUniqueIdentifier = docUniqueIdentifier;
            if (this.ModelStorageEnabled) {
                // If model storage is enabled, set model storage context to current action
                // and also bind values for parameters (from action name and optionally from url)

                this.ProcessRedirectToEAuctionBoundArguments();
                base.UpdateCurrentContextUrl();
            }

            // When the before-action step refuses an AJAX request, this empty result is what is
            // returned.
            ActionResult returnResult = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("RedirectToEAuction")) {
                returnResult = RedirectToEAuctionInternal();
                ExecuteAfterActionMetaAction("RedirectToEAuction");
            } else {
                // Prepare message to be shown in view with the error causing action not to been executed
                this.AddExecuteBeforeActionFailedMessage("RedirectToEAuction");
                if(!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = this.View(ViewName, this.Model);
                }
            }

            return returnResult;
        }
        
        /// <summary>
        /// By default this renders the current view. Override it to perform the actual navigation
        /// to the auction.
        /// </summary>
        protected virtual ActionResult RedirectToEAuctionInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Method only used inside action with ModelStorageEnabled attribute that is used to bind parameters with values other than default, probably from
        /// Action name or in development only from Url
        /// </summary>
        protected virtual void ProcessRedirectToEAuctionBoundArguments() {
        }
    }
}
