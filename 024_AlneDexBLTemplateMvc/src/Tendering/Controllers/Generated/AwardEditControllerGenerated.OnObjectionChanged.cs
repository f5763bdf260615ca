/*
 * Handles the Award edit screen's partial requests: field-change callbacks for the objection, the
 * preliminary report objections date, the score and the comment, two sub-form refreshes, grid
 * sorting and paging, and loading the screen model from the tendering service. Each change or
 * refresh action first keeps its parsed arguments in instance fields. When model storage is
 * enabled, it then runs the matching overridable bound-arguments hook and updates the context URL.
 * A credit check and a before-action meta action follow, and only if both pass does it call the
 * virtual Internal method, run the after-action meta action and record the view credit on success.
 * Grid OrderBy actions forward straight to virtual Internal methods that return an empty result
 * unless overridden, and GoToPage actions can rebuild the model without calling the init service.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.DataStructures;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Serialization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// A class that defines the Generated base methods for the Award screen.
    /// A MVC controller class that defines the code responsible for handling user interaction and input, by communicating with Model and Views.
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AwardEditModel> 
    {
        #region Action Methods

        // Sub-Form Generated Methods
        /// <summary>
        /// Default action method for the OnObjectionChanged action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnObjectionChanged(string popupModelKey)
        {
            // Kept in a field because the bound-arguments hook and the Internal method take no
            // parameters and must read the popup key from here; it is stored before the
            // model-storage check, so it is set even when the hook does not run.
            _onObjectionChangedPopupModelKey = popupModelKey;

            // The hook and the URL update run only when model storage is enabled, and they run
            // before the credit check, so they happen even when the action is later refused.
            if (ModelStorageEnabled)
            {
                this.ProcessOnObjectionChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // Starting value of the result: an AJAX request that fails either check gets this
            // empty response, because only the non-AJAX branches replace it with the full view.
            ActionResult result = new EmptyResult();
            // The credit check uses the screen-relative key "AwardEdit.OnObjectionChanged", while
            // the credit recorded after success is prefixed with ScreenCode, so the two keys
            // differ in form.
            if (HasCreditsToPerformAction("AwardEdit.OnObjectionChanged"))
            {
                // A false return here cancels the Internal call, the after-action meta action and
                // the credit charge; the user only gets the failure message.
                if (this.ExecuteBeforeActionMetaAction("OnObjectionChanged"))
                {
                    result = this.OnObjectionChangedInternal();
                    // Runs after the Internal method has built its result, so it sees any model
                    // changes an override made, and its outcome decides what IsActionSuccesful
                    // reports next.
                    this.ExecuteAfterActionMetaAction("OnObjectionChanged");
                    if (this.IsActionSuccesful())
                    {
                        // The view credit is charged only when the whole action succeeded.
                        // Example: with ScreenCode "X" the key passed is
                        // "X.AwardEdit.OnObjectionChanged", with "AwardEdit" and "BusinessLine" as
                        // the other two arguments.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.OnObjectionChanged", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    // The message is added for AJAX and full requests alike, but only a full
                    // request gets a re-rendered view that can show it.
                    this.AddExecuteBeforeActionFailedMessage("OnObjectionChanged");
                    if (!this.Request.IsAjaxRequest())
                    {
                        // Elements are initialized so the view can render, but view actions are
                        // not, unlike the normal Internal path.
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before-action step: add the message, and re-render the
                // view only for non-AJAX requests; nothing is charged.
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Default handling re-initializes the screen elements and view actions and renders the
        /// whole view with the current model. An override can change the model first or return
        /// another result, and the calling action still applies the after-action meta action and
        /// the credit logic to whatever comes back.
        /// </summary>
        protected virtual ActionResult OnObjectionChangedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty by default. An override can move the stored popup key into the model; it is called
        /// only when model storage is enabled, and before credits are checked.
        /// </summary>
        protected virtual void ProcessOnObjectionChangedBoundArguments()
        {
        }

        // Sub-Form Generated Methods
        /// <summary>
        /// Default action method for the RefreshInternalDocuments action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshInternalDocuments()
        {
            // This refresh takes no arguments, so it has no stored fields, no bound-arguments hook
            // and no context URL update; the credit and meta-action flow is the same as for the
            // change actions.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AwardEdit.RefreshInternalDocuments"))
            {
                if (this.ExecuteBeforeActionMetaAction("RefreshInternalDocuments"))
                {
                    result = this.RefreshInternalDocumentsInternal();
                    this.ExecuteAfterActionMetaAction("RefreshInternalDocuments");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.RefreshInternalDocuments", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RefreshInternalDocuments");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Same default body as the other Internal methods: elements and view actions are set up
        /// again and the full view is returned with the model as it stands.
        /// </summary>
        protected virtual ActionResult RefreshInternalDocumentsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        // Link Generated Methods
        /// <summary>
        /// Default action method for the UpdatePreliminaryReportObjectionsDate action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult UpdatePreliminaryReportObjectionsDate(string value)
        {
            DateTime valueDateTime;
            // DateTime.TryParse without a format provider parses with the current thread culture.
            // A value that does not parse, null included, is stored as null instead of raising an
            // error, so the hook and the Internal method must treat null as no date.
            if (DateTime.TryParse(value, out valueDateTime))
            {
                this._updatePreliminaryReportObjectionsDateValue = valueDateTime;
            }
            else
            {
                this._updatePreliminaryReportObjectionsDateValue = null;
            }

            // The hook therefore sees the nullable date, never the raw string.
            if (ModelStorageEnabled)
            {
                this.ProcessUpdatePreliminaryReportObjectionsDateBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AwardEdit.UpdatePreliminaryReportObjectionsDate"))
            {
                if (this.ExecuteBeforeActionMetaAction("UpdatePreliminaryReportObjectionsDate"))
                {
                    result = this.UpdatePreliminaryReportObjectionsDateInternal();
                    this.ExecuteAfterActionMetaAction("UpdatePreliminaryReportObjectionsDate");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.UpdatePreliminaryReportObjectionsDate", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("UpdatePreliminaryReportObjectionsDate");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Default body only re-renders the view; nothing here writes the stored date into the
        /// model, so an override has to do that if it is needed.
        /// </summary>
        protected virtual ActionResult UpdatePreliminaryReportObjectionsDateInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty by default; called only with model storage enabled, after the date field has been
        /// set.
        /// </summary>
        protected virtual void ProcessUpdatePreliminaryReportObjectionsDateBoundArguments()
        {
        }

        // Button Generated Methods
        /// <summary>
        /// Default action method for the OnScoreChanged action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnScoreChanged(int? rowIndex, long? id, string value)
        {
            // Row index and id are taken from the request as they are and stay null when the
            // client does not send them.
            this._onScoreChangedRowIndex = rowIndex;
            this._onScoreChangedId = id;
            decimal valueDecimal;
            // The score is parsed with NumberStyles.Number and the culture from
            // MvcCultureHelper.Current, so thousands separators and that culture's decimal mark
            // are accepted, unlike the date action, which uses the thread culture. Example: with a
            // culture that uses a comma as decimal mark, "7,5" becomes 7.5, while a missing or
            // unparsable value becomes null.
            if (Decimal.TryParse(value, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out valueDecimal))
            {
                this._onScoreChangedValue = valueDecimal;
            }
            else
            {
                this._onScoreChangedValue = null;
            }


            if (ModelStorageEnabled)
            {
                // The hook runs after all three fields are set, so it can rely on row index, id
                // and value together.
                this.ProcessOnScoreChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AwardEdit.OnScoreChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnScoreChanged"))
                {
                    result = this.OnScoreChangedInternal();
                    this.ExecuteAfterActionMetaAction("OnScoreChanged");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.OnScoreChanged", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnScoreChanged");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Default body re-renders the view; the stored row index, id and score are not applied
        /// here.
        /// </summary>
        protected virtual ActionResult OnScoreChangedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty by default; an override is where the stored row and score would be pushed into the
        /// model when model storage is enabled.
        /// </summary>
        protected virtual void ProcessOnScoreChangedBoundArguments()
        {
        }

        // Text Area Generated Methods
        /// <summary>
        /// Default action method for the OnCommentChanged action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnCommentChanged(string value)
        {
            // The comment text is stored exactly as received, null included, with no parsing or
            // trimming.
            this._onCommentChangedValue = value;

            if (ModelStorageEnabled)
            {
                this.ProcessOnCommentChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AwardEdit.OnCommentChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnCommentChanged"))
                {
                    result = this.OnCommentChangedInternal();
                    this.ExecuteAfterActionMetaAction("OnCommentChanged");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.OnCommentChanged", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnCommentChanged");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Default body re-renders the view without using the stored comment.
        /// </summary>
        protected virtual ActionResult OnCommentChangedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty by default and called only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessOnCommentChangedBoundArguments()
        {
        }

        // Sub-Form Generated Methods
        /// <summary>
        /// Default action method for the RefreshReportDocuments action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RefreshReportDocuments()
        {
            // No arguments, so the flow starts directly at the credit check, as in the internal
            // documents refresh.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AwardEdit.RefreshReportDocuments"))
            {
                if (this.ExecuteBeforeActionMetaAction("RefreshReportDocuments"))
                {
                    result = this.RefreshReportDocumentsInternal();
                    this.ExecuteAfterActionMetaAction("RefreshReportDocuments");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.RefreshReportDocuments", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RefreshReportDocuments");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Default body re-initializes elements and view actions and returns the full view with the
        /// current model.
        /// </summary>
        protected virtual ActionResult RefreshReportDocumentsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Default action method for the LotSelectionGridOrderBy action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult LotSelectionGridOrderBy(string columnId, string sort, string grdLotSelectionGridSelection)
        {
            // Forwards without a credit check, meta actions or model initialization; the raw
            // selection string goes to the Internal method unparsed.
            return this.LotSelectionGridOrderByInternal(columnId, sort, grdLotSelectionGridSelection);
        }

        protected virtual ActionResult LotSelectionGridOrderByInternal(string columnId, string sort, string grdLotSelectionGridSelection)
        {
            // Returns an empty result unless overridden, so sorting this grid does nothing by
            // default.
            return new EmptyResult();
        }

        // Grid Generated Method
        /// <summary>
        /// Default action method for the ContractingCompaniesGridGoToPage action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult ContractingCompaniesGridGoToPage(int startIdx, int endIdx, int pageNumber, AwardEditPerspectiveEnum? currentPerspective, AwardEditInitActionEnum? currentInitAction)
        {
            // Rebuilds the model only when there is nothing to reuse: with model storage off and
            // no model yet, the posted perspective and init action are kept in fields and
            // InitializeModel is called.
            if ((!ModelStorageEnabled) && (this.Model == null))
            {
                this._currentPerspective = currentPerspective;
                this._currentInitAction = currentInitAction;

                // Must be set before InitializeModel, because InitModelInternal checks it and then
                // skips the tendering service call, so a paging request does not rerun the init
                // transaction.
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel();
            }
            // Start index, end index and page number pass through unchanged; no credit check or
            // meta action runs for paging.
            return this.ContractingCompaniesGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Default action method for the ContractingCompaniesGridOrderBy action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ContractingCompaniesGridOrderBy(string columnId, string sort)
        {
            // Forwards column id and sort direction unchanged, with no credit check or meta
            // action.
            return this.ContractingCompaniesGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult ContractingCompaniesGridOrderByInternal(string columnId, string sort)
        {
            // Empty result unless overridden.
            return new EmptyResult();
        }

        /// <summary>
        /// Default action method for the OpeningDetailsListOrderBy action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OpeningDetailsListOrderBy(string columnId, string sort)
        {
            return this.OpeningDetailsListOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult OpeningDetailsListOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Default action method for the SelectedLotsGridOrderBy action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult SelectedLotsGridOrderBy(string columnId, string sort)
        {
            return this.SelectedLotsGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult SelectedLotsGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Default action method for the CDPVigenciasFuturasGridOrderBy action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult CDPVigenciasFuturasGridOrderBy(string columnId, string sort)
        {
            return this.CDPVigenciasFuturasGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult CDPVigenciasFuturasGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Default action method for the PartyQualificationListOrderBy action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult PartyQualificationListOrderBy(string columnId, string sort)
        {
            return this.PartyQualificationListOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Default action method for the PartyAndItemsQualificationListOrderBy action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult PartyAndItemsQualificationListOrderBy(string columnId, string sort)
        {
            return this.PartyAndItemsQualificationListOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Default action method for the BuyerCatalogDetailsOrderBy action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult BuyerCatalogDetailsOrderBy(string columnId, string sort)
        {
            return this.BuyerCatalogDetailsOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult BuyerCatalogDetailsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Default action method for the AwardAttachmentsGoToPage action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult AwardAttachmentsGoToPage(int startIdx, int endIdx, int pageNumber, AwardEditPerspectiveEnum? currentPerspective, AwardEditInitActionEnum? currentInitAction, string grdAwardAttachmentsSelection)
        {
            // The posted selection string is parsed and written into the model's attachments
            // selector before the page is fetched, so the Internal method runs with the selection
            // sent in this request.
            this.Model.AwardAttachmentsSelector.SetValueFromSelectionList(this.ParseGridSelection(grdAwardAttachmentsSelection));
            if ((!ModelStorageEnabled) && (this.Model == null))
            {
                this._currentPerspective = currentPerspective;
                this._currentInitAction = currentInitAction;

                // Set before InitializeModel so the init service call in InitModelInternal is
                // skipped.
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel();
            }
            return this.AwardAttachmentsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Default action method for the AwardAttachmentsOrderBy action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult AwardAttachmentsOrderBy(string columnId, string sort, string grdAwardAttachmentsSelection)
        {
            // Unlike the GoToPage action, the selection string is not parsed here; it is passed on
            // raw to the Internal method.
            return this.AwardAttachmentsOrderByInternal(columnId, sort, grdAwardAttachmentsSelection);
        }

        protected virtual ActionResult AwardAttachmentsOrderByInternal(string columnId, string sort, string grdAwardAttachmentsSelection)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Default action method for the PreliminarReportDocumentGoToPage action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult PreliminarReportDocumentGoToPage(int startIdx, int endIdx, int pageNumber, AwardEditPerspectiveEnum? currentPerspective, AwardEditInitActionEnum? currentInitAction, string grdPreliminarReportDocumentSelection)
        {
            // The posted preliminary report document selection is parsed into
            // SelectedPRDocumentsIds before the page is fetched, so it is applied before any model
            // initialization below.
            this.Model.SelectedPRDocumentsIds.SetValueFromSelectionList(this.ParseGridSelection(grdPreliminarReportDocumentSelection));
            if ((!ModelStorageEnabled) && (this.Model == null))
            {
                this._currentPerspective = currentPerspective;
                this._currentInitAction = currentInitAction;

                this.AvoidCallingInitTransaction = true;
                this.InitializeModel();
            }
            // Paging bounds pass through unchanged to the Internal method.
            return this.PreliminarReportDocumentGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Default action method for the PreliminarReportDocumentOrderBy action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult PreliminarReportDocumentOrderBy(string columnId, string sort, string grdPreliminarReportDocumentSelection)
        {
            // The selection string is forwarded raw and is not written into SelectedPRDocumentsIds
            // here.
            return this.PreliminarReportDocumentOrderByInternal(columnId, sort, grdPreliminarReportDocumentSelection);
        }

        protected virtual ActionResult PreliminarReportDocumentOrderByInternal(string columnId, string sort, string grdPreliminarReportDocumentSelection)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Default action method for the LotteryParticipantsGridOrderBy action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult LotteryParticipantsGridOrderBy(string columnId, string sort)
        {
            return this.LotteryParticipantsGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult LotteryParticipantsGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Default action method for the FinalReportDocumentGoToPage action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult FinalReportDocumentGoToPage(int startIdx, int endIdx, int pageNumber, AwardEditPerspectiveEnum? currentPerspective, AwardEditInitActionEnum? currentInitAction, string grdFinalReportDocumentSelection)
        {
            // The posted final report document selection is parsed into SelectedFRDocumentsIds
            // before the page is fetched, in the same order as the other document grid.
            this.Model.SelectedFRDocumentsIds.SetValueFromSelectionList(this.ParseGridSelection(grdFinalReportDocumentSelection));
            if ((!ModelStorageEnabled) && (this.Model == null))
            {
                this._currentPerspective = currentPerspective;
                this._currentInitAction = currentInitAction;

                this.AvoidCallingInitTransaction = true;
                this.InitializeModel();
            }
            return this.FinalReportDocumentGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Default action method for the FinalReportDocumentOrderBy action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult FinalReportDocumentOrderBy(string columnId, string sort, string grdFinalReportDocumentSelection)
        {
            // The selection string is forwarded raw and is not written into SelectedFRDocumentsIds
            // here.
            return this.FinalReportDocumentOrderByInternal(columnId, sort, grdFinalReportDocumentSelection);
        }

        protected virtual ActionResult FinalReportDocumentOrderByInternal(string columnId, string sort, string grdFinalReportDocumentSelection)
        {
            return new EmptyResult();
        }


        /// <summary>
        /// Default action method for the HistoryFinalReportsOrderBy action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult HistoryFinalReportsOrderBy(string columnId, string sort)
        {
            // Forwards column id and sort direction unchanged; the default Internal method below
            // returns an empty result.
            return this.HistoryFinalReportsOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult HistoryFinalReportsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }


        #endregion //Action Methods


        #region Model


        /// <summary>
        /// Loads the Award model from the tendering service unless AvoidCallingInitTransaction is
        /// set, in which case the model is left as it is; the GoToPage actions set that flag to get
        /// a model without this call.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitAwardEditModelResponseMessage response = null;
                // The using block disposes the service client right after the single
                // InitAwardEditModel call, and the response variable is declared outside it so
                // FillModel can still use the response.
                using (global::AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new global::AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // The request is built with the current user context, then
                    // FillInitModelRequestMessage fills in the rest before it is sent.
                    global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitAwardEditModelRequestMessage request = new global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitAwardEditModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(request);
                    response = client.InitAwardEditModel(request);
                }
                this.FillModel(response);
                // Set after FillModel, so this label from the screen-label lookup for ScreenCode
                // and "Award" replaces any page name FillModel may have set.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Award"));
            }
        }

        #endregion //Model

    }
}
