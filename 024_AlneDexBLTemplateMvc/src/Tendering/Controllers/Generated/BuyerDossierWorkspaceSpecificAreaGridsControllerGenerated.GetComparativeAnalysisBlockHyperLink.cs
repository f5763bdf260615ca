/*
 * Builds a link back to the comparative analysis block from the current model's search state, and
 * handles the GET entry point for the evaluations block. The hyperlink generator reads the model's
 * current perspective and each search, sort, folder and selection attribute, and writes the ones
 * that are set into a query string. The EvaluationsBlock action goes the other way. It copies its
 * query arguments into _evaluationsBlock fields, optionally rebuilds the model and pushes those
 * fields into it through ProcessEvaluationsBlockBoundArguments, then runs the before-action check,
 * EvaluationsBlockInternal and the after-action hook. The fields are the state shared between the
 * action and the binding method, so they must be assigned before the model is rebuilt.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Base;
using Fenlalio.CommonLibrary.MvcBase.Routing;
using Fenlalio.CommonLibrary.MvcBase.Views;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Newtonsoft.Json;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	
	public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceSpecificAreaGridsModel>
	{	
		#region Hyperlink generators

		/// <summary>
		/// Navigate to the BuyerDossierWorkspaceSpecificAreaGrids.ComparativeAnalysisBlock function 
		/// 
		/// Comparative analysis
		/// </summary>
		protected virtual string GetComparativeAnalysisBlockHyperLink()
		{
			// Builds a relative path with no leading slash. Example: with a GlobalKeyword of abc
			// and no other attribute set, the result is
			// ".../ComparativeAnalysisBlock?Perspective=<current perspective>&GlobalKeyword="
			// followed by abc as returned by EncodeLinkValue.
			System.Text.StringBuilder url = new System.Text.StringBuilder();
			url.Append("Tendering/BuyerDossierWorkspaceSpecificAreaGrids/ComparativeAnalysisBlock");
			// Perspective is always the first parameter and opens the query string with '?', so
			// every later parameter can be joined with '&'. It is formatted without
			// EncodeLinkValue, and a null CurrentPerspective gives an empty value after the equals
			// sign.
			url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective );

			// hasArgument starts false and every block sets it back to false, so the ternary
			// always picks '&'. Parameters are appended in the fixed order below, and only those
			// whose model attribute reports HasValue.
			var hasArgument = false;
         	if(Model.GlobalKeyword.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	// Text values go through EncodeLinkValue before they are inserted. The numeric,
            	// enum, boolean and folder values further down are formatted directly with their
            	// string form.
            	url.AppendFormat("GlobalKeyword={0}", EncodeLinkValue(Model.GlobalKeyword));
            	hasArgument = false;
         	}
         	
         	if(Model.NameToSearch.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	url.AppendFormat("NameToSearch={0}", EncodeLinkValue(Model.NameToSearch));
            	hasArgument = false;
         	}
         	
         	if(Model.ReferenceToSearch.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	url.AppendFormat("ReferenceToSearch={0}", EncodeLinkValue(Model.ReferenceToSearch));
            	hasArgument = false;
         	}
         	
         	if(Model.DescriptionToSearch.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	url.AppendFormat("DescriptionToSearch={0}", EncodeLinkValue(Model.DescriptionToSearch));
            	hasArgument = false;
         	}
         	
         	if(Model.BusinessOperationToSearchId.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	// The numeric id is written unencoded, as its plain string form.
            	url.AppendFormat("BusinessOperationToSearchId={0}", Model.BusinessOperationToSearchId);
            	hasArgument = false;
         	}
         	
         	if(Model.ProcedureProfileToSearchUniqueName.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	url.AppendFormat("ProcedureProfileToSearchUniqueName={0}", EncodeLinkValue(Model.ProcedureProfileToSearchUniqueName));
            	hasArgument = false;
         	}
         	
         	if(Model.RepliesNumberFromToSearch.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	// The reply-count range bounds are written as plain numbers, each only when
            	// present, so a URL may carry just one end of the range.
            	url.AppendFormat("RepliesNumberFromToSearch={0}", Model.RepliesNumberFromToSearch);
            	hasArgument = false;
         	}
         	
         	if(Model.RepliesNumberToToSearch.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	url.AppendFormat("RepliesNumberToToSearch={0}", Model.RepliesNumberToToSearch);
            	hasArgument = false;
         	}
         	
         	if(Model.CreateDateFromToSearch.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	// The date bounds are encoded like the text filters, unlike the reply-count bounds
            	// above.
            	url.AppendFormat("CreateDateFromToSearch={0}", EncodeLinkValue(Model.CreateDateFromToSearch));
            	hasArgument = false;
         	}
         	
         	if(Model.CreateDateToToSearch.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	url.AppendFormat("CreateDateToToSearch={0}", EncodeLinkValue(Model.CreateDateToToSearch));
            	hasArgument = false;
         	}
         	
         	if(Model.StateToSearch.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	// The state filter is written through AppendFormat without EncodeLinkValue.
            	url.AppendFormat("StateToSearch={0}", Model.StateToSearch);
            	hasArgument = false;
         	}
         	
         	if(Model.CreateByUserListJSON.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	url.AppendFormat("CreateByUserListJSON={0}", EncodeLinkValue(Model.CreateByUserListJSON));
            	hasArgument = false;
         	}
         	
         	if(Model.PublishedByUserListJSON.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	url.AppendFormat("PublishedByUserListJSON={0}", EncodeLinkValue(Model.PublishedByUserListJSON));
            	hasArgument = false;
         	}
         	
         	if(Model.SelectedSort.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	url.AppendFormat("SelectedSort={0}", Model.SelectedSort);
            	hasArgument = false;
         	}
         	
         	if(Model.ShowAdvancedSearch.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	// The advanced-search flags are written with their default boolean string form,
            	// without encoding.
            	url.AppendFormat("ShowAdvancedSearch={0}", Model.ShowAdvancedSearch);
            	hasArgument = false;
         	}
         	
         	if(Model.ShowAdvancedSearchFields.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	url.AppendFormat("ShowAdvancedSearchFields={0}", Model.ShowAdvancedSearchFields);
            	hasArgument = false;
         	}
         	
         	if(Model.SelectedFolder.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	// The folder values are formatted directly, so the URL carries whatever their
            	// string form is.
            	url.AppendFormat("SelectedFolder={0}", Model.SelectedFolder);
            	hasArgument = false;
         	}
         	
         	if(Model.FindingInSelectedFolder.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	url.AppendFormat("FindingInSelectedFolder={0}", Model.FindingInSelectedFolder);
            	hasArgument = false;
         	}
         	
         	if(Model.SelectedBuyerDossierUniqueIdentifier.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	url.AppendFormat("SelectedBuyerDossierUniqueIdentifier={0}", EncodeLinkValue(Model.SelectedBuyerDossierUniqueIdentifier));
            	hasArgument = false;
         	}
         	
         	if(Model.SelectedBusinessOperationName.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	url.AppendFormat("SelectedBusinessOperationName={0}", EncodeLinkValue(Model.SelectedBusinessOperationName));
            	hasArgument = false;
         	}
         	
         	if(Model.SelectedRequestUniqueIdentifier.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	url.AppendFormat("SelectedRequestUniqueIdentifier={0}", EncodeLinkValue(Model.SelectedRequestUniqueIdentifier));
            	hasArgument = false;
         	}
         	
         	if(Model.TimeZoneCode.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	url.AppendFormat("TimeZoneCode={0}", EncodeLinkValue(Model.TimeZoneCode));
            	hasArgument = false;
         	}
         	
         	if(Model.ProcedureCurrency.HasValue)
         	{
         		url.Append(hasArgument ? '?' : '&');
            	url.AppendFormat("ProcedureCurrency={0}", EncodeLinkValue(Model.ProcedureCurrency));
            	hasArgument = false;
         	}
        
            // The returned string contains only the relative path and query, with no host and no
            // leading slash.
            return url.ToString();
		}
		#endregion

		#region EvaluationsBlock controller methods

		/// <summary>
		/// Entry point for BuyerDossierWorkspaceSpecificAreaGrids.EvaluationsBlock function 
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult EvaluationsBlock(short? totalDecimalPlaces, string requestUniqueIdentifier, string pPI, string globalKeyword, string nameToSearch, string referenceToSearch, string descriptionToSearch, long? businessOperationToSearchId, string procedureProfileToSearchUniqueName, int? repliesNumberFromToSearch, int? repliesNumberToToSearch, string createDateFromToSearch, string createDateToToSearch, BuyerDossierStateDataContract? stateToSearch, string createByUserListJSON, string publishedByUserListJSON, BuyerDossierWorkspaceSortingDataContract? selectedSort, bool? showAdvancedSearch, bool? showAdvancedSearchFields, FolderModel selectedFolder, FolderModel findingInSelectedFolder, string selectedBuyerDossierUniqueIdentifier, string selectedBusinessOperationName, string selectedRequestUniqueIdentifier, string timeZoneCode, string procedureCurrency)
		{		
			// Every query argument is copied into a controller field first, because
			// ProcessEvaluationsBlockBoundArguments later reads these fields rather than the
			// action parameters.
			_evaluationsBlockTotalDecimalPlaces = totalDecimalPlaces;
			_evaluationsBlockRequestUniqueIdentifier = requestUniqueIdentifier;
			_evaluationsBlockPPI = pPI;
			_evaluationsBlockGlobalKeyword = globalKeyword;
			_evaluationsBlockNameToSearch = nameToSearch;
			_evaluationsBlockReferenceToSearch = referenceToSearch;
			_evaluationsBlockDescriptionToSearch = descriptionToSearch;
			_evaluationsBlockBusinessOperationToSearchId = businessOperationToSearchId;
			_evaluationsBlockProcedureProfileToSearchUniqueName = procedureProfileToSearchUniqueName;
			_evaluationsBlockRepliesNumberFromToSearch = repliesNumberFromToSearch;
			_evaluationsBlockRepliesNumberToToSearch = repliesNumberToToSearch;
			
			// The date filters arrive as strings. DateTime.TryParse uses the current culture, and
			// a missing, empty or unparseable value leaves the field null instead of failing the
			// request.
			DateTime createDateFromToSearchParsed;
         	if (DateTime.TryParse(createDateFromToSearch, out createDateFromToSearchParsed))
         	{
            	_evaluationsBlockCreateDateFromToSearch = createDateFromToSearchParsed;
         	}
         	else
         	{
            	_evaluationsBlockCreateDateFromToSearch = null;
         	}
			
			DateTime createDateToToSearchParsed;
         	if (DateTime.TryParse(createDateToToSearch, out createDateToToSearchParsed))
         	{
            	_evaluationsBlockCreateDateToToSearch = createDateToToSearchParsed;
         	}
         	else
         	{
            	_evaluationsBlockCreateDateToToSearch = null;
         	}
			_evaluationsBlockStateToSearch = stateToSearch;
			_evaluationsBlockCreateByUserListJSON = createByUserListJSON;
			_evaluationsBlockPublishedByUserListJSON = publishedByUserListJSON;
			_evaluationsBlockSelectedSort = selectedSort;
			_evaluationsBlockShowAdvancedSearch = showAdvancedSearch;
			_evaluationsBlockShowAdvancedSearchFields = showAdvancedSearchFields;
			_evaluationsBlockSelectedFolder = selectedFolder;
			_evaluationsBlockFindingInSelectedFolder = findingInSelectedFolder;
			_evaluationsBlockSelectedBuyerDossierUniqueIdentifier = selectedBuyerDossierUniqueIdentifier;
			_evaluationsBlockSelectedBusinessOperationName = selectedBusinessOperationName;
			_evaluationsBlockSelectedRequestUniqueIdentifier = selectedRequestUniqueIdentifier;
			_evaluationsBlockTimeZoneCode = timeZoneCode;
			_evaluationsBlockProcedureCurrency = procedureCurrency;
		
			// The model is rebuilt only when ModelStorageEnabled is true. Otherwise the existing
			// Model is kept, and the arguments copied above are not bound into it by this action.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// A null _currentPerspective is cast through 0, so the model then starts in
				// whichever perspective value 0 maps to.
				Model = new BuyerDossierWorkspaceSpecificAreaGridsModel(
				            BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.EvaluationsBlock,
				            (BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum?)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 0));
				AfterModelInstanciation();
				InitializeModelAttributes();
            	// Bound arguments are applied after InitializeModelAttributes.
            	// SetModelDefaultValues then runs on the already bound model, and
            	// UpdateCurrentContextUrl runs last.
            	ProcessEvaluationsBlockBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}

   			// EmptyResult is the fallback: it is what an Ajax request receives when the
   			// before-action check fails.
   			var result = (ActionResult)new EmptyResult();

			// The after-action hook runs only when the before-action check passes and
			// EvaluationsBlockInternal returns without throwing.
			if(ExecuteBeforeActionMetaAction("EvaluationsBlock")) 
			{
				result = EvaluationsBlockInternal();
				ExecuteAfterActionMetaAction("EvaluationsBlock");
			}
			else
			{
				// On a failed check a message is recorded. A normal request still gets the full
				// view with its elements initialized, while an Ajax request gets the empty result.
				AddExecuteBeforeActionFailedMessage("EvaluationsBlock");
			
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}

		protected virtual ActionResult EvaluationsBlockInternal()
		{       
			// IsRequestBeingRedirected is checked right after InitModel, so a redirect set up
			// during it suppresses the view and yields an empty result.
			InitModel();

			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			else if(!AvoidInitializingElements)
			{
				// When AvoidInitializingElements is true, element and view-action setup is
				// skipped, but the view is still returned with the current Model.
				InitializeElements();
				InitializeViewActions();
			}
		
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Process controller arguments supplied by hardcoded bindings for BuyerDossierWorkspaceSpecificAreaGrids.EvaluationsBlock
		/// </summary>
		protected virtual void ProcessEvaluationsBlockBoundArguments()
		{
			// Copies each stored filter, sort, folder and selection field into the model attribute
			// of the same name. Values are assigned as they are, so an argument that was absent
			// sets the attribute's Value to null.
			Model.GlobalKeyword.Value = _evaluationsBlockGlobalKeyword;
			Model.NameToSearch.Value = _evaluationsBlockNameToSearch;
			Model.ReferenceToSearch.Value = _evaluationsBlockReferenceToSearch;
			Model.DescriptionToSearch.Value = _evaluationsBlockDescriptionToSearch;
			Model.BusinessOperationToSearchId.Value = _evaluationsBlockBusinessOperationToSearchId;
			Model.ProcedureProfileToSearchUniqueName.Value = _evaluationsBlockProcedureProfileToSearchUniqueName;
			Model.RepliesNumberFromToSearch.Value = _evaluationsBlockRepliesNumberFromToSearch;
			Model.RepliesNumberToToSearch.Value = _evaluationsBlockRepliesNumberToToSearch;
			// The dates are the parsed DateTime? values, which are null whenever parsing failed in
			// the action.
			Model.CreateDateFromToSearch.Value = _evaluationsBlockCreateDateFromToSearch;
			Model.CreateDateToToSearch.Value = _evaluationsBlockCreateDateToToSearch;
			Model.StateToSearch.Value = _evaluationsBlockStateToSearch;
			Model.CreateByUserListJSON.Value = _evaluationsBlockCreateByUserListJSON;
			Model.PublishedByUserListJSON.Value = _evaluationsBlockPublishedByUserListJSON;
			Model.SelectedSort.Value = _evaluationsBlockSelectedSort;
			Model.ShowAdvancedSearch.Value = _evaluationsBlockShowAdvancedSearch;
			Model.ShowAdvancedSearchFields.Value = _evaluationsBlockShowAdvancedSearchFields;
			Model.SelectedFolder.Value = _evaluationsBlockSelectedFolder;
			Model.FindingInSelectedFolder.Value = _evaluationsBlockFindingInSelectedFolder;
			Model.SelectedBuyerDossierUniqueIdentifier.Value = _evaluationsBlockSelectedBuyerDossierUniqueIdentifier;
			Model.SelectedBusinessOperationName.Value = _evaluationsBlockSelectedBusinessOperationName;
			Model.SelectedRequestUniqueIdentifier.Value = _evaluationsBlockSelectedRequestUniqueIdentifier;
			Model.TimeZoneCode.Value = _evaluationsBlockTimeZoneCode;
			Model.ProcedureCurrency.Value = _evaluationsBlockProcedureCurrency;
		}
		#endregion
	}
}
