/*
 * Backs a screen for searching and managing weighting models: it handles the Index GET request and
 * the PrintPDF form post, builds and seeds the screen model, and releases page element references.
 * Index saves its query-string arguments in fields, builds or initializes the model, and copies
 * those arguments into the model's nodes through ProcessIndexBoundArguments; SetModelDefaultValues
 * then fills whatever is still unset. Both actions pass through the same gate: a credit check, a
 * before-action meta action, the overridable Internal method, an after-action meta action and, on
 * success, a credit charge. InitializeModelAttributes must run before anything reads
 * SearchCriteria.Value, because that object is created there.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Configuration;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Fragments;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.OperationContext;
using Fenlalio.CommonLibrary.MvcBase.InvocationContext;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Errors;

using AlneDex.Mvc.Community.Community.Models;
using AlneDex.Mvc.Community.Community.Models.Generated.Member;
using AlneDex.Mvc.Community.Community.Models.Generated.BusinessUnit;
using AlneDex.Mvc.Community.Community.Models.Generated.Role;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.CurrentUser;
using AlneDex.Mvc.Community.Community.Models.Generated.BusinessUnit.SearchQueryParametersForPersonGenerated;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.WeightingModelTable;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

using Fenlalio.Translator.Services.Contracts.Vocabulary;
using Fenlalio.Translator.Services.Contracts.Vocabulary.Interfaces;
using Fenlalio.CommonLibrary.Services.Contracts.MultiLingualSupport;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class WeightingModelManagementControllerGenerated : EvaluationManagementManagementControllerBase<WeightingModelManagementModel>
    {
        #region Generated Fiels CleanElements
        /// <summary>
        /// Sets each element reference field to null, so the controller stops holding the page
        /// elements built for the previous render; a derived class can override this to clear more
        /// fields.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtName = null;
            _rdbgIsMainModel = null;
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
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            _lnkCreateBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkLastModifiedPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;

        }
        #endregion
        /// <summary>
        /// Each node is written only when it has no value yet, so values bound earlier win; in
        /// Index this runs after ProcessIndexBoundArguments, so a pageNumber of 3 in the query
        /// string stays 3, while a missing one becomes 0.
        /// </summary>
        protected override void SetModelDefaultValues()
		{
						
			if (! ((ValueNodeBase<bool?, INode>)(Model.CustomSearchMode)).HasValue)
			{
				((ValueNodeBase<bool?, INode>)(Model.CustomSearchMode)).Value = false;
			}
			if (! ((ValueNodeBase<int?, INode>)(Model.CurrentPagingStyle)).HasValue)
			{
				((ValueNodeBase<int?, INode>)(Model.CurrentPagingStyle)).Value = 0;
			}
			if (! ((ValueNodeBase<bool?, INode>)(Model.SearchExecuted)).HasValue)
			{
				((ValueNodeBase<bool?, INode>)(Model.SearchExecuted)).Value = false;
			}
			if (! ((ValueNodeBase<bool?, INode>)(Model.DisplayAdvancedParams)).HasValue)
			{
				((ValueNodeBase<bool?, INode>)(Model.DisplayAdvancedParams)).Value = false;
			}
			if (! ((ValueNodeBase<int?, INode>)(Model.StartIndex)).HasValue)
			{
				((ValueNodeBase<int?, INode>)(Model.StartIndex)).Value = 1;
			}
			if (! ((ValueNodeBase<int?, INode>)(Model.EndIndex)).HasValue)
			{
				((ValueNodeBase<int?, INode>)(Model.EndIndex)).Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if (! ((ValueNodeBase<int?, INode>)(Model.PageNumber)).HasValue)
			{
				((ValueNodeBase<int?, INode>)(Model.PageNumber)).Value = 0;
			}
			// This reads OrderParam through SearchCriteria.Value, so that value must already exist
			// (InitializeModelAttributes creates it); otherwise the member access throws. The
			// default sort order is chosen from the current perspective's name.
			if (! ((ValueNodeBase<WeightingModelSearchOrderParamDataContract?, INode>)(((WeightingModelSearchQueryParametersModelGenerated)((ValueNodeBase<WeightingModelSearchQueryParametersModel, INode>)(Model.SearchCriteria)).Value).OrderParam)).HasValue)
			{
				((ValueNodeBase<WeightingModelSearchOrderParamDataContract?, INode>)(((WeightingModelSearchQueryParametersModelGenerated)((ValueNodeBase<WeightingModelSearchQueryParametersModel, INode>)(Model.SearchCriteria)).Value).OrderParam)).Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
			}
		}

		/// <summary>
		/// Replaces the search criteria with a new parameters object and creates empty custom query
		/// result and column collections, calling InitializeChildNodes on each so their child nodes
		/// exist before use. Any earlier criteria or results are discarded. This must run before
		/// ProcessIndexBoundArguments and SetModelDefaultValues, which both dereference
		/// SearchCriteria.Value.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			((ValueNodeBase<WeightingModelSearchQueryParametersModel, INode>)(Model.SearchCriteria)).Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryParametersModel();
			((ValueNodeBase<NodeBase<QueryResultRowModelValueNode>, NodeBase<QueryResultRowModelValueNode>>)(Model.CustomQueryResult)).Value = new NodeBase<QueryResultRowModelValueNode>();
			((ValueNodeBase<NodeBase<QueryResultRowModelValueNode>, NodeBase<QueryResultRowModelValueNode>>)(Model.CustomQueryResult)).Value.InitializeChildNodes();
			((ValueNodeBase<NodeBase<QueryResultColumnModelValueNode>, NodeBase<QueryResultColumnModelValueNode>>)(Model.CustomQueryColumns)).Value = new NodeBase<QueryResultColumnModelValueNode>();
			((ValueNodeBase<NodeBase<QueryResultColumnModelValueNode>, NodeBase<QueryResultColumnModelValueNode>>)(Model.CustomQueryColumns)).Value.InitializeChildNodes();
		}
        #region Generated Actions Methods

        public ActionResult PrintPDF(FormCollection frmData)
        {
            // When model storage is off and no model exists yet, one is built here so the form
            // data below has a model to bind to.
            if (!this.ModelStorageEnabled && null == Model)
            {
                InitializeModel(false);
            }
            // Posted form values are copied into the model's value nodes before the reference-data
            // hook runs, so that hook sees the submitted values.
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            // EmptyResult is what an AJAX request gets back whenever the credit check or the
            // before-action meta action fails.
            ActionResult methodReturn = new EmptyResult();

            // The action name string is the key for the credit check; if credits are lacking,
            // nothing is charged and the action body does not run.
            if (HasCreditsToPerformAction("WeightingModelManagement.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    // PrintPDFInternal is virtual, so a derived controller supplies the real
                    // output; the after-action meta action still runs even if the action did not
                    // succeed.
                    methodReturn = PrintPDFInternal(frmData);

                    this.ExecuteAfterActionMetaAction("PrintPDF");

                    // Credits are charged only when the action is reported successful, under a key
                    // made of ScreenCode followed by the action name.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WeightingModelManagement.PrintPDF", "WeightingModelManagement", "EvaluationManagement");
                    }
                }
                else
                {
                    //We dont perform the Action but we need the view
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // A full-page request still needs a page to show the failure message, so the
                    // elements are rebuilt and the view is rendered with the current model.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        methodReturn = View(ViewName, Model);
                    }

                }
            }
            else
            {
                //We dont perform the Action but we need the view
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    methodReturn = View(ViewName, Model);
                }
            }

            return methodReturn;
        }
        /// <summary>
        /// The generated region is empty, so without an override this rebuilds the elements and
        /// re-renders the same view with the updated model.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            #region Generated Controller MainForm PrintPDF

            

            #endregion
            InitializeElements();
            return View(ViewName, Model);
        }     
        #endregion

       
        #region Generated MainForm Methods         
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
{
    //This method will be overriden
    return;
}
        /// <summary>
        /// Empty hook; PrintPDF calls it right after binding the form data and before the credit
        /// check, so code added here runs on every post, whether or not the action is later
        /// allowed.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            #region Controller Main Form  UpdateReferenceDataVersionNorm

            

            #endregion
        }        
        private void MainFormExtensibleAttributesUpdate()
        {
            #region Controller Main Form ExtensibleAttributesUpdate

            #endregion
        }
        #endregion
        
        /// <summary>
        /// The model starts with the Index init action and the value of _currentPerspective, which
        /// Index sets from its perspective argument.
        /// </summary>
        protected override WeightingModelManagementModel CreateModel()
        {
            return new WeightingModelManagementModel(WeightingModelManagementInitActionEnum.Index, this._currentPerspective);
        }

        #region Generated Index Actions Methods
        
        /// <summary>
        /// Every parameter is nullable, so any query-string value that is missing or cannot be
        /// bound arrives as null and is handled later by defaults.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(System.Nullable<WeightingModelManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelSearchOrderParamDataContract? orderParam, System.Nullable<bool> searchExecuted, string name, System.Nullable<bool> isMainModel)
        {           
            #region Generated Controller Index Fields Required
            // The arguments are kept in fields because ProcessIndexBoundArguments takes no
            // parameters, which lets it be passed to InitializeModel as a callback.
            _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexName = name;
            _indexIsMainModel = isMainModel;
            #endregion         

            #region Generated Controller Index Model Initialization
            // With model storage on, each GET builds a new model and drops any stored state. The
            // order matters: attributes create SearchCriteria, the bound arguments then fill it,
            // defaults fill only the gaps, and the context URL is updated last.
            if (this.ModelStorageEnabled)
            {
				BeforeModelInstanciation();
                // A null perspective falls back to LastModified; for example, a request without a
                // perspective value opens on the LastModified perspective.
                this.Model = new WeightingModelManagementModel(WeightingModelManagementInitActionEnum.Index, (WeightingModelManagementPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective.Value : WeightingModelManagementPerspectiveEnum.LastModified));
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            #endregion

            // This branch runs only when storage is off and no model exists yet; the model is then
            // built by InitializeModel with the argument-copying callback.
            if (!this.ModelStorageEnabled && null == Model)
            {
                #region Generated Controller Index Fields Default Value
                // LastModified is the same fallback used in the storage branch above, so both
                // paths start on the same perspective.
                if(!_currentPerspective.HasValue)
				{
					_currentPerspective = WeightingModelManagementPerspectiveEnum.LastModified;
				}
                #endregion

                InitializeModel(true, ProcessIndexBoundArguments);
                // The page title is looked up as a screen label under ScreenCode, with the English
                // sentence passed in as its key.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Weighting Models Management"));
            }

            ActionResult methodReturn = new EmptyResult();

            // Same gating as PrintPDF: credits first, then the before-action meta action, with a
            // message and the rendered view when a full-page request fails either check.
            if (HasCreditsToPerformAction("WeightingModelManagement.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    methodReturn = IndexInternal();

                    this.ExecuteAfterActionMetaAction("Index");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WeightingModelManagement.Index", "WeightingModelManagement", "EvaluationManagement");
                    }
                }
                else
                {
                    //We dont perform the Action but we need the view
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        methodReturn = View(ViewName, Model);
                    }

                }
            }
            else
            {
                //We dont perform the Action but we need the view
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    methodReturn = View(ViewName, Model);
                }
            }

            return methodReturn;
        }
        /// <summary>
        /// Forwards LastModified with every other argument null, so all search nodes are cleared by
        /// ProcessIndexBoundArguments and, on the storage path, then filled by
        /// SetModelDefaultValues.
        /// </summary>
        public ActionResult Index()
        {
            return Index((System.Nullable<WeightingModelManagementPerspectiveEnum>)(WeightingModelManagementPerspectiveEnum.LastModified), (System.String)null, default(System.Nullable<int>), default(System.Nullable<long>), default(System.Nullable<long>), default(System.Nullable<int>), default(System.Nullable<bool>), (AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelSearchOrderParamDataContract?)null, default(System.Nullable<bool>), (System.String)null, default(System.Nullable<bool>));
        }
        /// <summary>
        /// Each saved argument, including null ones, overwrites its node, so a missing argument
        /// clears any value the model held. For example, allWords2Search "steel" with no pageNumber
        /// leaves AllWords2Search at "steel" and PageNumber null until defaults set it to 0.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() 
        {
        	// The perspective comes from _givenPerspective, not from the _currentPerspective field
        	// that Index sets, and the model's perspective is changed only when that field has a
        	// value.
        	if(_givenPerspective.HasValue)
			{
				Model.CurrentPerspective =  _givenPerspective.Value;
			}
			((ValueNodeBase<string, INode>)(((WeightingModelSearchQueryParametersModelGenerated)((ValueNodeBase<WeightingModelSearchQueryParametersModel, INode>)(Model.SearchCriteria)).Value).AllWords2Search)).Value = _indexAllWords2Search;
			((ValueNodeBase<int?, INode>)(Model.PageNumber)).Value = _indexPageNumber;
			((ValueNodeBase<long?, INode>)(((WeightingModelSearchQueryParametersModelGenerated)((ValueNodeBase<WeightingModelSearchQueryParametersModel, INode>)(Model.SearchCriteria)).Value).StartIdx)).Value = _indexStartIdx;
			((ValueNodeBase<long?, INode>)(((WeightingModelSearchQueryParametersModelGenerated)((ValueNodeBase<WeightingModelSearchQueryParametersModel, INode>)(Model.SearchCriteria)).Value).EndIdx)).Value = _indexEndIdx;
			((ValueNodeBase<int?, INode>)(Model.CurrentPagingStyle)).Value = _indexCurrentPagingStyle;
			((ValueNodeBase<bool?, INode>)(Model.DisplayAdvancedParams)).Value = _indexDisplayAdvancedParams;
			((ValueNodeBase<WeightingModelSearchOrderParamDataContract?, INode>)(((WeightingModelSearchQueryParametersModelGenerated)((ValueNodeBase<WeightingModelSearchQueryParametersModel, INode>)(Model.SearchCriteria)).Value).OrderParam)).Value = _indexOrderParam;
			((ValueNodeBase<bool?, INode>)(Model.SearchExecuted)).Value = _indexSearchExecuted;
			((ValueNodeBase<string, INode>)(((WeightingModelSearchQueryParametersModelGenerated)((ValueNodeBase<WeightingModelSearchQueryParametersModel, INode>)(Model.SearchCriteria)).Value).Name)).Value = _indexName;
			((ValueNodeBase<bool?, INode>)(((WeightingModelSearchQueryParametersModelGenerated)((ValueNodeBase<WeightingModelSearchQueryParametersModel, INode>)(Model.SearchCriteria)).Value).IsMainModel)).Value = _indexIsMainModel;
        }
        #endregion
    }    
}
