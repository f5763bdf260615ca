/*
 * Drives the bulk-action screen for supplier evaluation quests. It resets the cached view element
 * fields, prepares the model's node containers and defaults, and serves a GET Delete entry action
 * and a PrintPDF action. Both actions pass the same gate in order: a credit check, the
 * before-action meta action, an internal method that produces the result, the after-action meta
 * action, and credit recording when the action succeeded. Delete first copies its request
 * arguments into fields, so that ProcessDeleteBoundArguments can write them into the model after
 * the model's attributes exist and before defaults are applied.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Context;
using Fenlalio.CommonLibrary.Services.Contracts.Attributes;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts.Generated;
using Fenlalio.CommonLibrary.Common.Json;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.Linq.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	
	/// <summary>
    /// ControllerGenerated for SupplierEvaluationQuestManagementBulkAction.
    /// </summary>
    /// <pattern name="PatternControllerBase" version="1.5" />
    public abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase< SupplierEvaluationQuestManagementBulkActionModel >
    {
		#region Methods Clean
		
        /// <summary>
        /// Sets every view element field listed here to null: the nested main-table row and cell
        /// fields, the top and bottom button fields, and the search widget's text, date, button and
        /// link fields. After this the controller instance no longer holds references to any of
        /// them.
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
		    _txtUniqueIdentifier = null;
		    _txtReference = null;
		    _txtDescription = null;
		    _dtmbCreateDateFrom = null;
		    _dtmbCreateDateTo = null;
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
		
		#region Methods ModelDefaultValues 
		
        /// <summary>
        /// Each default is written only when its value reports HasValue as false, so anything
        /// already bound from request arguments is kept. This must run after
        /// InitializeModelAttributes, because the last check reads SearchCriteria.Value, which that
        /// method creates.
        /// </summary>
        protected override void SetModelDefaultValues() 
        {
            if(!Model.CustomSearchMode.HasValue) {
				Model.CustomSearchMode.Value = false;
			}
            if(!Model.CurrentPagingStyle.HasValue) {
				Model.CurrentPagingStyle.Value = 0;
			}
            if(!Model.SearchExecuted.HasValue) {
				Model.SearchExecuted.Value = false;
			}
            if(!Model.DisplayAdvancedParams.HasValue) {
				Model.DisplayAdvancedParams.Value = false;
			}
            if(!Model.StartIndex.HasValue) {
				// StartIndex defaults to 1 and EndIndex to the configured page size. For example,
				// a DefaultGridPageSize setting of 20 gives StartIndex 1 and EndIndex 20.
				Model.StartIndex.Value = 1;
			}
            if(!Model.EndIndex.HasValue) {
				// Int32.Parse throws if the DefaultGridPageSize app setting is missing (a null
				// string) or is not an integer, so that setting must be present and numeric
				// whenever EndIndex is unset.
				Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
            if(!Model.PageNumber.HasValue) {
				Model.PageNumber.Value = 0;
			}
            if(!Model.SearchCriteria.Value.OrderParam.HasValue) {
				// When no sort order was bound, results are ordered by creation date, newest
				// first.
				Model.SearchCriteria.Value.OrderParam.Value = SupplierEvaluationQuestIndexedSearchOrderParamDataContract.CreateDateDesc;
			}
        }
		
		#endregion

		#region Methods ModelAttributesInitialization

		/// <summary>
		/// Replaces the search criteria with a fresh parameters model and creates three empty node
		/// containers: custom query result rows, custom query columns, and the Int64 identifiers of
		/// the selected quests. InitializeChildNodes is called on each container right after it is
		/// assigned, before anything adds children.
		/// </summary>
		protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new SupplierEvaluationQuestIndexedSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase< Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode  >();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase< Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode  >();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
            Model.SupplierEvaluationQuestsSelected.Value = new NodeBase< Int64ValueNode  >();
            Model.SupplierEvaluationQuestsSelected.Value.InitializeChildNodes();
        }
		
		#endregion

        #region Delete
		
        /// <summary>
        /// Handles the form post for printing. Posted form values are written into the model before
        /// the credit and meta-action gate, so the rendered view reflects the submitted state even
        /// when the gate fails.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {

            // A model is built here only when model storage is disabled and no model exists yet.
            // InitializeModel receives false and no binding callback, so the Delete query
            // arguments are not reapplied.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false);
            }

            // Copies the posted form values into the model's value nodes, which the view rendered
            // below then uses.
            UpdateValueNodes(frmData);

            //Update here foreign key parameters and reference data versions of the model...
            MainFormUpdateReferenceDataVersionNorm();
            // Stays an EmptyResult when the gate fails on an AJAX request, so such a request gets
            // no view and only the message added by the failure branch.
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("SupplierEvaluationQuestManagementBulkAction.PrintPDF")) {

                if(ExecuteBeforeActionMetaAction("PrintPDF")) {

                    // The after-action meta action runs right after the internal result is
                    // produced, and credits are recorded only if IsActionSuccesful reports
                    // success.
                    result = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
                    // Credit management
                    if(IsActionSuccesful()) {
                        // The credited action key is the screen code followed by
                        // ".SupplierEvaluationQuestManagementBulkAction.PrintPDF", matching the
                        // name used in the credit check above, with the screen code added as a
                        // prefix.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationQuestManagementBulkAction.PrintPDF", "SupplierEvaluationQuestManagementBulkAction", "BusinessLine");
                    }
                } else {

                    AddExecuteBeforeActionFailedMessage("PrintPDF");

                    if(!this.Request.IsAjaxRequest()) {

                        // Non-AJAX requests get the full view re-rendered with the failure
                        // message. The view elements are initialized first so the view has them.
                        this.InitializeElements();

                        result =  View( ViewName, Model );
                    }
                }
            } else {

                AddCreditsInsufficientMessage();

                if(!this.Request.IsAjaxRequest()) {

                    this.InitializeElements();

                    result =  View( ViewName, Model );
                }
            }

            return result;
        }

        /// <summary>
        /// Renders the current view for the print action.
        /// </summary>
        /// <returns>A <see cref="System.Web.Mvc.ActionResult"/> instance, which can be used to represent the current action when rendering the view.</returns>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {

            // Initialize View elements (from design model instances) to be sent to .NET view
            this.InitializeElements();


            //----------------------------------------------------------------------------------
            // Default View Redirection
            return View( ViewName, Model );    
            //----------------------------------------------------------------------------------
        }
        /// <summary>
        /// Virtual hook that does nothing here. A derived controller can override it to copy posted
        /// main-form data into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
				
        /// <summary>
        /// Empty here, so the call in PrintPDF currently leaves foreign keys and reference data
        /// versions unchanged.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate() 
        {
        }
        
        #endregion


		#region ModelCreation
		
		/// <summary>
		/// Builds a model for the Delete initial action, passing the stored perspective as it is,
		/// without the Delete fallback that the Delete action applies when no perspective was
		/// given.
		/// </summary>
		protected override SupplierEvaluationQuestManagementBulkActionModel CreateModel() 
	    {
            return new SupplierEvaluationQuestManagementBulkActionModel(
			                                            SupplierEvaluationQuestManagementBulkActionInitActionEnum.Delete,
			                                            _currentPerspective);
        }
		
		#endregion
		
		#region ActionList
		
		#region Delete
		
		/// <summary>
		/// Entry point for the screen, reachable by GET only. Every filter, paging and sort value
		/// arrives as an optional query argument.
		/// </summary>
		[AcceptVerbs( HttpVerbs.Get )]
        public ActionResult Delete(
                                            Nullable<SupplierEvaluationQuestManagementBulkActionPerspectiveEnum> perspective,
                                            string allWords2Search,
                                            Nullable<Int32> pageNumber,
                                            Nullable<Int64> startIdx,
                                            Nullable<Int64> endIdx,
                                            Nullable<Int32> currentPagingStyle,
                                            Nullable<Boolean> displayAdvancedParams,
                                            Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchOrderParamDataContract> orderParam,
                                            Nullable<Boolean> searchExecuted,
                                            string uniqueIdentifier,
                                            string reference,
                                            string description,
                                            string createDateFrom,
                                            string createDateTo)
        {

            // Arguments are kept in fields rather than applied directly, because they are written
            // into the model later by ProcessDeleteBoundArguments. That happens either inline or
            // through the callback given to InitializeModel, after the model and its attributes
            // exist.
            _currentPerspective = perspective;
            _deleteAllWords2Search = allWords2Search;
            _deletePageNumber = pageNumber;
            _deleteStartIdx = startIdx;
            _deleteEndIdx = endIdx;
            _deleteCurrentPagingStyle = currentPagingStyle;
            _deleteDisplayAdvancedParams = displayAdvancedParams;
            _deleteOrderParam = orderParam;
            _deleteSearchExecuted = searchExecuted;
            _deleteUniqueIdentifier = uniqueIdentifier;
            _deleteReference = reference;
            _deleteDescription = description;
            DateTime resultCreateDateFrom;
                
            // DateTime.TryParse uses the current culture. A null, empty or unparseable string
            // fails, and the date filter is stored as null.
            if(DateTime.TryParse(createDateFrom, out resultCreateDateFrom)) {
                _deleteCreateDateFrom = resultCreateDateFrom;
            } else {
                _deleteCreateDateFrom = null;
            }
            DateTime resultCreateDateTo;
                
            if(DateTime.TryParse(createDateTo, out resultCreateDateTo)) {
                _deleteCreateDateTo = resultCreateDateTo;
            } else {
                _deleteCreateDateTo = null;
            }
            
            // With model storage enabled, each GET rebuilds the model from scratch. A missing
            // perspective falls back to Delete. The steps are ordered so that the search criteria
            // exist before the arguments are bound, and the defaults then fill only what the
            // arguments left without a value.
            if(ModelStorageEnabled) {
                BeforeModelInstanciation();
                Model = new SupplierEvaluationQuestManagementBulkActionModel(SupplierEvaluationQuestManagementBulkActionInitActionEnum.Delete,
                    _currentPerspective == null ? SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Delete : _currentPerspective.Value);

                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessDeleteBoundArguments();
                SetModelDefaultValues();
                // The context URL is updated only after the arguments and defaults are applied, so
                // it is computed from the final model state.
                UpdateCurrentContextUrl();
            }

            // With storage disabled, a model is created only if none exists. The perspective field
            // itself is set to Delete when missing, so later reads of it, such as in CreateModel,
            // see that value too.
            if(!ModelStorageEnabled && Model == null) {
                if(_currentPerspective == null) {
					_currentPerspective = SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Delete;
				}

                // Passing true together with the binding callback lets InitializeModel apply the
                // query arguments as part of its own initialization sequence.
                InitializeModel(true, () => this.ProcessDeleteBoundArguments() );
				
				// The page name is set only in this branch, from the screen label sentence looked
				// up for ScreenCode with this text.
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Supplier Evaluation Quest Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            // Same gate as PrintPDF: a credit check, the before and after meta actions, credit
            // recording on success, and an EmptyResult on AJAX failure.
            if(HasCreditsToPerformAction("SupplierEvaluationQuestManagementBulkAction.Delete")) {

                if(ExecuteBeforeActionMetaAction("Delete")) {

                    result = DeleteInternal();
                    ExecuteAfterActionMetaAction("Delete");
                    // Credit management
                    if(IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationQuestManagementBulkAction.Delete", "SupplierEvaluationQuestManagementBulkAction", "BusinessLine");
                    }
                } else {

                    AddExecuteBeforeActionFailedMessage("Delete");

                    if(!this.Request.IsAjaxRequest()) {

                        this.InitializeElements();

                        result =  View( ViewName, Model );
                    }
                }
            } else {

                AddCreditsInsufficientMessage();

                if(!this.Request.IsAjaxRequest()) {

                    this.InitializeElements();

                    result =  View( ViewName, Model );
                }
            }

            return result;
        }
		
		/// <summary>
		/// Writes every stored Delete argument into the model unconditionally, so an argument
		/// missing from the request overwrites the target with null or an empty value. It needs
		/// SearchCriteria.Value to be set already, which InitializeModelAttributes does.
		/// </summary>
		protected virtual void ProcessDeleteBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
			Model.PageNumber.Value = _deletePageNumber;
            // The start and end indexes go into the search criteria, not into Model.StartIndex and
            // Model.EndIndex, which only receive their defaults.
            Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
			Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
			Model.SearchExecuted.Value = _deleteSearchExecuted;
            Model.SearchCriteria.Value.UniqueIdentifier.Value = _deleteUniqueIdentifier;
            Model.SearchCriteria.Value.Reference.Value = _deleteReference;
            Model.SearchCriteria.Value.Description.Value = _deleteDescription;
            // These receive the dates parsed in Delete, or null when parsing failed.
            Model.SearchCriteria.Value.CreateDateFrom.Value = _deleteCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _deleteCreateDateTo;
        }
		#endregion
		#endregion
	}
}
