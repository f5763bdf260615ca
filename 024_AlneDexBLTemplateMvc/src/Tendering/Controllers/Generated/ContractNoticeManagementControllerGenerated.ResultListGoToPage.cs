/*
 * Two MVC actions handle paging through the contract notice search results and resetting the
 * search. ResultListGoToPage saves every search and paging argument from the request into
 * per-action fields, parsing the date strings into nullable dates. When model storage is enabled,
 * it copies those fields into the model before running the action. Both actions then pass through
 * the same gates: check credits, run the before meta action, call the matching Internal method,
 * run the after meta action, and record a credit view only on success. If a gate fails, a message
 * is added; non-Ajax requests get the full view re-rendered, while Ajax requests get an empty
 * result. The parameterless overloads call the full versions with the Default perspective and
 * every other argument at its default.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.BI.MvcLib.Models.Shared;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.ReferenceDataExtensions;
using AlneDex.Services.Community.Contracts.Logging;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.CommonBusiness.Facade.Helpers.MarketplaceServices;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Services.Archive.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Framework.Models;
using AlneDex.Document.Manager.Library.PresentationModels;
using AlneDex.BusinessItemLibrary.BusinessModels.DataContracts;
using AlneDex.BusinessItemLibrary.BusinessModels.MetaModels;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.BlackBox;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Shared;
using AlneDex.Services.Community.Contracts.FormAnswers;
using AlneDex.BusinessItemLibrary.BusinessModels.MVC.FormDisplayers;
using AlneDex.DataSheetManager.MvcLib.ModelsPresentation;
using AlneDex.Archive.Client.ClientServices;
using AlneDex.Archive.Azure.Storage;
using AlneDex.DataSheetManager.MvcLib.Controllers;
using AlneDex.DataSheetManager.Helpers;
using AlneDex.CommonBusiness.Models.DataContracts;
using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness.Mvc.BusinessModels.MetaModels;
using AlneDex.BusinessItemLibrary.BusinessModels.MetaModels.Generated;
using AlneDex.BusinessItemLibrary.BusinessModels.MVC;
using AlneDex.BusinessItemLibrary.BusinessModels.MVC.Helpers;
using AlneDex.CommonBusiness.Entities.Enums;
using AlneDex.Document.Manager.Library.BusinessModels.MetaModels;
using Fenlalio.CommonLibrary.Services.BusinessModels;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase.EntityTranslations;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.WorkZone;
using AlneDex.BusinessItemLibrary.BusinessModels;
using AlneDex.Mvc.Community.Tendering.BusinessModels;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.CommonBusiness.Tendering.Services.Tendering;
using AlneDex.CommonBusiness.Tendering.Services.Tendering.Contracts;
using AlneDex.DataSheetManager.MvcLib.Controllers.Shared;
using AlneDex.BusinessItemLibrary.BusinessModels.MVC.FormDisplayersManagement;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Services.Tendering.Implementation;
using AlneDex.CommonBusiness.Mvc.Services.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Models;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated implementation of MVC functionalities for BLContractNoticeManagement entity
    /// </summary>
    public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<Models.ContractNoticeManagementModel>
    {
        /// <summary>
        /// Perform java script action
        /// </summary>
        /// <returns>Navigation action result</returns>
      
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementPerspectiveEnum> perspective
				, string allWords2Search
				, Nullable<int> pageNumber
				, Nullable<long> startIdx
				, Nullable<long> endIdx
				, Nullable<int> currentPagingStyle
				, Nullable<bool> displayAdvancedParams
				, Nullable<AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract> orderParam
				, Nullable<bool> searchExecuted
				, string requestReference
				, string requestName
				, string requestDescription
				, string mainCategory
				, string mainCategoryText
				, string region
				, Nullable<int> requestStatus
				, string market
				, string publishDateFrom
				, string publishDateTo
				, string repliesDeadlineFrom
				, string repliesDeadlineTo
				, string publishDateDrFrom
				, string publishDateDrTo
				, string publishDateJoueFrom
				, string publishDateJoueTo
				, string estimatedOpeningDateFrom
				, string estimatedOpeningDateTo)
        {
            #region Storing arguments from URL
            // The perspective goes into the shared _currentPerspective field rather than a
            // ResultListGoToPage-specific one, so ResetSearchAjax and other actions read and
            // overwrite the same value.
            _currentPerspective = perspective;
			// These fields keep the raw request values on the controller instance so that
			// ProcessResultListGoToPageBoundArguments can copy them into the model later, after
			// the storage check.
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageRequestReference = requestReference;
			_resultListGoToPageRequestName = requestName;
			_resultListGoToPageRequestDescription = requestDescription;
			_resultListGoToPageMainCategory = mainCategory;
			_resultListGoToPageMainCategoryText = mainCategoryText;
			_resultListGoToPageRegion = region;
			_resultListGoToPageRequestStatus = requestStatus;
			_resultListGoToPageMarket = market;
			// DateTime.TryParse parses with the current culture. A null, empty or unparseable
			// string such as "not-a-date" does not throw; the field becomes null instead, so a
			// malformed bound simply drops out of the criteria.
			DateTime tmpVarResultListGoToPagePublishDateFrom;
			if (DateTime.TryParse(publishDateFrom, out tmpVarResultListGoToPagePublishDateFrom)) 			
			{
				_resultListGoToPagePublishDateFrom = tmpVarResultListGoToPagePublishDateFrom;
			}
			else
			{
				_resultListGoToPagePublishDateFrom = null;
			}
			// Each bound is parsed on its own, so one end of a range can hold a date while the
			// other stays null when only one side was supplied or valid.
			DateTime tmpVarResultListGoToPagePublishDateTo;
			if (DateTime.TryParse(publishDateTo, out tmpVarResultListGoToPagePublishDateTo)) 			
			{
				_resultListGoToPagePublishDateTo = tmpVarResultListGoToPagePublishDateTo;
			}
			else
			{
				_resultListGoToPagePublishDateTo = null;
			}
			// The replies deadline range follows the same parse-or-null rule as the publish date
			// range above.
			DateTime tmpVarResultListGoToPageRepliesDeadlineFrom;
			if (DateTime.TryParse(repliesDeadlineFrom, out tmpVarResultListGoToPageRepliesDeadlineFrom)) 			
			{
				_resultListGoToPageRepliesDeadlineFrom = tmpVarResultListGoToPageRepliesDeadlineFrom;
			}
			else
			{
				_resultListGoToPageRepliesDeadlineFrom = null;
			}
			DateTime tmpVarResultListGoToPageRepliesDeadlineTo;
			if (DateTime.TryParse(repliesDeadlineTo, out tmpVarResultListGoToPageRepliesDeadlineTo)) 			
			{
				_resultListGoToPageRepliesDeadlineTo = tmpVarResultListGoToPageRepliesDeadlineTo;
			}
			else
			{
				_resultListGoToPageRepliesDeadlineTo = null;
			}
			// The Dr and Joue publish date ranges and the estimated opening date range below use
			// the same pattern. Each pair yields two independent nullable fields.
			DateTime tmpVarResultListGoToPagePublishDateDrFrom;
			if (DateTime.TryParse(publishDateDrFrom, out tmpVarResultListGoToPagePublishDateDrFrom)) 			
			{
				_resultListGoToPagePublishDateDrFrom = tmpVarResultListGoToPagePublishDateDrFrom;
			}
			else
			{
				_resultListGoToPagePublishDateDrFrom = null;
			}
			DateTime tmpVarResultListGoToPagePublishDateDrTo;
			if (DateTime.TryParse(publishDateDrTo, out tmpVarResultListGoToPagePublishDateDrTo)) 			
			{
				_resultListGoToPagePublishDateDrTo = tmpVarResultListGoToPagePublishDateDrTo;
			}
			else
			{
				_resultListGoToPagePublishDateDrTo = null;
			}
			DateTime tmpVarResultListGoToPagePublishDateJoueFrom;
			if (DateTime.TryParse(publishDateJoueFrom, out tmpVarResultListGoToPagePublishDateJoueFrom)) 			
			{
				_resultListGoToPagePublishDateJoueFrom = tmpVarResultListGoToPagePublishDateJoueFrom;
			}
			else
			{
				_resultListGoToPagePublishDateJoueFrom = null;
			}
			DateTime tmpVarResultListGoToPagePublishDateJoueTo;
			if (DateTime.TryParse(publishDateJoueTo, out tmpVarResultListGoToPagePublishDateJoueTo)) 			
			{
				_resultListGoToPagePublishDateJoueTo = tmpVarResultListGoToPagePublishDateJoueTo;
			}
			else
			{
				_resultListGoToPagePublishDateJoueTo = null;
			}
			DateTime tmpVarResultListGoToPageEstimatedOpeningDateFrom;
			if (DateTime.TryParse(estimatedOpeningDateFrom, out tmpVarResultListGoToPageEstimatedOpeningDateFrom)) 			
			{
				_resultListGoToPageEstimatedOpeningDateFrom = tmpVarResultListGoToPageEstimatedOpeningDateFrom;
			}
			else
			{
				_resultListGoToPageEstimatedOpeningDateFrom = null;
			}
			DateTime tmpVarResultListGoToPageEstimatedOpeningDateTo;
			if (DateTime.TryParse(estimatedOpeningDateTo, out tmpVarResultListGoToPageEstimatedOpeningDateTo)) 			
			{
				_resultListGoToPageEstimatedOpeningDateTo = tmpVarResultListGoToPageEstimatedOpeningDateTo;
			}
			else
			{
				_resultListGoToPageEstimatedOpeningDateTo = null;
			}
            #endregion 			
            // The saved arguments reach the model only when ModelStorageEnabled is true. Otherwise
            // the fields are set but the model is not changed here. The binding runs before
            // UpdateCurrentContextUrl and before ResultListGoToPageInternal, so both see the new
            // criteria.
            if (ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }            
            #region Execute action logic
            // The result starts as an EmptyResult. It stays that way for Ajax requests that fail a
            // gate, because only non-Ajax failures replace it with a view.
            ActionResult result = new EmptyResult();
            // The credit check uses the entity-qualified action name without the ScreenCode
            // prefix. The later credit view call adds that prefix.
            if (HasCreditsToPerformAction("ContractNoticeManagement.ResultListGoToPage"))
            {
            	if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
            	{
	            // ResultListGoToPageInternal produces the actual response. The after meta action
	            // then runs whatever that result is, before success is checked.
	            result = ResultListGoToPageInternal();					
						
	            	ExecuteAfterActionMetaAction("ResultListGoToPage");
	            	// A credit view is recorded only when IsActionSuccesful reports success. A
	            	// failed action that still returned a result is not credited.
	            	if (IsActionSuccesful())
	            	{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.ResultListGoToPage", "ContractNoticeManagement", "BusinessLine");
	            	}
            	}
            	else
            	{
                	// When the before meta action refuses, the internal action never runs and a
                	// failure message is queued for display.
                	AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                	if (!this.Request.IsAjaxRequest())
                	{
                		// InitializeElements runs before the view is built so the re-rendered page
                		// has what it needs. ViewName and Model are the controller's current ones,
                		// so the criteria bound above are shown back.
                		InitializeElements();
                    	result = this.View(ViewName, Model);
                	}
            	}
            }
            else
            {
            	// With too few credits, no meta action or internal logic runs. Only the message is
            	// added, and the view is rendered for non-Ajax requests.
            	AddCreditsInsufficientMessage();
            	if (!this.Request.IsAjaxRequest())
            	{
                	InitializeElements();
                    result = this.View(ViewName, Model);
                }
            }
            #endregion
            // A single return point: the internal result, a re-rendered view, or the initial
            // EmptyResult.
            return result;
           
        }

	    /// <summary>
	    /// This overload passes the Default perspective and nulls for every search, paging and date
	    /// argument. With model storage enabled, that clears all criteria in the model before the
	    /// internal action.
	    /// </summary>
	    public ActionResult ResultListGoToPage()
        {
            return ResultListGoToPage(AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementPerspectiveEnum.Default, default(string), default(Nullable<int>), default(Nullable<long>), default(Nullable<long>), default(Nullable<int>), default(Nullable<bool>), default(Nullable<AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract>), default(Nullable<bool>), default(string), default(string), default(string), default(string), default(string), default(string), default(Nullable<int>), default(string), default(string), default(string), default(string), default(string), default(string), default(string), default(string), default(string), default(string), default(string));
        }

        /// <summary>
        /// Copies each stored ResultListGoToPage field into the model, overwriting existing values,
        /// nulls included. It is virtual so that a derived controller can change the binding. All
        /// casts use the as operator, so SearchCriteria.Value must be a
        /// ContractIndexedSearchQueryQueryParametersModelGenerated or derived from it; otherwise
        /// the cast yields null and the member access throws.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
		// AllWords2Search is reachable on the criteria without a cast, unlike the indexed query
		// fields set through the cast below.
		Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
		// Paging state, advanced-panel visibility, the search-executed flag and the category text
		// live on the model itself, while the filter values live inside SearchCriteria.Value.
		Model.PageNumber.Value = _resultListGoToPagePageNumber;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).StartIdx.Value = _resultListGoToPageStartIdx;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).EndIdx.Value = _resultListGoToPageEndIdx;
		// The paging style is stored as a nullable int, so a null request value clears any
		// previous style.
		Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
		Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).OrderParam.Value = _resultListGoToPageOrderParam;
		// SearchExecuted comes from the request like the other values, so a null from the
		// parameterless overload clears it.
		Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).RequestReference.Value = _resultListGoToPageRequestReference;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).RequestName.Value = _resultListGoToPageRequestName;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).RequestDescription.Value = _resultListGoToPageRequestDescription;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).MainCategory.Value = _resultListGoToPageMainCategory;
		// The category text sits on the model next to, not inside, the criteria, whereas the
		// category code itself is set on SearchCriteria.Value.
		Model.MainCategoryText.Value = _resultListGoToPageMainCategoryText;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).Region.Value = _resultListGoToPageRegion;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).RequestStatus.Value = _resultListGoToPageRequestStatus;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).Market.Value = _resultListGoToPageMarket;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).PublishDateFrom.Value = _resultListGoToPagePublishDateFrom;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).PublishDateTo.Value = _resultListGoToPagePublishDateTo;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).RepliesDeadlineFrom.Value = _resultListGoToPageRepliesDeadlineFrom;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).RepliesDeadlineTo.Value = _resultListGoToPageRepliesDeadlineTo;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).PublishDateDrFrom.Value = _resultListGoToPagePublishDateDrFrom;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).PublishDateDrTo.Value = _resultListGoToPagePublishDateDrTo;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).PublishDateJoueFrom.Value = _resultListGoToPagePublishDateJoueFrom;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).PublishDateJoueTo.Value = _resultListGoToPagePublishDateJoueTo;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).EstimatedOpeningDateFrom.Value = _resultListGoToPageEstimatedOpeningDateFrom;
		(Model.SearchCriteria.Value as AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated).EstimatedOpeningDateTo.Value = _resultListGoToPageEstimatedOpeningDateTo;
        }
     
		/// <summary>
		/// Resets the search through the same credit and meta-action gates as ResultListGoToPage,
		/// but only the perspective is taken from the request. No bound-argument step or context
		/// URL update runs, so any clearing is left to ResetSearchAjaxInternal.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementPerspectiveEnum> perspective)
        {
            #region Storing arguments from URL
            // Overwrites the shared perspective field, so a later action on the same controller
            // instance sees this value.
            _currentPerspective = perspective;
            #endregion 			
            
            #region Execute action logic
            ActionResult result = new EmptyResult();
            // The credit key follows the same entity-qualified pattern, specific to this action.
            if (HasCreditsToPerformAction("ContractNoticeManagement.ResetSearchAjax"))
            {
            	if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
            	{
	            // ResetSearchAjaxInternal supplies the response. The after meta action runs next,
	            // whether or not the reset succeeded.
	            result = ResetSearchAjaxInternal();					
						
	            	ExecuteAfterActionMetaAction("ResetSearchAjax");
	            	if (IsActionSuccesful())
	            	{
						// The credited view key is built by prefixing ScreenCode, matching the
						// pattern used for paging.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.ResetSearchAjax", "ContractNoticeManagement", "BusinessLine");
	            	}
            	}
            	else
            	{
                	AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                	// Although the action is Ajax-oriented, a non-Ajax call that fails the gate
                	// still gets the full view rendered.
                	if (!this.Request.IsAjaxRequest())
                	{
                		InitializeElements();
                    	result = this.View(ViewName, Model);
                	}
            	}
            }
            else
            {
            	// Insufficient credits skip all reset logic. An Ajax caller receives the
            	// EmptyResult and only the queued message.
            	AddCreditsInsufficientMessage();
            	if (!this.Request.IsAjaxRequest())
            	{
                	InitializeElements();
                    result = this.View(ViewName, Model);
                }
            }
            #endregion
            return result;
           
        }

	    public ActionResult ResetSearchAjax()
        {
            // Calls the full action with the Default perspective, which is the only argument this
            // action takes.
            return ResetSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementPerspectiveEnum.Default);
        }
    }
}
