/*
 * This partial controller drives the buyer catalog bulk action screen through two entry points,
 * Activate and PrintPDF, and builds the model's search state. Activate is a GET action: it first
 * saves every query argument into private _activate fields, then builds the model and copies those
 * fields into it through ProcessActivateBoundArguments. PrintPDF instead binds posted form data
 * onto the existing model. Both then wrap their virtual Internal method in the same sequence: a
 * credit check, the before meta action, the Internal call, the after meta action, and crediting on
 * success. _currentPerspective and _currentInitAction are shared with CreateModel, so they must be
 * set before any model is created through it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using AlneDex.ReferenceData.Mvc.Client;
    /// <summary>
    /// Controller for Buyer Catalog Management Bulk Action screen
    /// </summary>
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
    {

        #region public methods

        /// <summary>
        /// Initialize model specific attributes
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // SearchCriteria.Value must be assigned before ProcessActivateBoundArguments runs,
            // because that method writes into its child nodes and would fail on a null value;
            // Activate keeps that order in both model-building paths.
            this.Model.SearchCriteria.Value = new BuyerCatalogIndexedSearchQueryParametersModel();
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            // Each node container is created and then has InitializeChildNodes called on it right
            // away, so the result rows, the columns and the selected catalog ids all start in the
            // same prepared state.
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            this.Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
            // The selected catalogs are held as Int64 value nodes, so any selection bound into
            // this collection is a list of long identifiers.
            this.Model.BuyerCatalogsSelected.Value = new NodeBase<Int64ValueNode>();
            this.Model.BuyerCatalogsSelected.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Print/Export to PDF the search results for given parameters.
        /// </summary>
        /// <param name="frmData">Form data.</param>
        /// <returns>Result view.</returns>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // A model is created here only when model storage is off and none exists yet. The flag
            // passed is false and no bound-argument callback is given, unlike Activate, which
            // passes true and ProcessActivateBoundArguments.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel(false);
            }

            // Updates the Model with the current data from the the form data.
            this.UpdateValueNodes(frmData);

            this.MainFormUpdateReferenceDataVersionNorm();

            // EmptyResult stays the response when a check fails on an Ajax request; in that case
            // only the added message tells the client what happened.
            ActionResult action = new EmptyResult();

            // The permission check uses the key without the screen prefix, while the credit
            // recorded on success prepends ScreenCode. With a ScreenCode of S, the check asks
            // about "BuyerCatalogManagementBulkAction.PrintPDF" and the credit is recorded as
            // "S.BuyerCatalogManagementBulkAction.PrintPDF".
            if (this.HasCreditsToPerformAction("BuyerCatalogManagementBulkAction.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    // PrintPDFInternal runs only after the before meta action returns true, and
                    // its result replaces the EmptyResult default.
                    action = this.PrintPDFInternal(frmData);

                    // The after meta action runs whether or not PrintPDFInternal succeeded; the
                    // success check only decides whether a credit is recorded.
                    this.ExecuteAfterActionMetaAction("PrintPDF");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(
                            this,
                            ScreenCode + ".BuyerCatalogManagementBulkAction.PrintPDF",
                            "BuyerCatalogManagementBulkAction",
                            "BusinessLine");
                    }
                }
                else
                {
                    // If there was an error in a ExecuteBeforeActionMetaAction
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");

                    // If it is not an ajax request
                    if (!Request.IsAjaxRequest())
                    {
                        // On a failed before meta action, a full request gets the screen view
                        // again with the current model and the added message. Every View call in
                        // this file is preceded by InitializeElements.
                        this.InitializeElements();
                        action = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // When credits are insufficient, neither meta action nor PrintPDFInternal runs and
                // no credit is recorded.
                this.AddCreditsInsufficientMessage();

                // If it is not an ajax request
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    action = this.View(this.ViewName, this.Model);
                }
            }

            return action;
        }

        /// <summary>
        /// Print/Export to PDF the search results for given parameters.
        /// </summary>
        /// <param name="frmData">Form data.</param>
        /// <returns>Result view.</returns>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // The default implementation renders the screen view with the model as the form data
            // updated it. Because the method is virtual, a derived class can return a different
            // result without changing the checks in PrintPDF.
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Fill model with data of Main Form
        /// </summary>
        /// <param name="frmData">Data Form</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// updates the reference data version of normalized fields
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// updates the attributes in main form that depends on extensible attributes configuration
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Create instance to the <see cref="BuyerCatalogManagementBulkActionModel"/> with the instanciation parameters.
        /// </summary>
        /// <returns>Instance of the <see cref="BuyerCatalogManagementBulkActionModel"/></returns>
        protected override BuyerCatalogManagementBulkActionModel CreateModel()
        {
            // The init action and perspective come from the fields that Activate sets before
            // calling InitializeModel, so a model built this way carries the Activate action and,
            // when none was given, the Activate perspective.
            return new BuyerCatalogManagementBulkActionModel(initAction: this._currentInitAction, initPerspective: this._currentPerspective);
        }

        /// <summary>
        /// The user intend to Activate the BuyerCatalog Bulk Action.
        /// </summary>
        /// <param name="perspective">Perspective.</param>
        /// <param name="currentInitAction">Current Initial Action.</param>
        /// <param name="allWords2Search">All words contained on the title of the BuyerCatalog.</param>
        /// <param name="pageNumber">Page Number.</param>
        /// <param name="startIdx">Start Index.</param>
        /// <param name="endIdx">End Index.</param>
        /// <param name="currentPagingStyle">Current Paging Style.</param>
        /// <param name="displayAdvancedParams">Display Advanced Params.</param>
        /// <param name="orderParam">Ordering Parameters.</param>
        /// <param name="searchExecuted">Search Executed.</param>
        /// <param name="catalogTitle">Catalog Title.</param>
        /// <param name="catalogReference">Catalog Reference.</param>
        /// <param name="mainCategoryCPV">Main Category CPV.</param>
        /// <param name="mainCategoryCPVText">Main Category CPV Text.</param>
        /// <param name="mainCategoryCALVALIO">Main Category CALVALIO.</param>
        /// <param name="mainCategoryCALVALIOText">Main Category CALVALIO Text.</param>
        /// <param name="supplierName">Supplier Name.</param>
        /// <param name="supplierNameText">Supplier Name Text.</param>
        /// <param name="contractingAuthName">Contracting Authority Name.</param>
        /// <param name="contractingAuthNameText">Contracting Authority Name Text.</param>
        /// <param name="createDateFrom">Create Date From.</param>
        /// <param name="createDateTo">Create Date to.</param>
        /// <param name="catalogType">Catalog Type.</param>
        /// <param name="state">State.</param>
        /// <returns>The <see cref="ActionResult"/>.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Activate(BuyerCatalogManagementBulkActionPerspectiveEnum? perspective,
                                     BuyerCatalogManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, BuyerCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string catalogTitle, string catalogReference, string mainCategoryCPV, string mainCategoryCPVText, string mainCategoryCALVALIO, string mainCategoryCALVALIOText, string supplierName, string supplierNameText, string contractingAuthName, string contractingAuthNameText, string createDateFrom, string createDateTo, BuyerCatalogTypeDataContract? catalogType, BaseStateDataContract? state)
        {
            // The perspective is kept as received and may be null; each model-building branch
            // below supplies the Activate default on its own.
            this._currentPerspective = perspective;
            this._activateAllWords2Search = allWords2Search;
            this._activatePageNumber = pageNumber;
            this._activateStartIdx = startIdx;
            this._activateEndIdx = endIdx;
            this._activateCurrentPagingStyle = currentPagingStyle;
            this._activateDisplayAdvancedParams = displayAdvancedParams;
            this._activateOrderParam = orderParam;
            this._activateSearchExecuted = searchExecuted;
            this._activateCatalogTitle = catalogTitle;
            this._activateCatalogReference = catalogReference;
            this._activateMainCategoryCPV = mainCategoryCPV;
            this._activateMainCategoryCPVText = mainCategoryCPVText;
            this._activateMainCategoryCALVALIO = mainCategoryCALVALIO;
            this._activateMainCategoryCALVALIOText = mainCategoryCALVALIOText;
            this._activateSupplierName = supplierName;
            this._activateSupplierNameText = supplierNameText;
            this._activateContractingAuthName = contractingAuthName;
            this._activateContractingAuthNameText = contractingAuthNameText;
            // A date that DateTime.TryParse cannot read, including a missing argument, leaves the
            // filter null instead of failing the request. The text is parsed with the current
            // culture, so the same string can give different dates on differently configured
            // servers.
            if (DateTime.TryParse(createDateFrom, out var createDateFromInternal))
            {
                this._activateCreateDateFrom = createDateFromInternal;
            }
            else
            {
                this._activateCreateDateFrom = null;
            }

            // The upper date bound is parsed on its own. No check is made that it falls after the
            // lower bound.
            if (DateTime.TryParse(createDateTo, out var createDateToInternal))
            {
                this._activateCreateDateTo = createDateToInternal;
            }
            else
            {
                this._activateCreateDateTo = null;
            }

            this._activateCatalogType = catalogType;
            this._activateState = state;

            // With storage enabled, a new model is always built, replacing any model that already
            // exists. Attributes are initialized first so SearchCriteria exists, bound arguments
            // are copied next, and default values are applied last.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The null-perspective fallback is applied only inside this constructor call;
                // _currentPerspective itself stays null here, unlike in the branch below.
                this.Model = new BuyerCatalogManagementBulkActionModel(initAction: BuyerCatalogManagementBulkActionInitActionEnum.Activate, initPerspective: this._currentPerspective ?? BuyerCatalogManagementBulkActionPerspectiveEnum.Activate);
                this.AfterModelInstanciation();

                this.InitializeModelAttributes();
                this.ProcessActivateBoundArguments();
                this.SetModelDefaultValues();

                this.UpdateCurrentContextUrl();
            }

            // This branch is skipped when storage is on, because the branch above has already set
            // Model. With storage off and a model already present, neither branch runs, so the
            // query arguments just saved are not applied to the model at all.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = BuyerCatalogManagementBulkActionPerspectiveEnum.Activate;
                }

                // The fields are set before InitializeModel so that CreateModel, if
                // InitializeModel uses it, builds the model with the Activate action and
                // perspective.
                this._currentInitAction = BuyerCatalogManagementBulkActionInitActionEnum.Activate;

                // ProcessActivateBoundArguments is passed as a callback rather than called here,
                // so InitializeModel decides when the saved arguments are copied into the new
                // model.
                this.InitializeModel(
                true,
                this.ProcessActivateBoundArguments);
                // The page name is set only in this branch; a model built in the storage-enabled
                // branch does not get it here.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Buyer Catalog Bulk Action"));
            }

            ActionResult action = new EmptyResult();

            // The same credit and meta action sequence as PrintPDF applies, using the Activate
            // keys and ActivateInternal.
            if (this.HasCreditsToPerformAction("BuyerCatalogManagementBulkAction.Activate"))
            {
                if (this.ExecuteBeforeActionMetaAction("Activate"))
                {
                    action = this.ActivateInternal();

                    this.ExecuteAfterActionMetaAction("Activate");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(
                            this,
                            ScreenCode + ".BuyerCatalogManagementBulkAction.Activate",
                            "BuyerCatalogManagementBulkAction",
                            "BusinessLine");
                    }
                }
                else
                {
                    // If there was an error in a ExecuteBeforeActionMetaAction
                    this.AddExecuteBeforeActionFailedMessage("Activate");
                    // If it is not an ajax request
                    if (!Request.IsAjaxRequest())
                    {

                        this.InitializeElements();
                        action = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                // If it is not an ajax request
                if (!Request.IsAjaxRequest())
                {

                    this.InitializeElements();
                    action = this.View(this.ViewName, this.Model);
                }
            }
            return action;
        }

        /// <summary>
        /// The ProcessActivateBoundArguments.
        /// </summary>
        protected virtual void ProcessActivateBoundArguments()
        {
            // Search filters go into SearchCriteria, while paging, display flags and the display
            // texts of the coded filters (CPV, CALVALIO, supplier, contracting authority) are set
            // directly on the model. A code and its matching text are therefore stored in
            // different places.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._activateAllWords2Search;
            // Null arguments are copied as null, so any value missing from the query string clears
            // that node instead of keeping an earlier value.
            this.Model.PageNumber.Value = this._activatePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._activateStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._activateEndIdx;
            this.Model.CurrentPagingStyle.Value = this._activateCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._activateDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._activateOrderParam;
            this.Model.SearchExecuted.Value = this._activateSearchExecuted;
            this.Model.SearchCriteria.Value.CatalogTitle.Value = this._activateCatalogTitle;
            this.Model.SearchCriteria.Value.CatalogReference.Value = this._activateCatalogReference;
            this.Model.SearchCriteria.Value.MainCategoryCPV.Value = this._activateMainCategoryCPV;
            this.Model.MainCategoryCPVText.Value = this._activateMainCategoryCPVText;
            this.Model.SearchCriteria.Value.MainCategoryCALVALIO.Value = this._activateMainCategoryCALVALIO;
            this.Model.MainCategoryCALVALIOText.Value = this._activateMainCategoryCALVALIOText;
            this.Model.SearchCriteria.Value.SupplierName.Value = this._activateSupplierName;
            this.Model.SupplierNameText.Value = this._activateSupplierNameText;
            this.Model.SearchCriteria.Value.ContractingAuthName.Value = this._activateContractingAuthName;
            this.Model.ContractingAuthNameText.Value = this._activateContractingAuthNameText;
            // The date fields already hold null for text that failed to parse in Activate, so no
            // parsing happens here.
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._activateCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._activateCreateDateTo;
            this.Model.SearchCriteria.Value.CatalogType.Value = this._activateCatalogType;
            this.Model.SearchCriteria.Value.State.Value = this._activateState;
        }

        #endregion
    }
}
