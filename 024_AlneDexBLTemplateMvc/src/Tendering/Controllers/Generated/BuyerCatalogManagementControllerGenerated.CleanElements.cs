/*
 * Serves the buyer catalog search screen: the GET Index action takes perspective, paging, ordering
 * and filter values from the query string, stores them in fields, builds the model and renders the
 * view. Model setup runs in a fixed order: InitializeModelAttributes creates the attribute nodes,
 * the stored arguments are applied through ProcessIndexBoundArguments, and SetModelDefaultValues
 * then fills only the nodes that still have no value. Index and PrintPDF pass through the same
 * gate: HasCreditsToPerformAction, then ExecuteBeforeActionMetaAction, the overridable internal
 * action, ExecuteAfterActionMetaAction, and CreditManagementHelper.CreditViewAction only when
 * IsActionSuccesful reports success. When a check fails, a message is added; a normal request gets
 * the view re-rendered and an AJAX request gets an empty result. CleanElements drops the element
 * references that the controller keeps in fields.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common.Contracts.BaseDataContracts;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.ApprovalObject;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common.IO;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ModelStorage;
using AlneDex.CommonBusiness.Services.Contracts.MvcExtensions.ExcelGeneration;
using Fenlalio.CommonLibrary.Services.Contracts.Reports.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Reports.ExcelReports;
using Fenlalio.CommonLibrary.MvcBase.Routing.Router;
using AlneDex.CommonBusiness.Services.Contracts.Webintegration.ItemPropertiesBox;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for BuyerCatalogManagement controller.
    /// </summary>
    public abstract partial class BuyerCatalogManagementControllerGenerated : 
                BusinessLineManagementControllerBase<BuyerCatalogManagementModel>
    {
        

        /// <summary>
        /// Sets each listed element field to null so the controller no longer holds those
        /// references. It is virtual, so a subclass that keeps more element fields can override it,
        /// clear its own and call this one.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtCatalogTitle = null;
            this._txtCatalogReference = null;
            // Each lookup here (CPV, CALVALIO, supplier name, contracting authority name) is
            // cleared as a group: the lookup field, its hidden field, its text field, its button
            // field and a span field. The span fields have no leading underscore, unlike the other
            // fields.
            this._lkpMainCategoryCPV = null;
            this._hdnMainCategoryCPVHidden = null;
            this._txtMainCategoryCPVText = null;
            this._btnMainCategoryCPVButton = null;
            this.spnMainCategoryCPVSpanFriendlyId = null;
            this._lkpMainCategoryCALVALIO = null;
            this._hdnMainCategoryCALVALIOHidden = null;
            this._txtMainCategoryCALVALIOText = null;
            this._btnMainCategoryCALVALIOButton = null;
            this.spnMainCategoryCALVALIOSpanFriendlyId = null;
            this._lkpSupplierName = null;
            this._hdnSupplierNameHidden = null;
            this._txtSupplierNameText = null;
            this._btnSupplierNameButton = null;
            this.spnSupplierNameLookupSpanFriendlyId = null;
            this._lkpContractingAuthName = null;
            this._hdnContractingAuthNameHidden = null;
            this._txtContractingAuthNameText = null;
            this._btnContractingAuthNameButton = null;
            this.spnContractingAuthNameLookupSpanFriendlyId = null;
            this._dtmbCreateDateFrom = null;
            this._dtmbCreateDateTo = null;
            this._selCatalogType = null;
            this._selState = null;
            this._btnGoButton = null;
            this._btnSearchButton = null;
            this._lnkCollapseFields = null;
            this._lnkAdvancedSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblForm = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            this._lnkCreateBoxLink = null;
            this._lnkActivateBoxLink = null;
            this._lnkDeactivateBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            this._lnkLastModifiedBuyerCatalogsPerspectiveBoxLink = null;
            this._lnkAllBuyerCatalogsPerspectiveBoxLink = null;
            this._lnkActiveBuyerCatalogsPerspectiveBoxLink = null;
            this._lnkInactiveBuyerCatalogsPerspectiveBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;

        }

        /// <summary>
        /// Sets default values to the model, if they
        /// are not already set.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Every block below assigns a value only when HasValue is false. Values already set,
            // whether by bound query arguments or from storage, are kept, so this must run after
            // the arguments are applied to have that effect.
            if(!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = false;
            }

            if(!Model.CurrentPagingStyle.HasValue)
            {
                // Paging style and page number both start at 0, while StartIndex starts at 1. The
                // first row index is therefore 1-based even though the page number counts from
                // zero.
                Model.CurrentPagingStyle.Value = 0;
            }

            if(!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = false;
            }

            if(!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }

            if(!Model.StartIndex.HasValue)
            {
                // Together with EndIndex this gives the first row window: with DefaultGridPageSize
                // set to 25, a fresh model gets StartIndex 1 and EndIndex 25.
                Model.StartIndex.Value = 1;
            }

            if(!Model.EndIndex.HasValue)
            {
                // int.Parse throws when the DefaultGridPageSize app setting is missing (null) or
                // is not an integer. The failure occurs only when EndIndex has no value yet.
                Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings[
                                  "DefaultGridPageSize"]);
            }

            if(!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
            // SearchCriteria.Value is cast with "as", so if it is not that type the cast gives
            // null and reading OrderParam throws. Index calls InitializeModelAttributes, which
            // assigns SearchCriteria, before this method. When no order is set, the default is
            // chosen by GetDefaultSearchOrderByFolder from the perspective's string form.
            if(!(Model.SearchCriteria.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogIndexedSearchQueryParametersModelGenerated).OrderParam.HasValue)
            {
                (Model.SearchCriteria.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogIndexedSearchQueryParametersModelGenerated).OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }

        /// <summary>
        /// Initializes all the model attribute value nodes. If the nodes were already
        /// initialized does nothing.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Each call assigns new instances without checking what the nodes already hold.
            // Calling it again therefore replaces any existing search criteria, query results and
            // query columns.
            Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();

        }

       

        /// <summary>
        /// Prints selected document.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)

        {
            // A model is built here only when model storage is disabled and none exists yet. With
            // storage enabled, Model is left as it stands.
            if(!this.ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // The posted form is handed to UpdateValueNodes before the credit and meta-action
            // checks. The posted values therefore reach the model even when the action is then
            // refused.
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            // Stays an EmptyResult when a check fails on an AJAX request. The caller then gets
            // only the added message and no rendered view.
            ActionResult result = new EmptyResult();
            // The credit key combines the controller and action names. The same pair, prefixed by
            // ScreenCode, is passed to CreditViewAction below.
            if(HasCreditsToPerformAction("BuyerCatalogManagement.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
                    // The credit view is recorded only when the action reports success. A failed
                    // or partly run action leaves no credit record even though the before and
                    // after meta actions ran.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, 
                                                                ScreenCode + ".BuyerCatalogManagement.PrintPDF", "BuyerCatalogManagement", "BusinessLine");
                    }
                }
                else
                {
                    // When the before meta action fails, the internal action and the after meta
                    // action are both skipped.
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before the view is returned so that it can
                        // render the page again around the failure message.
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
        /// Performs Print PDF action.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // Renders the same view the failure paths use, after initializing elements. It is
            // virtual, so a subclass can return different output while keeping the credit and
            // meta-action handling in PrintPDF.
            InitializeElements();
            return View(ViewName, Model);
        }
        

        /// <summary>
        /// Fills given model with main form data.
        /// </summary>
        /// <param name="frmData">Data from main form.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
        }

        private void MainFormUpdateReferenceDataVersionNorm() {
        }

        private void MainFormExtensibleAttributesUpdate() {
        }
        protected override AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementModel CreateModel() {
            // Builds the model for the Index init action using _currentPerspective. Index assigns
            // that field from its argument before any model is created, so it can still be null if
            // this runs before Index.
            return new AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementModel(BuyerCatalogManagementInitActionEnum.Index, this._currentPerspective);
        }
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(BuyerCatalogManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, 
                    int? currentPagingStyle, bool? displayAdvancedParams, BuyerCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string catalogTitle, string catalogReference, string mainCategoryCPV, string mainCategoryCPVText, string mainCategoryCALVALIO, string mainCategoryCALVALIOText, string supplierName, string supplierNameText, string contractingAuthName, string contractingAuthNameText, string createDateFrom, string createDateTo, BuyerCatalogTypeDataContract? catalogType, BaseStateDataContract? state)
        {
            // These fields hold the raw query arguments until ProcessIndexBoundArguments applies
            // them to the model. They must therefore be assigned before either model-building path
            // below runs.
            this._currentPerspective = perspective;
            this._indexAllWords2Search = allWords2Search;
            this._indexPageNumber = pageNumber;
            this._indexStartIdx = startIdx;
            this._indexEndIdx = endIdx;
            this._indexCurrentPagingStyle = currentPagingStyle;
            this._indexDisplayAdvancedParams = displayAdvancedParams;
            this._indexOrderParam = orderParam;
            this._indexSearchExecuted = searchExecuted;
            this._indexCatalogTitle = catalogTitle;
            this._indexCatalogReference = catalogReference;
            this._indexMainCategoryCPV = mainCategoryCPV;
            this._indexMainCategoryCPVText = mainCategoryCPVText;
            this._indexMainCategoryCALVALIO = mainCategoryCALVALIO;
            this._indexMainCategoryCALVALIOText = mainCategoryCALVALIOText;
            this._indexSupplierName = supplierName;
            this._indexSupplierNameText = supplierNameText;
            this._indexContractingAuthName = contractingAuthName;
            this._indexContractingAuthNameText = contractingAuthNameText;
            DateTime temp_create_u0020date_u0020from;
            // DateTime.TryParse reads the text using the current culture. A null, empty or
            // unparsable value leaves the filter null instead of throwing, so a bad date in the
            // URL simply drops that criterion.
            if(DateTime.TryParse(createDateFrom, out temp_create_u0020date_u0020from))
            {
                this._indexCreateDateFrom = temp_create_u0020date_u0020from;
            }else{
            this._indexCreateDateFrom = null;
            }
            DateTime temp_create_u0020date_u0020to;
            if(DateTime.TryParse(createDateTo, out temp_create_u0020date_u0020to))
            {
                this._indexCreateDateTo = temp_create_u0020date_u0020to;
            }else{
            this._indexCreateDateTo = null;
            }
            this._indexCatalogType = catalogType;
            this._indexState = state;
            // With model storage enabled, a new model is always built here, replacing any stored
            // one. The Before and After instantiation hooks surround the construction.
            if(this.ModelStorageEnabled)
            {
              this.BeforeModelInstanciation();
              // This path falls back to LastModifiedBuyerCatalogs when no perspective is given, as
              // does the path without model storage below.
              Model = new BuyerCatalogManagementModel(BuyerCatalogManagementInitActionEnum.Index, 
                                                    (BuyerCatalogManagementPerspectiveEnum?)(_currentPerspective.HasValue ? _currentPerspective.Value : BuyerCatalogManagementPerspectiveEnum.LastModifiedBuyerCatalogs));
              this.AfterModelInstanciation();
              // The order matters: nodes are created first, bound arguments are written into them
              // second, and defaults fill only what is still empty third. Reordering would either
              // write into unset nodes or let defaults hide the URL values.
              InitializeModelAttributes();
              ProcessIndexBoundArguments();
              SetModelDefaultValues();
              // The current context URL is refreshed only on the storage path, after the model
              // reflects the arguments.
              this.UpdateCurrentContextUrl();
            }
            // After the storage path has set Model, this condition is false. This branch therefore
            // runs only when storage is disabled and no model exists.
            if(!this.ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                   _currentPerspective = BuyerCatalogManagementPerspectiveEnum.LastModifiedBuyerCatalogs;
                }
                // ProcessIndexBoundArguments is passed as a callback, so the stored query
                // arguments are applied while InitializeModel builds the model.
                InitializeModel(true, ProcessIndexBoundArguments);
                // CurrentPageName is set only on this path. The storage path leaves it as the
                // model constructor set it.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Buyer Contract Management"));
            }
            ActionResult result = new EmptyResult();
            // The gate is the same as in PrintPDF, with "Index" as the action name.
            if(HasCreditsToPerformAction("BuyerCatalogManagement.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, 
                                                                ScreenCode + ".BuyerCatalogManagement.Index", "BuyerCatalogManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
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
        /// Delegates with the LastModifiedBuyerCatalogs perspective and every other argument null.
        /// Both date filters end up null, and SetModelDefaultValues supplies the paging, flags and
        /// ordering.
        /// </summary>
        public ActionResult Index()
        {
            return Index(BuyerCatalogManagementPerspectiveEnum.LastModifiedBuyerCatalogs, null, null, null, null, 
                    null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, 
                    null);
        }
		}
}
