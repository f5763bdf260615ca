namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	#region Using Directives
	using System;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.SessionState;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.ReferenceData.Mvc.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.UIElements;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using Fenlalio.CommonLibrary.MvcLib.Utils;
	using bli = AlneDex.BusinessItemLibrary;
	using Fenlalio.CommonLibrary.MvcBase;
	using System.ComponentModel;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.DocumentsManager.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using AlneDex.BusinessItemLibrary;
    using Fenlalio.CommonLibrary.Common;
	
	using AlneDex.Mvc.Community;
	using AlneDex.Mvc.Community.Helpers;

	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
	
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Helpers;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
	
	using AlneDex.ProcurementProcedureDocuments.MetaModel;
	
	#endregion
	
	public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementBulkActionModel>	
	{
		
		#region Protected methods
		
		/// <summary>
		/// Cleans all element references
		/// </summary>
		protected virtual void CleanElements()
		{
			// Drops every cached element reference so the next InitializeElements call rebuilds
			// them against the current model instead of reusing ones built for an earlier request.
			_frmMainForm = null;
			_tblMainTable = null;
			_tblMainTableTrRowTop = null;
			_tblMainTableTrRowTopTdCell1 = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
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
			_selState = null;
			_txtCatalogVersion = null;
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
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
		}
		
		/// <summary>
		/// Sets default values to all model structures, which are still not initialized
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Every default is guarded by HasValue so values already set from Activate arguments
			// or posted data are never overwritten.
			if(!Model.CustomSearchMode.HasValue)
			{
				Model.CustomSearchMode.Value = false;
			}
			if(!Model.CurrentPagingStyle.HasValue)
			{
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
				Model.StartIndex.Value = 1;
			}
			if(!Model.EndIndex.HasValue)
			{
				// Int32.Parse throws if the DefaultGridPageSize app setting is missing or not an
				// integer. With StartIndex defaulting to 1, a setting of 20 makes the first page
				// span indexes 1 to 20.
				Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if(!Model.PageNumber.HasValue)
			{
				Model.PageNumber.Value = 0;
			}
			// Assumes SearchCriteria.Value is already assigned; InitializeModelAttributes creates
			// it, so calling this method first would dereference null.
			if(!Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				Model.SearchCriteria.Value.OrderParam.Value = ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract.ByCreatedDateDescending;
			}
		}

		/// <summary>
		/// Initializes all BindingList model structures to one element
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Replaces any existing search criteria, query results, columns and selection with
			// fresh instances, so anything set on them before this call is lost.
			Model.SearchCriteria.Value = new ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel();
			Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
			Model.CustomQueryResult.Value.InitializeChildNodes();	
			Model.CustomQueryColumns.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();	
			// Holds the Int64 values of the catalogs picked for the bulk action; it starts empty
			// on every model rebuild.
			Model.ProcedureTypeValidationCatalogsSelected.Value = new NodeBase<Int64ValueNode>();
			Model.ProcedureTypeValidationCatalogsSelected.Value.InitializeChildNodes();	
		}
		
		#endregion
		#region Events
		
		/// <summary>
		/// Handler for button PrintPDF click
		/// </summary>
		/// <param name="frmData">MVC collection of all form data, returned from client</param>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			//Initialize model if needed
			if (!ModelStorageEnabled && Model == null)
			{	
				// False here, unlike the true passed from Activate, and no bound-argument callback
				// is given, so a model built for this post starts from defaults and posted form
				// data only.
				InitializeModel(false);
			}
	
			//Update value nodes if needed
			//Fill model with form data if needed
			UpdateValueNodes(frmData);

			//Update reference data
			MainFormUpdateReferenceDataVersionNorm();		

			//Perform action
			ActionResult result = new EmptyResult();
			// The credit check runs before the before-action hook, so a user without credits never
			// triggers any meta action.
			if(HasCreditsToPerformAction("ProcedureTypeValidationCatalogManagementBulkAction.PrintPDF"))
			{
				if(ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					result = PrintPDFInternal(frmData);
					//Execute extra defined actions after the main action of the controller is performed
					ExecuteAfterActionMetaAction("PrintPDF");

					//Save current controller state.
					if (IsActionSuccesful())
					{
						// Credit use is recorded only after the after-action hook has run and the
						// action reports success; a failed print consumes no credits. The recorded
						// key is prefixed with ScreenCode, unlike the key passed to the credit
						// check.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTypeValidationCatalogManagementBulkAction.PrintPDF","ProcedureTypeValidationCatalogManagementBulkAction","BusinessLine");
					}	
				}
				else
				{
					//Failed to perform BeforeAction command
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					
					// Ajax callers get an EmptyResult and only the queued message; full-page
					// requests get the view re-rendered so the message is visible.
					if (!Request.IsAjaxRequest())
					{
						//Initialize values for elements that are going to be visualized
						InitializeElements();
						
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Neither the print nor any meta action runs in this branch, and no credit use is
				// recorded.
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					//Initialize values for elements that are going to be visualized
					InitializeElements();
					
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}		
		
		/// <summary>
		/// Method for action PrintPDF
		/// </summary>
		/// <param name="frmData">MVC collection of all form data, returned from client</param>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			//Initialize values for elements that are going to be visualized
			InitializeElements();
			
			// The printable output is the same view rendered with the current model; any
			// print-specific layout has to come from the view or an override of this method.
			return View(ViewName, Model);
		}
		#endregion
		#region Update methods

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{
			//None reference data

		}

		private void MainFormExtensibleAttributesUpdate()
		{
			//None extensible elements
		}
		#endregion
	
		/// <summary>
		/// Creates a new model if the method was invoked.
		/// </summary>
		protected override ProcedureTypeValidationCatalogManagementBulkActionModel CreateModel()
		{
			ProcedureTypeValidationCatalogManagementBulkActionModel model;
			// The perspective comes from the field set in Activate; it is null if this runs before
			// Activate has stored one.
			model = new ProcedureTypeValidationCatalogManagementBulkActionModel(ProcedureTypeValidationCatalogManagementBulkActionInitActionEnum.Activate,_currentPerspective);

			return model;
		}
		
		#region Actions
		/// <summary>
		/// Action Activate
		/// Perspective: All
		/// Description: Action activate initial all perspectives
		/// </summary>
		/// <param name="perspective">Selected perspective, that will be initialized</param>
		/// <param name="allWords2Search">Free text search</param>
		/// <param name="pageNumber">Page number</param>
		/// <param name="startIdx">Start index of the page</param>
		/// <param name="endIdx">End index of the page</param>
		/// <param name="currentPagingStyle">Paging style</param>
		/// <param name="displayAdvancedParams">Whether the advanced search fields are shown</param>
		/// <param name="orderParam">Sort order</param>
		/// <param name="searchExecuted">Whether a search was executed</param>
		/// <param name="name">Catalog name filter</param>
		/// <param name="state">Catalog state filter</param>
		/// <param name="catalogVersion">Catalog version filter</param>
		/// <param name="createDateFrom">Creation date lower bound</param>
		/// <param name="createDateTo">Creation date upper bound</param>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Activate(ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum? perspective,string allWords2Search,int? pageNumber,long? startIdx,long? endIdx,int? currentPagingStyle,bool? displayAdvancedParams,ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? orderParam,bool? searchExecuted,string name,ProcedureProfileCatalogStateDataContract? state,int? catalogVersion,string createDateFrom,string createDateTo)
		{
			//Save in local variables - needed in case of model storage
			_currentPerspective = perspective;
			// Arguments are kept in fields because, with model storage, the model is rebuilt below
			// and ProcessActivateBoundArguments reads them from these fields rather than from the
			// method parameters.
			_activateAllWords2Search = allWords2Search;
			_activatePageNumber = pageNumber;
			_activateStartIdx = startIdx;
			_activateEndIdx = endIdx;
			_activateCurrentPagingStyle = currentPagingStyle;
			_activateDisplayAdvancedParams = displayAdvancedParams;
			_activateOrderParam = orderParam;
			_activateSearchExecuted = searchExecuted;
			_activateName = name;
			_activateState = state;
			_activateCatalogVersion = catalogVersion;
			DateTime valueactivateCreateDateFrom;
			// TryParse uses the server's current culture. A null, empty or unparseable date leaves
			// the filter null, so that bound is not applied, and no error is raised.
			if(DateTime.TryParse(createDateFrom, out valueactivateCreateDateFrom))
			{
				_activateCreateDateFrom = valueactivateCreateDateFrom;
			}
			else
			{
				_activateCreateDateFrom = null;
			}
			DateTime valueactivateCreateDateTo;
			if(DateTime.TryParse(createDateTo, out valueactivateCreateDateTo))
			{
				_activateCreateDateTo = valueactivateCreateDateTo;
			}
			else
			{
				_activateCreateDateTo = null;
			}
			
			//Model storage is enabled: rebuild the model
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();

				// In this branch the perspective is passed as received and may be null; the
				// Activate default below is applied only when model storage is disabled.
				Model = new ProcedureTypeValidationCatalogManagementBulkActionModel(ProcedureTypeValidationCatalogManagementBulkActionInitActionEnum.Activate, (ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum?) _currentPerspective);

			    AfterModelInstanciation();
				
				//Initialize model attributes
				InitializeModelAttributes();
			
				// Must run after InitializeModelAttributes, which creates SearchCriteria for the
				// query-string filters to land in, and before SetModelDefaultValues, so defaults
				// fill only what the arguments left unset.
				ProcessActivateBoundArguments();

				//Set default values if needed
				SetModelDefaultValues();
				
				//Update current action URL, which will be saved
				UpdateCurrentContextUrl();
			}
			
			//Model storage is disabled and there is no model yet
			if (!ModelStorageEnabled && Model == null)
			{
				//Set default perspective

				//By default perspective Activate
				if (!_currentPerspective.HasValue)
				{
					// Without an explicit perspective the screen opens in the Activate
					// perspective; CreateModel reads _currentPerspective, so it must be set before
					// InitializeModel.
					_currentPerspective = ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Activate;
				}
			
				// Passing ProcessActivateBoundArguments lets the initializer apply the
				// query-string arguments while the model is being built.
				InitializeModel(true, ProcessActivateBoundArguments);
				
				// The page title is set only when a new model is built here; a model restored from
				// storage keeps whatever title it already had.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Procedure Type Validation Catalog Bulk Action"));
			}
			
			//By default result of the action is EmptyResult
			ActionResult result = new EmptyResult();

			// Uses the same credit flow as PrintPDF: check, before hook, action, after hook, then
			// record credit use only on success.
			if(HasCreditsToPerformAction("ProcedureTypeValidationCatalogManagementBulkAction.Activate"))
			{
				if(ExecuteBeforeActionMetaAction("Activate"))
				{
					result = ActivateInternal();
					
					//Execute extra defined actions after the main action of the controller is performed
					ExecuteAfterActionMetaAction("Activate");
				
					//Save current controller state.
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTypeValidationCatalogManagementBulkAction.Activate","ProcedureTypeValidationCatalogManagementBulkAction","BusinessLine");
					}	
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Activate");
		
					// Ajax requests receive an EmptyResult carrying only the failure message.
					if (!Request.IsAjaxRequest())
					{
						//Initialize values for elements that are going to be visualized
						InitializeElements();
						
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Even when credits are lacking, the model above has already been built, so a
				// full-page request can still render the screen with the message.
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					//Initialize values for elements that are going to be visualized
					InitializeElements();
					
					result = View(ViewName, Model);
				}
			}
			
			// Stays an EmptyResult when an Ajax request is refused, either for lack of credits or
			// because the before-action hook failed.
			return result;
		}
		
		#endregion
		
	}
}
