/*
 * Handles the POST and GET actions of the procedure edit screen: field-change callbacks, the
 * awarded-company lookups, the base-price update from lots, grid paging and grid sorting. Each
 * change callback runs the same pipeline. It stores the posted arguments in fields and, when model
 * storage is enabled, applies them to the model through a virtual hook and refreshes the context
 * URL. It then checks credits, runs the before and after meta actions around an overridable
 * Internal method, and charges credits only on success. The grid actions delegate to Internal
 * methods. InitModelInternal loads the model from the tendering service unless
 * AvoidCallingInitTransaction is set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives

    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System.Web;
    using System.Web.Mvc;
    using System.Drawing.Printing;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.Generated;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Generated;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Generated;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.Resources;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Mvc.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Helpers;

    #endregion

    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Properties

        /// <summary>
        /// Holds the value posted to OnlyPublicityChanged until
        /// ProcessOnlyPublicityChangedBoundArguments copies it into the dossier; null is a valid
        /// value and clears the flag on the model.
        /// </summary>
        private bool? _onlyPublicityChangedValue;

        #endregion

        #region BPINInformationConsulted
        /// <summary>
        /// Overridable hook that does nothing here, so a derived controller can bind its own
        /// arguments for this action.
        /// </summary>
        protected virtual void ProcessOnBPINInformationConsultedBoundArguments()
        {
            
        }
        #endregion
        #region OnlyPublicityChanged

        /// <summary>
        /// Callback for a change of the only-publicity flag. When storage is on, the value reaches
        /// the model before any credit or meta-action check, so it stays applied even if a later
        /// check fails. The response is the rendered view on success, the view with a message on a
        /// failed check for normal requests, and an empty result for a failed check on an AJAX
        /// request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OnlyPublicityChanged(bool? value)
        {
            // The argument is kept in a field rather than passed along, because the processing
            // hook takes no parameters and reads it from here.
            _onlyPublicityChangedValue = value;
            
            // Only a stored model can be changed in place; without storage the argument is kept
            // but never written to the model by this method.
            if (ModelStorageEnabled)
            {
                ProcessOnlyPublicityChangedBoundArguments();

                UpdateCurrentContextUrl();
            }

            // Stays the result only when a check fails on an AJAX request, which then receives an
            // empty body and relies on the added message.
            var result = new EmptyResult() as ActionResult;

            // The credit check uses the key without the ScreenCode prefix, while the charge
            // further down prepends ScreenCode, so the two keys differ on purpose of the prefix
            // alone.
            if (HasCreditsToPerformAction("ProcedureEdit.OnlyPublicityChanged"))
            {
                // A false return skips the action and the after meta action entirely, and no
                // credits are charged.
                if (ExecuteBeforeActionMetaAction("OnlyPublicityChanged"))
                {
                    // Now execute the action itself
                    result = OnlyPublicityChangedInternal();

                    // Runs after the action whether or not it succeeded, and before
                    // IsActionSuccesful is read, so anything it records can still affect the
                    // success check.
                    ExecuteAfterActionMetaAction("OnlyPublicityChanged");
                    
                    if (IsActionSuccesful())
                    {
                        // Credits are charged only when the action reported success, under the key
                        // ScreenCode plus ".ProcedureEdit.OnlyPublicityChanged".
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureEdit.OnlyPublicityChanged"),
                            "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    // Queues the failure message; a normal request then shows it in the
                    // re-rendered view, and an AJAX request receives only the empty result.
                    AddExecuteBeforeActionFailedMessage("OnlyPublicityChanged");

                    // Full-page requests get the screen back with its elements rebuilt, because
                    // returning an empty result would blank the page.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same handling as a failed before-action check, with the insufficient-credits
                // message instead.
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
        /// Default action body: rebuilds the screen elements, then the view actions, then renders
        /// the shared view with the current model. A derived controller overrides this to give the
        /// change real behaviour.
        /// </summary>
        protected virtual ActionResult OnlyPublicityChangedInternal()
        {
            InitializeElements();
            
            InitializeViewActions();

            return View(ViewName, Model);
        }

        protected virtual void ProcessOnlyPublicityChangedBoundArguments()
        {
            // Assumes Model and its CurrentDossier value are present; a null at either level
            // throws here. A null argument is written through as null.
            Model.CurrentDossier.Value.OnlyPublicity.Value = _onlyPublicityChangedValue;
        }

        #endregion
        #region FilterAwardedCompany

        /// <summary>
        /// Same pipeline as OnlyPublicityChanged for the awarded-company filter text; the default
        /// processing hook is empty, so the name is only stored in its field and not applied to the
        /// model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult FilterAwardedCompany(string name)
        {
            _filterAwardedCompanyName = name;
            
            if (ModelStorageEnabled)
            {
                ProcessFilterAwardedCompanyBoundArguments();

                UpdateCurrentContextUrl();
            }

            var result = new EmptyResult() as ActionResult;

            if (HasCreditsToPerformAction("ProcedureEdit.FilterAwardedCompany"))
            {
                if (ExecuteBeforeActionMetaAction("FilterAwardedCompany"))
                {
                    // Now execute the action itself
                    result = FilterAwardedCompanyInternal();

                    ExecuteAfterActionMetaAction("FilterAwardedCompany");
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureEdit.FilterAwardedCompany"),
                            "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("FilterAwardedCompany");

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

        protected virtual ActionResult FilterAwardedCompanyInternal()
        {
            InitializeElements();
            
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Overridable hook for applying the stored filter name to the model; it does nothing by
        /// default.
        /// </summary>
        protected virtual void ProcessFilterAwardedCompanyBoundArguments()
        {
            
        }

        #endregion
        #region OnAwardedCompanySelectedAutoComplete

        /// <summary>
        /// Receives the code and name chosen in the awarded-company autocomplete and stores both
        /// before running the standard credit and meta-action pipeline.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OnAwardedCompanySelectedAutoComplete(string companyCode, string companyName)
        {
            // Both values are stored even if null or empty, since no validation is done before the
            // hook runs.
            _onAwardedCompanySelectedAutoCompleteCompanyCode = companyCode;
            _onAwardedCompanySelectedAutoCompleteCompanyName = companyName;
            
            if (ModelStorageEnabled)
            {
                ProcessOnAwardedCompanySelectedAutoCompleteBoundArguments();

                UpdateCurrentContextUrl();
            }

            var result = new EmptyResult() as ActionResult;

            if (HasCreditsToPerformAction("ProcedureEdit.OnAwardedCompanySelectedAutoComplete"))
            {
                if (ExecuteBeforeActionMetaAction("OnAwardedCompanySelectedAutoComplete"))
                {
                    // Now execute the action itself
                    result = OnAwardedCompanySelectedAutoCompleteInternal();

                    ExecuteAfterActionMetaAction("OnAwardedCompanySelectedAutoComplete");
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureEdit.OnAwardedCompanySelectedAutoComplete"),
                            "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnAwardedCompanySelectedAutoComplete");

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

        protected virtual ActionResult OnAwardedCompanySelectedAutoCompleteInternal()
        {
            InitializeElements();
            
            InitializeViewActions();

            return View(ViewName, Model);
        }

        protected virtual void ProcessOnAwardedCompanySelectedAutoCompleteBoundArguments()
        {
            
        }

        #endregion
        #region OnAwardedCompanySelected

        /// <summary>
        /// Callback after an awarded company is picked in a popup; the key identifies the popup
        /// model and is stored for the processing hook, which does nothing by default.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OnAwardedCompanySelected(string popupModelKey)
        {
            _onAwardedCompanySelectedPopupModelKey = popupModelKey;
            
            if (ModelStorageEnabled)
            {
                ProcessOnAwardedCompanySelectedBoundArguments();

                UpdateCurrentContextUrl();
            }

            var result = new EmptyResult() as ActionResult;

            if (HasCreditsToPerformAction("ProcedureEdit.OnAwardedCompanySelected"))
            {
                if (ExecuteBeforeActionMetaAction("OnAwardedCompanySelected"))
                {
                    // Now execute the action itself
                    result = OnAwardedCompanySelectedInternal();

                    ExecuteAfterActionMetaAction("OnAwardedCompanySelected");
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureEdit.OnAwardedCompanySelected"),
                            "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnAwardedCompanySelected");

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

        protected virtual ActionResult OnAwardedCompanySelectedInternal()
        {
            InitializeElements();
            
            InitializeViewActions();

            return View(ViewName, Model);
        }

        protected virtual void ProcessOnAwardedCompanySelectedBoundArguments()
        {
            
        }

        #endregion
        #region UpdateBasePriceFromLots

        /// <summary>
        /// Stores the lot identifier and the parsed new base price, then runs the standard
        /// pipeline. The price arrives as a string so that it can be parsed with the user's culture
        /// instead of the invariant binder rules.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult UpdateBasePriceFromLots(string lotIdentifier, string updatedBasePrice)
        {
            _updateBasePriceFromLotsLotIdentifier = lotIdentifier;
            decimal updatedBasePriceValue;
            // NumberStyles.Number accepts a leading or trailing sign, group separators and a
            // decimal point in the given culture. For example, with a culture that uses a comma
            // for groups and a period for decimals, "1,234.50" becomes 1234.50. Text such as
            // "abc", an empty string or null fails to parse.
            if (decimal.TryParse(updatedBasePrice, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out updatedBasePriceValue))
            {
                _updateBasePriceFromLotsUpdatedBasePrice = updatedBasePriceValue;
            }
            else
            {
                // A failed parse is recorded as null rather than zero, so the hook can tell a
                // missing price from a price of 0.
                _updateBasePriceFromLotsUpdatedBasePrice = null;
            }
            
            if (ModelStorageEnabled)
            {
                ProcessUpdateBasePriceFromLotsBoundArguments();

                UpdateCurrentContextUrl();
            }

            var result = new EmptyResult() as ActionResult;

            if (HasCreditsToPerformAction("ProcedureEdit.UpdateBasePriceFromLots"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateBasePriceFromLots"))
                {
                    // Now execute the action itself
                    result = UpdateBasePriceFromLotsInternal();

                    ExecuteAfterActionMetaAction("UpdateBasePriceFromLots");
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureEdit.UpdateBasePriceFromLots"),
                            "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBasePriceFromLots");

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

        protected virtual ActionResult UpdateBasePriceFromLotsInternal()
        {
            InitializeElements();
            
            InitializeViewActions();

            return View(ViewName, Model);
        }

        protected virtual void ProcessUpdateBasePriceFromLotsBoundArguments()
        {
            
        }

        #endregion
        #region ProcedurePlannedAcquisitionsGridGoToPage

        /// <summary>
        /// GET paging for the planned acquisitions grid. The perspective and init action come in on
        /// the query string because, without model storage, they cannot be read from a stored
        /// model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ProcedurePlannedAcquisitionsGridGoToPage(int startIdx, int endIdx, int pageNumber, ProcedureEditPerspectiveEnum? currentPerspective, ProcedureEditInitActionEnum? currentInitAction)
        {
            // Rebuilding is needed only when there is no stored model and none has been loaded yet
            // in this request; otherwise the existing model is paged directly.
            if (!ModelStorageEnabled && (Model == null))
            {    
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                
                // Set before InitializeModel so that InitModelInternal, which checks this flag,
                // skips the tendering service call during a paging request.
                AvoidCallingInitTransaction = true;

                InitializeModel();
            }

            // Paging logic lives in the overridable Internal method, which receives the requested
            // index range and page number unchanged.
            return ProcedurePlannedAcquisitionsGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        #endregion
        #region ProcedurePlannedAcquisitionsGridOrderBy

        /// <summary>
        /// Sort request for the planned acquisitions grid; the default Internal method ignores the
        /// column and direction and returns an empty result.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ProcedurePlannedAcquisitionsGridOrderBy(string columnId, string sort)
        {

            return ProcedurePlannedAcquisitionsGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult ProcedurePlannedAcquisitionsGridOrderByInternal(string columnId, string sort)
        {
            // An empty result leaves sorting unimplemented unless a derived controller overrides
            // the Internal method.
            return new EmptyResult();
        }

        #endregion
        #region AdditionalLocationsGridOrderBy

        /// <summary>
        /// Sort request that also carries the grid's current selection, so an override can keep the
        /// selected rows after reordering.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AdditionalLocationsGridOrderBy(string columnId, string sort, string grdAdditionalLocationsGridSelection)
        {

            return AdditionalLocationsGridOrderByInternal(columnId, sort, grdAdditionalLocationsGridSelection);
        }

        protected virtual ActionResult AdditionalLocationsGridOrderByInternal(string columnId, string sort, string grdAdditionalLocationsGridSelection)
        {
            return new EmptyResult();
        }

        #endregion
        #region CommercialAgreementGridOrderBy

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CommercialAgreementGridOrderBy(string columnId, string sort, string grdCommercialAgreementGridSelection)
        {

            return CommercialAgreementGridOrderByInternal(columnId, sort, grdCommercialAgreementGridSelection);
        }

        protected virtual ActionResult CommercialAgreementGridOrderByInternal(string columnId, string sort, string grdCommercialAgreementGridSelection)
        {
            return new EmptyResult();
        }

        #endregion
        #region ChosenLanguagesOrderBy

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ChosenLanguagesOrderBy(string columnId, string sort, string grdChosenLanguagesSelection)
        {

            return ChosenLanguagesOrderByInternal(columnId, sort, grdChosenLanguagesSelection);
        }

        protected virtual ActionResult ChosenLanguagesOrderByInternal(string columnId, string sort, string grdChosenLanguagesSelection)
        {
            return new EmptyResult();
        }

        #endregion
        #region GridDocumentListOrderBy

        /// <summary>
        /// Delegates with the column, direction and selection to GridDocumentListOrderByInternal,
        /// which is not given a default body in this part of the class.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult GridDocumentListOrderBy(string columnId, string sort, string grdGridDocumentListSelection)
        {

            return GridDocumentListOrderByInternal(columnId, sort, grdGridDocumentListSelection);
        }

        #endregion
        #region GridInternalCommentsListOrderBy

        /// <summary>
        /// Sort request without a selection argument; it delegates to
        /// GridInternalCommentsListOrderByInternal, which returns an empty result by default.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult GridInternalCommentsListOrderBy(string columnId, string sort)
        {

            return GridInternalCommentsListOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult GridInternalCommentsListOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        #endregion
        #region AmortizantionPlanGridGoToPage

        /// <summary>
        /// Same paging pattern as the planned acquisitions grid, applied to the amortization plan
        /// grid.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AmortizantionPlanGridGoToPage(int startIdx, int endIdx, int pageNumber, ProcedureEditPerspectiveEnum? currentPerspective, ProcedureEditInitActionEnum? currentInitAction)
        {
            if (!ModelStorageEnabled && (Model == null))
            {    
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                
                AvoidCallingInitTransaction = true;

                InitializeModel();
            }

            return AmortizantionPlanGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        #endregion
        #region AmortizantionPlanGridOrderBy

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AmortizantionPlanGridOrderBy(string columnId, string sort)
        {

            return AmortizantionPlanGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult AmortizantionPlanGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        #endregion
        #region WarrantyDocumentsGridOrderBy

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult WarrantyDocumentsGridOrderBy(string columnId, string sort, string grdWarrantyDocumentsGridSelection)
        {

            return WarrantyDocumentsGridOrderByInternal(columnId, sort, grdWarrantyDocumentsGridSelection);
        }

        protected virtual ActionResult WarrantyDocumentsGridOrderByInternal(string columnId, string sort, string grdWarrantyDocumentsGridSelection)
        {
            return new EmptyResult();
        }

        #endregion
        #region BPINGridOrderBy

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BPINGridOrderBy(string columnId, string sort)
        {

            return BPINGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult BPINGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        #endregion
        #region SPGRCDPGridOrderBy

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SPGRCDPGridOrderBy(string columnId, string sort)
        {

            return SPGRCDPGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult SPGRCDPGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        #endregion
        #region CDPVigenciasFuturasGridOrderBy

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CDPVigenciasFuturasGridOrderBy(string columnId, string sort)
        {

            return CDPVigenciasFuturasGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult CDPVigenciasFuturasGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        #endregion
        #region MoreAuctionSettingsRoundsGridOrderBy

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult MoreAuctionSettingsRoundsGridOrderBy(string columnId, string sort, string grdMoreAuctionSettingsRoundsGridSelection)
        {

            return MoreAuctionSettingsRoundsGridOrderByInternal(columnId, sort, grdMoreAuctionSettingsRoundsGridSelection);
        }

        protected virtual ActionResult MoreAuctionSettingsRoundsGridOrderByInternal(string columnId, string sort, string grdMoreAuctionSettingsRoundsGridSelection)
        {
            return new EmptyResult();
        }

        #endregion
        #region RoundsGridOrderBy

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RoundsGridOrderBy(string columnId, string sort, string grdRoundsGridSelection)
        {

            return RoundsGridOrderByInternal(columnId, sort, grdRoundsGridSelection);
        }

        protected virtual ActionResult RoundsGridOrderByInternal(string columnId, string sort, string grdRoundsGridSelection)
        {
            return new EmptyResult();
        }

        #endregion
        #region BiddersInterestedInvitedGridGoToPage

        /// <summary>
        /// Same paging pattern, applied to the grid of interested and invited bidders.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BiddersInterestedInvitedGridGoToPage(int startIdx, int endIdx, int pageNumber, ProcedureEditPerspectiveEnum? currentPerspective, ProcedureEditInitActionEnum? currentInitAction)
        {
            if (!ModelStorageEnabled && (Model == null))
            {    
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                
                AvoidCallingInitTransaction = true;

                InitializeModel();
            }

            return BiddersInterestedInvitedGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        #endregion
        #region BiddersInterestedInvitedGridOrderBy

        /// <summary>
        /// Delegates to BiddersInterestedInvitedGridOrderByInternal, which has no default body in
        /// this part of the class.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BiddersInterestedInvitedGridOrderBy(string columnId, string sort)
        {

            return BiddersInterestedInvitedGridOrderByInternal(columnId, sort);
        }

        #endregion

        /// <summary>
        /// Loads the model from the tendering service. The request is built from the current user
        /// context and filled by FillInitModelRequestMessage, and the response is passed to
        /// FillModel. The page title is then set from the screen label.
        /// </summary>
        protected override void InitModelInternal()
        {                        
            // Paging requests set this flag, so a model rebuilt for paging skips the service call
            // and the title assignment.
            if (!AvoidCallingInitTransaction)
            {
                InitProcedureEditModelResponseMessage responseMessage = null;
                
                // The service client is disposed when the block ends, so the response is copied to
                // a local first and FillModel runs after the connection is closed.
                using (var serviceClient = new TenderingServiceClient())
                {
                    var initProcedureEditModelRequest = 
                        new InitProcedureEditModelRequestMessage(this.CurrentUserContext);

                    // Lets the request carry screen-specific inputs before it is sent; the base
                    // message holds only the user context.
                    FillInitModelRequestMessage(initProcedureEditModelRequest);

                    responseMessage = serviceClient.InitProcedureEditModel(initProcedureEditModelRequest);
                }

                // The response is handed over as returned; if the service call throws, this line
                // is never reached and the model is not filled.
                FillModel(responseMessage);

                // Assigned after FillModel, so this title is the last value written to
                // CurrentPageName in this method.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Edition"));
            }    
        }
    }
}
