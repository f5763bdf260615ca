namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Lib;
    using Fenlalio.CommonLibrary.MvcLib.Lib.LockClasses;
    using Fenlalio.CommonLibrary.MvcLib.Lib.ReferenceData;
    using Fenlalio.CommonLibrary.MvcLib.Controls.Browsers;
    using Fenlalio.CommonLibrary.MvcLib.Controls.BrowserAbstractClasses;
    using Fenlalio.CommonLibrary.MvcLib.Lib.HtmlHelperExtensions;
    using Fenlalio.CommonLibrary.MvcLib.Controls.BasicControls;
    using Fenlalio.CommonLibrary.MvcLib.Controls.OtherControls;
    using Fenlalio.CommonLibrary.MvcLib.StaticFileCaching;
    using Fenlalio.CommonLibrary.MvcLib.Security.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.ComplexData;
    using Fenlalio.CommonLibrary.MvcLib.Session.Storage;
    using Fenlalio.CommonLibrary.MvcLib.OpenActivity;
    using Fenlalio.CommonLibrary.MvcLib.Lib.Logging;
    using Fenlalio.CommonLibrary.MvcLib.Lib.Notifications;
    using Fenlalio.CommonLibrary.MvcLib.Lib.MetaActions;
    using Fenlalio.CommonLibrary.MvcLib.Controls.BasicControlAbstractClasses;
    using Fenlalio.CommonLibrary.MvcLib.Controls.ComboBoxeAbstractClasses;
    using Fenlalio.CommonLibrary.MvcLib.Controls.TableManagementAbstractClasses;
    using Fenlalio.CommonLibrary.MvcLib.Controls.Grids.GridAbstractClasses;
    using Fenlalio.CommonLibrary.MVCBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Grids;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.TableManagement;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controls.Grids.GridAbstractClasses;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using AlneDex.Mvc.Community.Categories.Models;
    using AlneDex.Services.Community.Contracts.Categories;
    using AlneDex.ReferenceData.Services.Contracts.ReferenceDataVersionNorm;
    using Fenlalio.CommonLibrary.MvcLib.CompositeFormDefinition;
    
    
    /// <summary>
    /// Has Choose Presentation Index ME
    /// </summary>
    public abstract partial class CategoriesGroupsManagementControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementModel>
    {
        /// <summary>
        /// Clean elements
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
            this._txtName = null;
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
            this._lnkDeleteBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            this._lnkLastModifiedPerspectiveBoxLink = null;
            this._lnkAllPerspectiveBoxLink = null;
            this._lnkActivePerspectiveBoxLink = null;
            this._lnkInactivePerspectiveBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        
        /// <summary>
        /// Set default values to the model
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code")]
        protected override void SetModelDefaultValues()
        {
            if ((!this.Model.CustomSearchMode.HasValue))
            {
                this.Model.CustomSearchMode.Value = false;
            }
            if ((!this.Model.CurrentPagingStyle.HasValue))
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            if ((!this.Model.SearchExecuted.HasValue))
            {
                this.Model.SearchExecuted.Value = false;
            }
            if ((!this.Model.DisplayAdvancedParams.HasValue))
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            if ((!this.Model.StartIndex.HasValue))
            {
                this.Model.StartIndex.Value = 1;
            }
            if ((!this.Model.EndIndex.HasValue))
            {
                this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if ((!this.Model.PageNumber.HasValue))
            {
                this.Model.PageNumber.Value = 0;
            }
            if ((!this.Model.SearchCriteria.Value.OrderParam.HasValue))
            {
                this.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(this.Model.CurrentPerspective.ToString());
            }
        }
        
        /// <summary>
        /// Initialize the model attribute instances
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.SearchCriteria.Value = new CategoriesGroupsSearchQueryParametersModel();
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            this.Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// Print PDF action
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code")]
        public System.Web.Mvc.ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData)
        {
            if ((!this.ModelStorageEnabled && (this.Model == null)))
            {
                this.InitializeModel(false, null, null, null);
            }
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("CategoriesGroupsManagement.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    actionResult = this.PrintPDFInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CategoriesGroupsManagement" +
                                    ".PrintPDF", "CategoriesGroupsManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if ((!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request)))
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request)))
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Print PDF action internal logic
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Create model method
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code")]
        protected override CategoriesGroupsManagementModel CreateModel()
        {
            return new CategoriesGroupsManagementModel(CategoriesGroupsManagementInitActionEnum.Index, this._currentPerspective);
        }
        
        /// <summary>
        /// Has Choose Presentation Index ME Index
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code")]
        public System.Web.Mvc.ActionResult Index(System.Nullable<AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name)
        {
            this._currentPerspective = perspective;
            this._indexAllWords2Search = allWords2Search;
            this._indexPageNumber = pageNumber;
            this._indexStartIdx = startIdx;
            this._indexEndIdx = endIdx;
            this._indexCurrentPagingStyle = currentPagingStyle;
            this._indexDisplayAdvancedParams = displayAdvancedParams;
            this._indexOrderParam = orderParam;
            this._indexSearchExecuted = searchExecuted;
            this._indexName = name;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new CategoriesGroupsManagementModel(CategoriesGroupsManagementInitActionEnum.Index, ((CategoriesGroupsManagementPerspectiveEnum)(this._currentPerspective.HasValue ? ((int)(this._currentPerspective).Value) : 1)));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("CategoriesGroupsManagement.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".CategoriesGroupsManagement.Index"), "CategoriesGroupsManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if ((!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request)))
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request)))
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Has Choose Presentation Index ME Index
        /// </summary>
        public System.Web.Mvc.ActionResult Index()
        {
            return this.Index(CategoriesGroupsManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null);
        }
        
        /// <summary>
        /// Process Index bound arguments
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            if (_givenPerspective != null)
            {
                this.Model.CurrentPerspective = _givenPerspective.Value;
            }
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            this.Model.PageNumber.Value = _indexPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            this.Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            this.Model.SearchExecuted.Value = _indexSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _indexName;
        }
    }
}
