/*
 * Backs a procedure-team bulk action screen that has a sortable result grid and advanced search.
 * ResultListOrderByInternal handles a grid sort request. It copies the search arguments into
 * private fields and builds a model when none exists. It then calls
 * ProcessAdvancedSearchAjaxBoundArguments and applies the grid selection and any sort. Finally it
 * reruns the search and refreshes the grid. InitModelInternal fills a new model from a service
 * call unless AvoidCallingInitTransaction is set.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.View;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Archive;
    using Fenlalio.CommonLibrary.Services.Contracts.Translator;
    using Fenlalio.CommonLibrary.SOA;
    using Newtonsoft.Json;
    using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;

	using ProcedureProfileCatalogTeamManagementBulkActionModelGenerated = AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionModel;
	
	public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : 
			BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionModel>	
	{
		/// <summary>
		/// Set from the request in ResultListOrderByInternal before InitializeModel runs, so model
		/// setup can see the requested perspective and init action.
		/// </summary>
		private AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum? _currentPerspective;
		private AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum? _currentInitAction;


		/// <summary>
		/// Request values captured at the start of ResultListOrderByInternal. They are all assigned
		/// before ProcessAdvancedSearchAjaxBoundArguments is called.
		/// </summary>
		private string _advancedSearchAjaxCatalogName;
		private int? _advancedSearchAjaxCatalogVersion;
		private string _advancedSearchAjaxAllWords2Search;
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxName;
		private string _advancedSearchAjaxDescription;
		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _advancedSearchAjaxState;
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract? _advancedSearchAjaxOriginSide;
		private bool? _advancedSearchAjaxTeamDefault;

		public override string ScreenCode
		{
			get { return "NW.LBT-D-027"; }
		}
		
		/// <summary>
		/// Because this is false, the check in ResultListOrderByInternal builds a fresh model
		/// whenever Model is null.
		/// </summary>
		public override bool ModelStorageEnabled
		{
			get
			{
				return false;
			} 
		}

		protected virtual System.Web.Mvc.ActionResult ResultListOrderByInternal(
			string columnId,
			string sort,
			string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, 
			
		AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum? perspective, 
		AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum? currentInitAction, 
			string catalogName, 
		int? catalogVersion, 
		string allWords2Search, 
		int? pageNumber, 
		long? startIdx, 
		long? endIdx, 
		int? currentPagingStyle, 
		bool? displayAdvancedParams, 
		AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchOrderParamDataContract? orderParam, 
		bool? searchExecuted, 
		string name, 
		string description, 
		Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state, 
		AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract? originSide, 
		bool? teamDefault )	
		{	
			// These assignments must come before ProcessAdvancedSearchAjaxBoundArguments below. A
			// null argument overwrites the field with null.
			_advancedSearchAjaxCatalogName = catalogName;			
			_advancedSearchAjaxCatalogVersion = catalogVersion;			
			_advancedSearchAjaxAllWords2Search = allWords2Search;			
			_advancedSearchAjaxPageNumber = pageNumber;			
			_advancedSearchAjaxStartIdx = startIdx;			
			_advancedSearchAjaxEndIdx = endIdx;			
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;			
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;			
			_advancedSearchAjaxOrderParam = orderParam;			
			_advancedSearchAjaxSearchExecuted = searchExecuted;			
			_advancedSearchAjaxName = name;			
			_advancedSearchAjaxDescription = description;			
			_advancedSearchAjaxState = state;			
			_advancedSearchAjaxOriginSide = originSide;			
			_advancedSearchAjaxTeamDefault = teamDefault;			
		
			//standard controller starts here 
			_currentPerspective = perspective;
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				
				
				// Model is null until this call, so the page name can only be set afterwards.
				InitializeModel();
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Team Bulk Action"));
				
			}

			ProcessAdvancedSearchAjaxBoundArguments();
		
 			// Applied after the model exists. The posted grid selection string is parsed into a
 			// list of selected procedure teams.
 			Model.ProcedureTeamsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
			
		    // A blank or whitespace sort keeps the current order and paging indexes. A non-blank
		    // sort clears StartIndex and EndIndex so paging restarts under the new order.
		    if (!string.IsNullOrWhiteSpace(sort))
			{
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
		
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchOrderParamDataContract>(sort);
			}
			
			PerformSearch(false);
				
			InitializeFieldsPartial();
			// A null page number falls back to page 0.
			RefreshMatchingResultsGrid((Model.PageNumber.Value ?? 0));
			

			// EmptyResult writes no body of its own.
			return new EmptyResult();
		}	
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is true, nothing in this method runs: no service
			// call, no FillModel and no page name.
			if(!AvoidCallingInitTransaction) 
			{
				InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessage initResponseMessage = null;
				// The using block disposes the client before FillModel runs. The response is kept
				// in a local variable declared outside the block so it is still available after
				// disposal.
				using (var serviceClient = new ProcedureProfileServiceClient())
				{
					 // The request is created with CurrentUserContext. FillInitModelRequestMessage
					 // then adds the remaining request data before the service call.
					 var initRequestMessage = new InitProcedureProfileCatalogTeamManagementBulkActionModelRequestMessage(CurrentUserContext);
					 FillInitModelRequestMessage(initRequestMessage);
					 initResponseMessage = serviceClient.InitProcedureProfileCatalogTeamManagementBulkActionModel(initRequestMessage);
				}
				
				FillModel(initResponseMessage);

				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Team Bulk Action"));
					
				

			}
		}
		
	}
}
