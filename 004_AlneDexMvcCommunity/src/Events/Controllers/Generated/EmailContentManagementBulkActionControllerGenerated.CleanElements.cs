/*
 * Runs a bulk-action screen over email content records. The controller clears its cached
 * form-element fields, sets default model values, builds the model's nested search and selection
 * objects, and serves two actions, PrintPDF and a GET-only Delete. Delete copies its query
 * arguments into _delete* fields. When model storage is enabled, it then builds a fresh model in a
 * fixed order: instantiate, initialize attributes, process bound arguments, apply defaults. Both
 * actions then pass the same gate: a credit check, a before-action hook, the internal action and
 * an after-action hook, with credits charged only when the action succeeded. If the gate fails, a
 * message is added and the view is rendered again for normal requests, while Ajax requests get an
 * EmptyResult.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Web;
    using System.Web.Mvc;
    using System.Configuration;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.Mvc.Community.Events.Models;
    using AlneDex.Mvc.Community.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.Translator.Mvc.Models;
    
    public abstract partial class EmailContentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailContentManagementBulkActionModel>
    {
        #region Form Controls
        /// <summary>
        /// Sets each cached element field of the screen to null, from the main form and table rows
        /// down to the search boxes, date boxes, buttons and links. It leaves Model untouched and
        /// is virtual, so derived controllers can clear fields of their own.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtName = null;
            _txtDescription = null;
            _txtBodyHTMLCode = null;
            _txtTemplateName = null;
            _txtLanguage = null;
            _txtTitleHTMLCode = null;
            _dtmbCreateDate = null;
            _dtmbVersionDate = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }
        #endregion
        /// <summary>
        /// Fills in only values that are still unset, so anything already set is kept. In Delete
        /// this runs after ProcessDeleteBoundArguments, so defaults only fill the gaps that the
        /// query arguments left open.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.CustomSearchMode.HasValue) 
            {
                Model.CustomSearchMode.Value = ((Nullable<System.Boolean>)(System.Boolean)false);
            }
            if (!Model.CurrentPagingStyle.HasValue) 
            {
                Model.CurrentPagingStyle.Value = ((Nullable<System.Int32>)(System.Int32)0);
            }
            if (!Model.SearchExecuted.HasValue) 
            {
                Model.SearchExecuted.Value = ((Nullable<System.Boolean>)(System.Boolean)false);
            }
            if (!Model.DisplayAdvancedParams.HasValue) 
            {
                Model.DisplayAdvancedParams.Value = ((Nullable<System.Boolean>)(System.Boolean)false);
            }
            if (!Model.StartIndex.HasValue) 
            {
                Model.StartIndex.Value = ((Nullable<System.Int32>)(System.Int32)1);
            }
            if (!Model.EndIndex.HasValue) 
            {
                // Reads the DefaultGridPageSize app setting with Int32.Parse, which throws if the
                // setting is absent or not an integer. With a setting of 20, an unset model gets
                // StartIndex 1 and EndIndex 20.
                Model.EndIndex.Value = ((Nullable<System.Int32>)(System.Int32)System.Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            }
            if (!Model.PageNumber.HasValue) 
            {
                Model.PageNumber.Value = ((Nullable<System.Int32>)(System.Int32)0);
            }
            // Dereferences SearchCriteria.Value, so InitializeModelAttributes must have created it
            // first; Delete calls the two in that order. An unset order falls back to
            // TransactionDateDesc.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue) 
            {
                Model.SearchCriteria.Value.OrderParam.Value = ((Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract>)(AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract)AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract.TransactionDateDesc);
            }
        
        }
        /// <summary>
        /// Replaces the search criteria and the three tree nodes with new empty instances, so
        /// calling it discards whatever they held before. InitializeChildNodes runs on each node
        /// right after it is constructed, before anything else touches its children.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
            Model.EmailContentsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            Model.EmailContentsSelected.Value.InitializeChildNodes();
        }
        /// <summary>
        /// Builds a model only when storage is disabled and no model exists yet. It then merges the
        /// posted form values into the model's value nodes before the credit and hook checks run.
        /// </summary>
        public System.Web.Mvc.ActionResult PrintPDF(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null) 
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            
            // Stays the result when a gate fails on an Ajax request, because only non-Ajax
            // requests get the view rendered again.
            System.Web.Mvc.ActionResult returnValue = new EmptyResult();
            // The credit check uses a key without the screen code, while the charge below prefixes
            // ScreenCode, e.g. "X.EmailContentManagementBulkAction.PrintPDF" when ScreenCode is
            // "X".
            if (HasCreditsToPerformAction("EmailContentManagementBulkAction.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF")) 
                {
                    returnValue = PrintPDFInternal(frmData);
                    
                    // Runs after PrintPDFInternal and before IsActionSuccesful is read, so the
                    // after-action hook runs before credits are charged.
                    ExecuteAfterActionMetaAction("PrintPDF");
                    // Credits are charged only when the action reports success; a failed action
                    // still returns the result from PrintPDFInternal.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailContentManagementBulkAction.PrintPDF", "EmailContentManagementBulkAction", "Community");
                    }
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!Request.IsAjaxRequest()) 
                    {
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnValue = View(ViewName, Model);
                }

            }
            return returnValue;
        }
        /// <summary>
        /// The default body rebuilds the form elements and renders ViewName with the current Model;
        /// it is virtual so a derived controller can return a different result.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }
        /// <summary>
        /// Always uses Delete as the init action. It passes _currentPerspective as it stands, which
        /// the Delete action sets from its argument before any model is built.
        /// </summary>
        protected override AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionModel CreateModel()
        {
            return new EmailContentManagementBulkActionModel(EmailContentManagementBulkActionInitActionEnum.Delete, _currentPerspective);
        }        
        /// <summary>
        /// Accepts GET only. The arguments carry the search state (text, paging, order, field
        /// filters and two dates as strings) and are stored in fields before the model is touched.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Delete(
        	Nullable<AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionPerspectiveEnum> perspective,
        	System.String allWords2Search,
        	Nullable<System.Int32> pageNumber,
        	Nullable<System.Int64> startIdx,
        	Nullable<System.Int64> endIdx,
        	Nullable<System.Int32> currentPagingStyle,
        	Nullable<System.Boolean> displayAdvancedParams,
        	Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract> orderParam,
        	Nullable<System.Boolean> searchExecuted,
        	System.String name,
        	System.String description,
        	System.String bodyHTMLCode,
        	System.String templateName,
        	System.String language,
        	System.String titleHTMLCode,
        	System.String createDate,
        	System.String versionDate
        
        )
        {
            // The perspective is stored first because model construction, both here and in
            // CreateModel, reads _currentPerspective.
            _currentPerspective = perspective;
            _deleteAllWords2Search = allWords2Search;
            _deletePageNumber = pageNumber;
            _deleteStartIdx = startIdx;
            _deleteEndIdx = endIdx;
            _deleteCurrentPagingStyle = currentPagingStyle;
            _deleteDisplayAdvancedParams = displayAdvancedParams;
            _deleteOrderParam = orderParam;
            _deleteSearchExecuted = searchExecuted;
            _deleteName = name;
            _deleteDescription = description;
            _deleteBodyHTMLCode = bodyHTMLCode;
            _deleteTemplateName = templateName;
            _deleteLanguage = language;
            _deleteTitleHTMLCode = titleHTMLCode;
            // DateTime.TryParse follows the current culture. A null, empty or unparsable string
            // such as "abc" gives null rather than an exception, so a bad date silently drops that
            // filter value.
            DateTime createDate_delete_tmp;
            if (DateTime.TryParse(createDate, out createDate_delete_tmp))
            {
                _deleteCreateDate = createDate_delete_tmp;
            } else
            {
                _deleteCreateDate = null;
            }
            DateTime versionDate_delete_tmp;
            if (DateTime.TryParse(versionDate, out versionDate_delete_tmp))
            {
                _deleteVersionDate = versionDate_delete_tmp;
            } else
            {
                _deleteVersionDate = null;
            }
            // When storage is disabled no model is built here, and the rest of the method works
            // with whatever Model is already set.
            if (ModelStorageEnabled) 
            {
                BeforeModelInstanciation();
                // A missing perspective falls back to Default here. CreateModel instead passes
                // _currentPerspective through unchanged.
                Model = new EmailContentManagementBulkActionModel(EmailContentManagementBulkActionInitActionEnum.Delete, (EmailContentManagementBulkActionPerspectiveEnum)(_currentPerspective.HasValue ? (Int32)_currentPerspective.Value : (Int32)EmailContentManagementBulkActionPerspectiveEnum.Default));
                AfterModelInstanciation();
                // Must run before SetModelDefaultValues, which reads SearchCriteria.Value. Because
                // it runs after the two instanciation hooks, it also replaces any search criteria
                // or node objects those hooks may have set.
                InitializeModelAttributes();
                ProcessDeleteBoundArguments();
                SetModelDefaultValues();
                // Runs last, after the bound arguments and defaults are in the model.
                this.UpdateCurrentContextUrl();
            }
            
            System.Web.Mvc.ActionResult returnValue = new EmptyResult();
            // Same gate as PrintPDF. The check uses the Delete key, and on success the charge key
            // is prefixed with ScreenCode.
            if (HasCreditsToPerformAction("EmailContentManagementBulkAction.Delete"))
            {
                if (ExecuteBeforeActionMetaAction("Delete")) 
                {
                    // DeleteInternal takes no arguments, so it has only Model and the stored
                    // _delete* fields to work from.
                    returnValue = DeleteInternal();
                    
                    ExecuteAfterActionMetaAction("Delete");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EmailContentManagementBulkAction.Delete"), "EmailContentManagementBulkAction", "Community");
                    }
                }
                else 
                {
                    // A failed before-action hook adds a message and skips DeleteInternal and the
                    // after-action hook, so no credits are charged.
                    AddExecuteBeforeActionFailedMessage("Delete");
                    if (!Request.IsAjaxRequest()) 
                    {
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                // Without enough credits, neither hook nor DeleteInternal runs; a normal request
                // gets the view rendered again with the message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnValue = View(ViewName, Model);
                }

            }
            // Ajax requests that fail a gate receive the EmptyResult set above.
            return returnValue;
        }
    }
}
