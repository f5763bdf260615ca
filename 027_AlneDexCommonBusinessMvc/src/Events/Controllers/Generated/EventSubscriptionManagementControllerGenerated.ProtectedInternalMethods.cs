using System;
using System.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// <para>Description copied from class: <c>Event*Subscription*ManagementControllerBase</c></para>
    /// of generated class
    /// <para>EventSubscriptionManagementControllerGenerated</para>
    /// <para>Class containing generated methods and fields, do not edit as it will be overwritten when generator runs.</para>
    /// </summary>
    public abstract partial class EventSubscriptionManagementControllerGenerated :  AlneDexMVCManagementControllerBase<EventSubscriptionManagementModel> 
    {
        #pragma warning disable 618
        #region Protected Internal Methods
        
		protected virtual ActionResult ResultListGoToPageInternal()
        {
			
			long? startIdx = Model.SearchCriteria.Value.EndIdx.Value;
            int endIdx = (Model.EndIndex.Value == null) ? int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]) : Model.EndIndex.Value.Value;
            if (Model.MatchingResult.Value == null
                || (startIdx > Model.MatchingResult.Value.ChildNodesCount && startIdx > endIdx))
            {
                int nextStartIdx = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.StartIndex.Value = nextStartIdx;
			
                int nextEndIdx = (int)startIdx.Value + 1;
                Model.EndIndex.Value = nextEndIdx;
                PerformSearch(ModelStorageEnabled);
            }
			

	        RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
	
            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(string columnId, string sort
            , EventSubscriptionManagementPerspectiveEnum? perspective , string allWords2Search 
            , int? pageNumber , long? startIdx 
            , long? endIdx , int? currentPagingStyle 
            , bool? displayAdvancedParams  , EventSubscriptionIndexedSearchOrderParamDataContract? orderParam 
            , bool? searchExecuted , string name 
            , string eventName , string description 
            , EventSubscriptionJobTypeDataContract? jobType  , string beginDate 
            , string endDate  , BaseStateDataContract? state
        )
        {
		    return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, eventName, description, jobType, beginDate, endDate, state);
        }
		
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort
            , EventSubscriptionManagementPerspectiveEnum? perspective , string allWords2Search 
            , int? pageNumber , long? startIdx 
            , long? endIdx , int? currentPagingStyle 
            , bool? displayAdvancedParams  , EventSubscriptionIndexedSearchOrderParamDataContract? orderParam 
            , bool? searchExecuted , string name 
            , string eventName , string description 
            , EventSubscriptionJobTypeDataContract? jobType  , string beginDate 
            , string endDate  , BaseStateDataContract? state
        )
        {

            _advancedSearchAjaxAllWords2Search = allWords2Search; 
            _advancedSearchAjaxPageNumber = pageNumber; 
            _advancedSearchAjaxStartIdx = startIdx; 
            _advancedSearchAjaxEndIdx = endIdx; 
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle; 
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams; 
            _advancedSearchAjaxOrderParam = orderParam; 
            _advancedSearchAjaxSearchExecuted = searchExecuted; 
            _advancedSearchAjaxName = name; 
            _advancedSearchAjaxEventName = eventName; 
            _advancedSearchAjaxDescription = description; 
            _advancedSearchAjaxJobType = jobType;
            if (DateTime.TryParse(beginDate, out var beginDateParsed))
            {
                _advancedSearchAjaxBeginDate = beginDateParsed;
            }
            else
            {
                _advancedSearchAjaxBeginDate = null;
            }
            if (DateTime.TryParse(endDate, out var endDateParsed))
            {
                _advancedSearchAjaxEndDate = endDateParsed;
            }
            else
            {
                _advancedSearchAjaxEndDate = null;
            }
            _advancedSearchAjaxState = state;
            
            // save current perspective
			_currentPerspective = perspective;
			
			if (!ModelStorageEnabled &&  Model == null)
            {
                if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, null, null, null);   
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Event Subscription Management"));
            }
			ProcessAdvancedSearchAjaxBoundArguments();
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
			    Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<EventSubscriptionIndexedSearchOrderParamDataContract>(sort);
            }
            PerformSearch(false);
			InitializeFieldsPartial();
            RefreshMatchingResultsGrid(Model.PageNumber.Value ?? 0);

            
            return new EmptyResult();
        }

		protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
			
			long? startIdx = Model.SearchCriteria.Value.EndIdx.Value;
            int endIdx = (Model.EndIndex.Value == null) ? int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]) : Model.EndIndex.Value.Value;
            if (Model.CustomQueryResult.Value == null
                || (startIdx > Model.CustomQueryResult.Value.ChildNodesCount && startIdx > endIdx))
            {
                int nextStartIdx = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.StartIndex.Value = nextStartIdx;
			
                int nextEndIdx = (int)startIdx.Value + 1;
                Model.EndIndex.Value = nextEndIdx;
                PerformCustomSearch();
            }
			

	        RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
	
            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort
        )
        {
		    return CustomQueryResultGridOrderByInternal(columnId, sort);
        }
        #endregion Protected Internal Methods

        #region Protected Internal Methods

        protected override void InitModelInternal()
        {
			// if the model is initialized using a transaction
	        // this method will return without executing the defined logic
	        if(AvoidCallingInitTransaction)
				return;
			
			InitEventSubscriptionManagementModelResponseMessage initModelResponse = null;
			using(var proxy = new EventsServiceClient())
			{
			var requestMessage = new InitEventSubscriptionManagementModelRequestMessage(CurrentUserContext);
			FillInitModelRequestMessage(requestMessage);
			initModelResponse = proxy.InitEventSubscriptionManagementModel(requestMessage);
			}
			FillModel(initModelResponse);          
			
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Event Subscription Management"));
        }
        #endregion
        #pragma warning restore 618
    }
}
