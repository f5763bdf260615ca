/*
 * Drives the award bulk-action screen by building its model, applying defaults and running two
 * actions: PrintPDF applies posted form values to the current model and re-renders the view, while
 * Cancel rebuilds the model from query-string search and paging arguments. Both actions pass
 * through the same gate: a credit check, then a before-action hook that can veto, the internal
 * work, an after-action hook, and crediting only when the action reports success. When a gate
 * fails they add a message and render the full view for non-AJAX requests, otherwise they return
 * an empty result. Cancel copies its arguments into fields first because
 * ProcessCancelBoundArguments, which reads them, takes no parameters and is run later during model
 * setup. InitializeModelAttributes has to come before ProcessCancelBoundArguments and
 * SetModelDefaultValues, since both write into SearchCriteria.Value, which it creates.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Security.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common.Exceptions;
using System.Xml.Serialization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class that represents generated base for the controller AwardManagementBulkActionController. <br />
    /// This class defines generated/overridden Mvc Actions and cannot be modified.<br />
    /// Custom changes/methods/actions belong in AwardManagementBulkActionController controller.
    /// </summary>
    public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementBulkActionModel>
    {
        
        /// <summary>
        /// Cleans all the elements generated on the current view.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Every cached view-element field is cleared here. The list follows the page layout
            // from the main form through the top toolbar row, the middle row (title, search
            // widget, friendly-search text, grid) and the bottom button row, so a new element
            // field is easiest to check for omission when added at its matching place.
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            // The search inputs, buttons and links use short names instead of the full layout
            // path, but they are cleared together with the rest, between the widget row and the
            // first separator.
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtUniqueIdentifier = null;
            this._txtBuyerDossierUniqueIdentifier = null;
            this._txtRequestUniqueIdentifier = null;
            this._dtmbCreateDateFrom = null;
            this._dtmbCreateDateTo = null;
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
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }
        
        /// <summary>
        /// Sets default values of the model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default below is applied only when the node has no value. In Cancel this method
            // runs after ProcessCancelBoundArguments, so it fills only what the bound arguments
            // left without a value.
            if ((this.Model.CustomSearchMode.HasValue == false))
            {
                this.Model.CustomSearchMode.Value = false;
            }
            if ((this.Model.CurrentPagingStyle.HasValue == false))
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            if ((this.Model.SearchExecuted.HasValue == false))
            {
                this.Model.SearchExecuted.Value = false;
            }
            if ((this.Model.DisplayAdvancedParams.HasValue == false))
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            if ((this.Model.StartIndex.HasValue == false))
            {
                // StartIndex starts at 1 while PageNumber starts at 0. For example, with
                // DefaultGridPageSize set to 20, an untouched model begins with StartIndex 1,
                // EndIndex 20 and PageNumber 0. These are the model's own StartIndex and EndIndex,
                // which are separate from SearchCriteria.StartIdx and EndIdx.
                this.Model.StartIndex.Value = 1;
            }
            if ((this.Model.EndIndex.HasValue == false))
            {
                // The setting is read and parsed only when EndIndex has no value. Int32.Parse
                // throws if the appSettings entry is missing or is not an integer, so a bad
                // configuration surfaces the first time a default is needed.
                this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if ((this.Model.PageNumber.HasValue == false))
            {
                this.Model.PageNumber.Value = 0;
            }
            // This dereferences SearchCriteria.Value, so InitializeModelAttributes must already
            // have assigned it. The default sort order is by delivery date.
            if ((this.Model.SearchCriteria.Value.OrderParam.HasValue == false))
            {
                this.Model.SearchCriteria.Value.OrderParam.Value = AwardSearchOrderParamDataContract.DeliveryDate;
            }
        }
        
        /// <summary>
        /// Initializes the attributes of the model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Assigning fresh objects replaces whatever was there, so calling this on a populated
            // model discards the current search criteria, query results, columns and selected
            // awards.
            this.Model.SearchCriteria.Value = new AwardSearchQueryParametersModel();
            // Each collection node gets InitializeChildNodes right after it is created, before any
            // other code touches it.
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            this.Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
            // AwardsSelected holds Int64 value nodes and starts out empty.
            this.Model.AwardsSelected.Value = new NodeBase<Int64ValueNode>();
            this.Model.AwardsSelected.Value.InitializeChildNodes();
        }
        
        #region Print Award
        /// <summary>
        /// Generates a html page that opens a print dialog for the current list.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {

            // A model is built here only when storage is disabled and no model exists. Otherwise
            // the existing Model is used as it is before the posted form values are applied. The
            // false argument differs from Cancel, which passes true along with its argument
            // callback.
            if (((this.ModelStorageEnabled == false)
                        && (this.Model == null)))
            {
                this.InitializeModel(false);
            }
            /// Update value nodes
            this.UpdateValueNodes(frmData);
            /// Custom value node updates
            this.MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is what comes back when a gate fails on an AJAX request, because no view
            // is rendered in that case.
            ActionResult functionalityResult = new EmptyResult();
            /// Permanent coins according to business rules
            if (this.HasCreditsToPerformAction("AwardManagementBulkAction.PrintPDF"))
            {
                // Only when the before hook allows it does PrintPDFInternal run. The after hook
                // runs after the internal work regardless of its outcome, and crediting depends on
                // IsActionSuccesful.
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    functionalityResult = this.PrintPDFInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    if (this.IsActionSuccesful())
                    {
                        // The credit key adds ScreenCode in front of the name used in the check
                        // above. For example, a ScreenCode of ABC gives
                        // "ABC.AwardManagementBulkAction.PrintPDF".
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardManagementBulkAction.PrintPDF"), "AwardManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    // On a vetoed action, InitializeElements is called before View so the element
                    // fields the view uses are populated. AJAX callers get only the message and an
                    // empty result.
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        functionalityResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits follow the same rendering rule as a vetoed action: a full
                // view for normal requests and an empty result for AJAX.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                        this.InitializeElements();
                        functionalityResult = this.View(this.ViewName, this.Model);
                }
            }
            return functionalityResult;
        }
        
        /// <summary>
        /// Generates a html page that opens a print dialog for the current list.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // The default print behaviour re-renders the current view name with the current model.
            // An override of this virtual method changes what is printed, while the credit and
            // hook gate in PrintPDF still applies.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Updates the model using the specified data from Form: 
        /// </summary>
        /// <param name="frmData">The form data.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        /// <summary>
        /// Computes the custom form bound element(s) related to this form (combination of radiobuttons, dropdownboxes etc.)
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        /// <summary>
        /// Updates the extensible attributes of the objects
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion
        
        /// <summary>
        /// Creates functionality specific model.
        /// </summary>
        /// <returns>The model.</returns>
        protected override AwardManagementBulkActionModel CreateModel()
        {
            // The model is created with the Cancel init action and whatever perspective is stored
            // in _currentPerspective, which is why Cancel assigns that field before setting up the
            // model.
            return new AwardManagementBulkActionModel(AwardManagementBulkActionInitActionEnum.Cancel, this._currentPerspective);
        }

        #region Back 
        /// <summary>
        /// Go back.
        /// </summary>
        /// <param name="perspective">Perspective</param>
        /// <param name="allWords2Search">Model property with name AllWords2Search</param>
        /// <param name="pageNumber">Model property with name PageNumber</param>
        /// <param name="startIdx">Model property with name StartIdx</param>
        /// <param name="endIdx">Model property with name EndIdx</param>
        /// <param name="currentPagingStyle">Model property with name CurrentPagingStyle</param>
        /// <param name="displayAdvancedParams">Model property with name DisplayAdvancedParams</param>
        /// <param name="orderParam">Model property with name OrderParam</param>
        /// <param name="searchExecuted">Model property with name SearchExecuted</param>
        /// <param name="uniqueIdentifier">Model property with name UniqueIdentifier</param>
        /// <param name="buyerDossierUniqueIdentifier">Model property with name BuyerDossierUniqueIdentifier</param>
        /// <param name="requestUniqueIdentifier">Model property with name RequestUniqueIdentifier</param>
        /// <param name="createDateFrom">Model property with name CreateDateFrom</param>
        /// <param name="createDateTo">Model property with name CreateDateTo</param>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult Cancel(System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementBulkActionPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string uniqueIdentifier, string buyerDossierUniqueIdentifier, string requestUniqueIdentifier, string createDateFrom, string createDateTo)
        {
            // Arguments are kept in fields because ProcessCancelBoundArguments reads them later.
            // In the storage-disabled path it is passed to InitializeModel as a callback.
            this._currentPerspective = perspective;
            this._cancelAllWords2Search = allWords2Search;
            this._cancelPageNumber = pageNumber;
            this._cancelStartIdx = startIdx;
            this._cancelEndIdx = endIdx;
            this._cancelCurrentPagingStyle = currentPagingStyle;
            this._cancelDisplayAdvancedParams = displayAdvancedParams;
            this._cancelOrderParam = orderParam;
            this._cancelSearchExecuted = searchExecuted;
            this._cancelUniqueIdentifier = uniqueIdentifier;
            this._cancelBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            this._cancelRequestUniqueIdentifier = requestUniqueIdentifier;
            System.DateTime outputCreateDateFrom;
            // A date that fails to parse, or one that is missing, becomes null instead of raising
            // an error. TryParse uses the current culture, so the accepted formats follow the
            // server's culture settings.
            if (System.DateTime.TryParse(createDateFrom, out outputCreateDateFrom))
            {
                this._cancelCreateDateFrom = outputCreateDateFrom;
            }
            else
            {
                this._cancelCreateDateFrom = null;
            }
            System.DateTime outputCreateDateTo;
            if (System.DateTime.TryParse(createDateTo, out outputCreateDateTo))
            {
                this._cancelCreateDateTo = outputCreateDateTo;
            }
            else
            {
                this._cancelCreateDateTo = null;
            }

            // With storage enabled, a new model is constructed on every Cancel request in a fixed
            // order: before hook, construction, after hook, attributes, bound arguments, defaults,
            // then the context URL. Attributes must precede the arguments, which write into
            // SearchCriteria.Value, and the arguments must precede the defaults, which fill only
            // the gaps.
            if ((this.ModelStorageEnabled == true))
            {
                this.BeforeModelInstanciation();
                // A null perspective falls back to the Cancel perspective through the int casts. A
                // supplied value is passed through unchanged.
                this.Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementBulkActionModel(AwardManagementBulkActionInitActionEnum.Cancel, ((AwardManagementBulkActionPerspectiveEnum)(this._currentPerspective.HasValue ? (int)this._currentPerspective.Value : (int)AwardManagementBulkActionPerspectiveEnum.Cancel)));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessCancelBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // When storage is disabled and a model already exists, neither block runs, so the
            // stored argument fields are never applied to the model and the existing model is
            // rendered.
            if (((this.ModelStorageEnabled == false)
                        && (this.Model == null)))
            {
                if ((this._currentPerspective == null))
                {
                    this._currentPerspective = AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementBulkActionPerspectiveEnum.Cancel;
                }
                // Only this path sets the header text. The storage-enabled path above leaves
                // CurrentPageName as the constructor and hooks set it.
                this.InitializeModel(true, this.ProcessCancelBoundArguments);
                /// Generate header text
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Award Bulk Action"));
            }
            // This is the same gate as in PrintPDF, using the key
            // "AwardManagementBulkAction.Cancel" for the check and the ScreenCode-prefixed key for
            // crediting.
            ActionResult functionalityResult = new EmptyResult();
            /// Permanent coins according to business rules
            if (this.HasCreditsToPerformAction("AwardManagementBulkAction.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    functionalityResult = this.CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardManagementBulkAction.Cancel"), "AwardManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        functionalityResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                        this.InitializeElements();
                        functionalityResult = this.View(this.ViewName, this.Model);
                }
            }
            return functionalityResult;
        }
        
        /// <summary>
        /// Process arguments that Cancel action receives.
        /// </summary>
        protected virtual void ProcessCancelBoundArguments()
        {
            // Every field is written even when null, so a parameter missing from the query string
            // overwrites the node with null. StartIdx and EndIdx go into the search criteria, not
            // into the model's StartIndex and EndIndex, so SetModelDefaultValues still fills those
            // two.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._cancelAllWords2Search;
            this.Model.PageNumber.Value = this._cancelPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._cancelStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._cancelEndIdx;
            this.Model.CurrentPagingStyle.Value = this._cancelCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._cancelDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._cancelOrderParam;
            this.Model.SearchExecuted.Value = this._cancelSearchExecuted;
            this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._cancelUniqueIdentifier;
            this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = this._cancelBuyerDossierUniqueIdentifier;
            this.Model.SearchCriteria.Value.RequestUniqueIdentifier.Value = this._cancelRequestUniqueIdentifier;
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._cancelCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._cancelCreateDateTo;
        }
        #endregion

    }
}
