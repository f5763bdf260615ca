/*
 * Handles four GET actions on one controller, each rendering a block of the same grids view from
 * values bound out of the request. Each public action first stores its arguments in its own
 * fields. When model storage is on, it then builds a fresh model tagged with the action and the
 * current perspective, copies those fields into it and sets defaults. A before-action hook then
 * gates the matching Internal method, which initialises the model and renders the view unless a
 * redirect is flagged. Each action also has a method that rebuilds a relative link to itself from
 * the values the model then holds.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.IO.Compression;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Permissions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    public abstract partial class OpportunityWorkAreaSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsModel> {
        
        /// <summary>
        /// Binds one optional integer from the request; a missing value arrives as null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult OpportunityDossierNoAccessBlock(System.Nullable<int> opportunityPointPerUse) {
            // The argument is parked in a field because the model it belongs to is only created in
            // the block below; ProcessOpportunityDossierNoAccessBlockBoundArguments reads it back
            // from there.
            _opportunityDossierNoAccessBlockOpportunityPointPerUse = opportunityPointPerUse;
            // When model storage is off, this whole block is skipped: this action does not replace
            // Model and does not copy the captured argument into it.
            if (ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // The new model is told which action created it and which perspective to use; when
                // there is no current perspective, the cast turns 0 into the perspective enum, so
                // it gets the member whose value is 0.
                Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsModel(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsInitActionEnum.OpportunityDossierNoAccessBlock, ((AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsPerspectiveEnum)(_currentPerspective.HasValue ? ((int)(_currentPerspective.Value)) : 0)));
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                // Bound arguments are written after the model attributes are initialised and
                // before defaults are set, and the context URL is updated last, once all of them
                // are in place.
                ProcessOpportunityDossierNoAccessBlockBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult is the fallback, and it is what an Ajax request gets when the
            // before-action hook refuses.
            System.Web.Mvc.ActionResult ret = new EmptyResult();
            // The hook's boolean decides the path: true runs the Internal method and then the
            // after-action hook; false skips both, so the after hook runs only for an action that
            // was let through.
            if (this.ExecuteBeforeActionMetaAction(@"OpportunityDossierNoAccessBlock")) {
                ret = OpportunityDossierNoAccessBlockInternal();
                // The after hook runs once the result object exists, not after the view has been
                // executed.
                this.ExecuteAfterActionMetaAction(@"OpportunityDossierNoAccessBlock");
            }
            else {
                // On refusal a failure message is queued; a non-Ajax request still gets the full
                // view with the current model, with elements initialised but view actions not,
                // while an Ajax request gets the empty result.
                AddExecuteBeforeActionFailedMessage(@"OpportunityDossierNoAccessBlock");
                if ((Request.IsAjaxRequest() == false)) {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }
            // The result is either the rendered view, an empty result after a flagged redirect, or
            // the empty fallback.
            return ret;
        }
        
        /// <summary>
        /// Virtual, so a derived controller can replace the rendering step while the public action
        /// keeps argument capture, model creation and the hooks.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult OpportunityDossierNoAccessBlockInternal() {
            InitModel();
            // If a redirect is flagged after InitModel, an empty result is returned instead of the
            // view, so nothing is rendered on top of that redirect.
            if (IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            // Setting AvoidInitializingElements skips both element and view-action initialisation,
            // but the view is still rendered with the model.
            if ((AvoidInitializingElements == false)) {
                InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Copies the parked field onto the model attribute through its Value property; this runs
        /// only inside the model-storage block of the action.
        /// </summary>
        protected virtual void ProcessOpportunityDossierNoAccessBlockBoundArguments() {
            Model.OpportunityPointPerUse.Value = _opportunityDossierNoAccessBlockOpportunityPointPerUse;
        }
        
        /// <summary>
        /// Builds a relative link with no leading slash back to this action from the current model
        /// rather than from the original request, so values changed while handling the request are
        /// the ones the link carries.
        /// </summary>
        protected virtual string GetOpportunityDossierNoAccessBlockHyperLink() {
            StringBuilder url = new StringBuilder();
            url.Append(@"Tendering/OpportunityWorkAreaSpecificAreaGrids/OpportunityDossierNoAccessBlock");
            // Perspective is always written first and supplies the only '?', formatted through the
            // perspective value's own string form.
            url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag starts false and every branch sets it to false again, so the conditional
            // always appends '&', which matches the '?' already written with Perspective.
            bool urlArgContainsQuestion = false;
            // Only arguments whose model attribute has a value are added, and absent ones are left
            // out. Example: perspective text P and a point value whose text is 5 give
            // Tendering/OpportunityWorkAreaSpecificAreaGrids/OpportunityDossierNoAccessBlock?Perspective=P&OpportunityPointPerUse=5;
            // with no point value the link ends after Perspective=P.
            if (Model.OpportunityPointPerUse.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                // The attribute object itself is passed to AppendFormat, so the text comes from
                // that object's string conversion.
                url.AppendFormat(@"OpportunityPointPerUse={0}", Model.OpportunityPointPerUse);
                urlArgContainsQuestion = false;
            }
            return url.ToString();
        }
        
        /// <summary>
        /// Binds fourteen request values. All are strings or nullable booleans except the amendment
        /// date, which arrives as text and is parsed here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult RepliesWidgetBlock(string opportunityDossierUniqueIdentifier, string contractNoticeUniqueIdentifier, System.Nullable<bool> isDeliveryPanelAvailable, string pPI, string selectedAmendmentUniqueIdentifier, string selectedAmendmentDate, string timeZoneCode, string prevCtxUrl, System.Nullable<bool> limitRepliesToSmallCompanies, System.Nullable<bool> isSmallCompany, System.Nullable<bool> allowCreateReply, string currentDossierUniqueIdentifier, string selectedContractNotice, System.Nullable<bool> isCreateReplyActionAvailable) {
            _repliesWidgetBlockOpportunityDossierUniqueIdentifier = opportunityDossierUniqueIdentifier;
            _repliesWidgetBlockContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;
            _repliesWidgetBlockIsDeliveryPanelAvailable = isDeliveryPanelAvailable;
            _repliesWidgetBlockPPI = pPI;
            _repliesWidgetBlockSelectedAmendmentUniqueIdentifier = selectedAmendmentUniqueIdentifier;
            // TryParse is used so that a missing or malformed date does not throw; it reads the
            // text under the current thread's culture. Example: "not-a-date" or a null string
            // stores null, while parseable text stores that DateTime wrapped as nullable.
            System.DateTime parsedSelectedAmendmentDate;
            if (System.DateTime.TryParse(selectedAmendmentDate, out parsedSelectedAmendmentDate)) {
                _repliesWidgetBlockSelectedAmendmentDate = new System.Nullable<System.DateTime>(parsedSelectedAmendmentDate);
            }
            else {
                _repliesWidgetBlockSelectedAmendmentDate = null;
            }
            _repliesWidgetBlockTimeZoneCode = timeZoneCode;
            _repliesWidgetBlockPrevCtxUrl = prevCtxUrl;
            _repliesWidgetBlockLimitRepliesToSmallCompanies = limitRepliesToSmallCompanies;
            _repliesWidgetBlockIsSmallCompany = isSmallCompany;
            _repliesWidgetBlockAllowCreateReply = allowCreateReply;
            _repliesWidgetBlockCurrentDossierUniqueIdentifier = currentDossierUniqueIdentifier;
            _repliesWidgetBlockSelectedContractNotice = selectedContractNotice;
            _repliesWidgetBlockIsCreateReplyActionAvailable = isCreateReplyActionAvailable;
            // The sequence matches the other actions; only the init-action tag and the
            // bound-argument method differ.
            if (ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsModel(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsInitActionEnum.RepliesWidgetBlock, ((AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsPerspectiveEnum)(_currentPerspective.HasValue ? ((int)(_currentPerspective.Value)) : 0)));
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessRepliesWidgetBlockBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult ret = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction(@"RepliesWidgetBlock")) {
                ret = RepliesWidgetBlockInternal();
                this.ExecuteAfterActionMetaAction(@"RepliesWidgetBlock");
            }
            else {
                AddExecuteBeforeActionFailedMessage(@"RepliesWidgetBlock");
                if ((Request.IsAjaxRequest() == false)) {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }
            return ret;
        }
        
        /// <summary>
        /// This method matches the other Internal methods, so overriding it changes only how this
        /// block renders.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult RepliesWidgetBlockInternal() {
            InitModel();
            if (IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            if ((AvoidInitializingElements == false)) {
                InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Copies all fourteen parked values onto model attributes of the same names, with the date
        /// already converted to a nullable DateTime or null.
        /// </summary>
        protected virtual void ProcessRepliesWidgetBlockBoundArguments() {
            Model.OpportunityDossierUniqueIdentifier.Value = _repliesWidgetBlockOpportunityDossierUniqueIdentifier;
            Model.ContractNoticeUniqueIdentifier.Value = _repliesWidgetBlockContractNoticeUniqueIdentifier;
            Model.IsDeliveryPanelAvailable.Value = _repliesWidgetBlockIsDeliveryPanelAvailable;
            Model.PPI.Value = _repliesWidgetBlockPPI;
            Model.SelectedAmendmentUniqueIdentifier.Value = _repliesWidgetBlockSelectedAmendmentUniqueIdentifier;
            Model.SelectedAmendmentDate.Value = _repliesWidgetBlockSelectedAmendmentDate;
            Model.TimeZoneCode.Value = _repliesWidgetBlockTimeZoneCode;
            Model.PrevCtxUrl.Value = _repliesWidgetBlockPrevCtxUrl;
            Model.LimitRepliesToSmallCompanies.Value = _repliesWidgetBlockLimitRepliesToSmallCompanies;
            Model.IsSmallCompany.Value = _repliesWidgetBlockIsSmallCompany;
            Model.AllowCreateReply.Value = _repliesWidgetBlockAllowCreateReply;
            Model.CurrentDossierUniqueIdentifier.Value = _repliesWidgetBlockCurrentDossierUniqueIdentifier;
            Model.SelectedContractNotice.Value = _repliesWidgetBlockSelectedContractNotice;
            Model.IsCreateReplyActionAvailable.Value = _repliesWidgetBlockIsCreateReplyActionAvailable;
        }
        
        /// <summary>
        /// Each of the fourteen values that is present becomes one '&amp;name=value' pair after the
        /// Perspective pair, in the same order as the action's parameters.
        /// </summary>
        protected virtual string GetRepliesWidgetBlockHyperLink() {
            StringBuilder url = new StringBuilder();
            url.Append(@"Tendering/OpportunityWorkAreaSpecificAreaGrids/RepliesWidgetBlock");
            url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool urlArgContainsQuestion = false;
            // An identifier with no value contributes nothing to the link, not even an empty
            // 'name=' pair.
            if (Model.OpportunityDossierUniqueIdentifier.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                url.AppendFormat(@"OpportunityDossierUniqueIdentifier={0}", Model.OpportunityDossierUniqueIdentifier);
                urlArgContainsQuestion = false;
            }
            if (Model.ContractNoticeUniqueIdentifier.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                url.AppendFormat(@"ContractNoticeUniqueIdentifier={0}", Model.ContractNoticeUniqueIdentifier);
                urlArgContainsQuestion = false;
            }
            if (Model.IsDeliveryPanelAvailable.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                url.AppendFormat(@"IsDeliveryPanelAvailable={0}", Model.IsDeliveryPanelAvailable);
                urlArgContainsQuestion = false;
            }
            if (Model.PPI.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                url.AppendFormat(@"PPI={0}", Model.PPI);
                urlArgContainsQuestion = false;
            }
            if (Model.SelectedAmendmentUniqueIdentifier.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                url.AppendFormat(@"SelectedAmendmentUniqueIdentifier={0}", Model.SelectedAmendmentUniqueIdentifier);
                urlArgContainsQuestion = false;
            }
            // The date goes out through the attribute's string conversion and is read back by
            // TryParse when the link is followed; text that fails to parse there binds as null.
            if (Model.SelectedAmendmentDate.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                url.AppendFormat(@"SelectedAmendmentDate={0}", Model.SelectedAmendmentDate);
                urlArgContainsQuestion = false;
            }
            if (Model.TimeZoneCode.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                url.AppendFormat(@"TimeZoneCode={0}", Model.TimeZoneCode);
                urlArgContainsQuestion = false;
            }
            if (Model.PrevCtxUrl.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                // The previous context URL is URL-encoded, so any '&' or '=' inside it stays part
                // of this one value on reload.
                url.AppendFormat(@"PrevCtxUrl={0}", HttpUtility.UrlEncode(Model.PrevCtxUrl.ToString()));
                urlArgContainsQuestion = false;
            }
            if (Model.LimitRepliesToSmallCompanies.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                url.AppendFormat(@"LimitRepliesToSmallCompanies={0}", Model.LimitRepliesToSmallCompanies);
                urlArgContainsQuestion = false;
            }
            if (Model.IsSmallCompany.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                url.AppendFormat(@"IsSmallCompany={0}", Model.IsSmallCompany);
                urlArgContainsQuestion = false;
            }
            if (Model.AllowCreateReply.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                url.AppendFormat(@"AllowCreateReply={0}", Model.AllowCreateReply);
                urlArgContainsQuestion = false;
            }
            if (Model.CurrentDossierUniqueIdentifier.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                url.AppendFormat(@"CurrentDossierUniqueIdentifier={0}", Model.CurrentDossierUniqueIdentifier);
                urlArgContainsQuestion = false;
            }
            if (Model.SelectedContractNotice.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                url.AppendFormat(@"SelectedContractNotice={0}", Model.SelectedContractNotice);
                urlArgContainsQuestion = false;
            }
            if (Model.IsCreateReplyActionAvailable.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                url.AppendFormat(@"IsCreateReplyActionAvailable={0}", Model.IsCreateReplyActionAvailable);
                urlArgContainsQuestion = false;
            }
            return url.ToString();
        }
        
        /// <summary>
        /// Binds two identifiers into its own pair of fields, separate from the fields the other
        /// actions fill.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult MyBudgetsWidgetBlock(string currentDossierUniqueIdentifier, string currentContractNoticeUniqueIdentifier) {
            _myBudgetsWidgetBlockCurrentDossierUniqueIdentifier = currentDossierUniqueIdentifier;
            _myBudgetsWidgetBlockCurrentContractNoticeUniqueIdentifier = currentContractNoticeUniqueIdentifier;
            if (ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsModel(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsInitActionEnum.MyBudgetsWidgetBlock, ((AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsPerspectiveEnum)(_currentPerspective.HasValue ? ((int)(_currentPerspective.Value)) : 0)));
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                // Fills the same CurrentDossierUniqueIdentifier attribute that RepliesWidgetBlock
                // and EAuctionBlock also fill, but from this action's own field.
                ProcessMyBudgetsWidgetBlockBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult ret = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction(@"MyBudgetsWidgetBlock")) {
                ret = MyBudgetsWidgetBlockInternal();
                this.ExecuteAfterActionMetaAction(@"MyBudgetsWidgetBlock");
            }
            else {
                AddExecuteBeforeActionFailedMessage(@"MyBudgetsWidgetBlock");
                if ((Request.IsAjaxRequest() == false)) {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }
            return ret;
        }
        
        /// <summary>
        /// Same redirect check and element initialisation as the other blocks, followed by
        /// rendering the shared view name.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult MyBudgetsWidgetBlockInternal() {
            InitModel();
            if (IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            if ((AvoidInitializingElements == false)) {
                InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        
        protected virtual void ProcessMyBudgetsWidgetBlockBoundArguments() {
            Model.CurrentDossierUniqueIdentifier.Value = _myBudgetsWidgetBlockCurrentDossierUniqueIdentifier;
            Model.CurrentContractNoticeUniqueIdentifier.Value = _myBudgetsWidgetBlockCurrentContractNoticeUniqueIdentifier;
        }
        
        /// <summary>
        /// Example: with identifiers whose text is A and B and perspective text P, the link is
        /// Tendering/OpportunityWorkAreaSpecificAreaGrids/MyBudgetsWidgetBlock?Perspective=P&amp;CurrentDossierUniqueIdentifier=A&amp;CurrentContractNoticeUniqueIdentifier=B.
        /// </summary>
        protected virtual string GetMyBudgetsWidgetBlockHyperLink() {
            StringBuilder url = new StringBuilder();
            url.Append(@"Tendering/OpportunityWorkAreaSpecificAreaGrids/MyBudgetsWidgetBlock");
            url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool urlArgContainsQuestion = false;
            if (Model.CurrentDossierUniqueIdentifier.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                url.AppendFormat(@"CurrentDossierUniqueIdentifier={0}", Model.CurrentDossierUniqueIdentifier);
                urlArgContainsQuestion = false;
            }
            if (Model.CurrentContractNoticeUniqueIdentifier.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                url.AppendFormat(@"CurrentContractNoticeUniqueIdentifier={0}", Model.CurrentContractNoticeUniqueIdentifier);
                urlArgContainsQuestion = false;
            }
            return url.ToString();
        }
        
        /// <summary>
        /// Besides two identifiers, binds a StepMetaDataModel, a complex type that MVC model
        /// binding fills from request values matching its members.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult EAuctionBlock(string currentDossierUniqueIdentifier, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel currentStep, string currentContractNoticeUniqueIdentifier) {
            _eAuctionBlockCurrentDossierUniqueIdentifier = currentDossierUniqueIdentifier;
            _eAuctionBlockCurrentStep = currentStep;
            _eAuctionBlockCurrentContractNoticeUniqueIdentifier = currentContractNoticeUniqueIdentifier;
            if (ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsModel(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsInitActionEnum.EAuctionBlock, ((AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsPerspectiveEnum)(_currentPerspective.HasValue ? ((int)(_currentPerspective.Value)) : 0)));
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                // Runs in the same position as the other bound-argument methods, between attribute
                // initialisation and default values.
                ProcessEAuctionBlockBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult ret = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction(@"EAuctionBlock")) {
                ret = EAuctionBlockInternal();
                this.ExecuteAfterActionMetaAction(@"EAuctionBlock");
            }
            else {
                AddExecuteBeforeActionFailedMessage(@"EAuctionBlock");
                if ((Request.IsAjaxRequest() == false)) {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }
            return ret;
        }
        
        /// <summary>
        /// Renders the block only when no redirect is flagged after InitModel.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult EAuctionBlockInternal() {
            InitModel();
            if (IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            if ((AvoidInitializingElements == false)) {
                InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Copies the step object onto the model alongside the two identifiers, which
        /// MyBudgetsWidgetBlock also binds under the same attribute names.
        /// </summary>
        protected virtual void ProcessEAuctionBlockBoundArguments() {
            Model.CurrentDossierUniqueIdentifier.Value = _eAuctionBlockCurrentDossierUniqueIdentifier;
            Model.CurrentStep.Value = _eAuctionBlockCurrentStep;
            Model.CurrentContractNoticeUniqueIdentifier.Value = _eAuctionBlockCurrentContractNoticeUniqueIdentifier;
        }
        
        /// <summary>
        /// Builds the link the same way as the other link methods: Perspective first, then each
        /// present value joined with '&amp;'.
        /// </summary>
        protected virtual string GetEAuctionBlockHyperLink() {
            StringBuilder url = new StringBuilder();
            url.Append(@"Tendering/OpportunityWorkAreaSpecificAreaGrids/EAuctionBlock");
            url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool urlArgContainsQuestion = false;
            if (Model.CurrentDossierUniqueIdentifier.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                url.AppendFormat(@"CurrentDossierUniqueIdentifier={0}", Model.CurrentDossierUniqueIdentifier);
                urlArgContainsQuestion = false;
            }
            // The step appears as a single CurrentStep pair holding the attribute's string form.
            if (Model.CurrentStep.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                url.AppendFormat(@"CurrentStep={0}", Model.CurrentStep);
                urlArgContainsQuestion = false;
            }
            if (Model.CurrentContractNoticeUniqueIdentifier.HasValue) {
                url.Append(urlArgContainsQuestion ? '?' : '&');
                url.AppendFormat(@"CurrentContractNoticeUniqueIdentifier={0}", Model.CurrentContractNoticeUniqueIdentifier);
                urlArgContainsQuestion = false;
            }
            return url.ToString();
        }
    }
}
