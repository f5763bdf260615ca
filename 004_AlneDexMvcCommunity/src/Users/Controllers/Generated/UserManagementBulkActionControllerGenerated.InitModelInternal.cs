/*
 * Loads a user bulk-action screen and serves its ajax handlers. Screen start builds a request from
 * the current user context, sends it to the users service and fills the model from the reply. The
 * toggle, paging, reset, go-to-page and sort handlers change state on the shared Model, re-run
 * PerformSearch where needed, and redraw the search widget, fields or grid. These handlers return
 * EmptyResult because the Write and Refresh helpers produce the output. Activate, deactivate and
 * delete each wrap one service call in a ServiceInvoker delegate and hand it to
 * InvokeMultipleUserService. Sorting first copies the bound request values into
 * _advancedSearchAjax fields, and ProcessAdvancedSearchAjaxBoundArguments reads them later.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA.Exceptions;
using Fenlalio.ReferenceData.Client;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Controller with support for
    /// the screen: UserManagementBulkAction
    /// </summary>
    /// <exclude/>
	public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel>
    {
		
        #region Initialization

        /// <summary>
        /// Manages all the operations which should take
        /// place when handling the screen initialization request
        /// </summary>
        /// <exclude/>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the whole service round trip is skipped, so
            // neither FillModel nor the page-name assignment runs here.
            if (!AvoidCallingInitTransaction)
            {
                // The response is declared outside the using block so that FillModel can read it
                // after the client has been disposed.
                InitUserManagementBulkActionModelResponseMessage response = null;
                using (UsersServiceClient userClient = new UsersServiceClient())
                {
                    // Create request message
                    var userContext = CurrentUserContext;
                    // The request starts with only the current user context.
                    // FillInitModelRequestMessage can add more data before the service call.
                    InitUserManagementBulkActionModelRequestMessage requestMessage = new InitUserManagementBulkActionModelRequestMessage(userContext);
                    // Fill the request message
                    FillInitModelRequestMessage(requestMessage);
                    // Process request message
                    response = userClient.InitUserManagementBulkActionModel(requestMessage);
                }
                // Fill the model from the response
                FillModel(response);
                // This runs after FillModel, so the page name set here replaces any page name the
                // response placed on the model.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "User Bulk Action"));
            
                
            }
        }
        

         #endregion

    		protected virtual System.Web.Mvc.ActionResult ToggleAdvancedSearchInternal()
			{
        

				 				 
		 // Flips the advanced-search flag, so false becomes true and true becomes false.
		 Model.DisplayAdvancedParams.Value=!Model.DisplayAdvancedParams.Value;
		  
				 				 
		// The widget is rebuilt first, and then its advanced mode is set from the flag that was
		// just flipped, so the widget and the model show the same state.
		InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement(); 
		 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value; 
				 				 
		// Each known perspective fixes the State filter and locks it: Activate and Delete search
		// inactive users, and Deactivate searches active users. Any other perspective leaves State
		// editable and unchanged.
		switch(Model.CurrentPerspective)
		{
			
			case UserManagementBulkActionPerspectiveEnum.Activate:
					 				 
		 Model.SearchCriteria.Value.State.IsEnabled = false;
		 Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Inactive;
		 
				break;
			
			case UserManagementBulkActionPerspectiveEnum.Deactivate:
					 				 
		 Model.SearchCriteria.Value.State.IsEnabled = false;
		 Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Active;
		 
				break;
			
			case UserManagementBulkActionPerspectiveEnum.Delete:
					 				 
		 Model.SearchCriteria.Value.State.IsEnabled = false;
		 Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Inactive;
		 
				break;
		} 
		 // The widget is written after the State changes so that the output shows the locked
		 // filter.
		 WriteSearchWidget();

				 				 
		return new EmptyResult();

						}
    
			protected virtual System.Web.Mvc.ActionResult ChangePagingStyleInternal()
			{
        

				 				 
		 // Switching paging style always restarts at the first page.
		 Model.PageNumber.Value=0;
		 
		 // Toggles between the two styles. A style of 0 becomes 1, and any other value, not only
		 // 1, becomes 0.
		 if (Model.CurrentPagingStyle.Value == 0)
		 {
		 	Model.CurrentPagingStyle.Value=1;
		 }
		 else
		 {
		 	Model.CurrentPagingStyle.Value=0;
		 }
		  
		 // Uses the page number that was just reset, so the grid is redrawn from page 0.
		 RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

				 				 
		return new EmptyResult();

						}
    
			protected virtual System.Web.Mvc.ActionResult ResetSearchAjaxInternal()
			{
        

				 				 
		 Model.SearchExecuted.Value=false;
		 
		 // The criteria object is replaced when it is missing or when model storage is on. With
		 // storage off, the existing object is kept and only its order and the paging are reset
		 // below.
		 if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
		 {
		 	 Model.SearchCriteria.Value=new UserSearchAllUsersQueryParametersModel();
		 } 
		 Model.SearchCriteria.Value.OrderParam.Value=UserSearchAllUsersOrderParamDataContract.UserName;
		 Model.PageNumber.Value=0;
		 Model.StartIndex.Value = 1;
		 // The end index comes from the DefaultGridPageSize app setting. For example, a setting of
		 // "20" gives a range of 1 to 20. int.Parse throws if the setting is absent or not a
		 // number.
		 Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
		  			
					
			
			// If validation fails, the handler stops before any search and only posts an info
			// message that includes the minimum character count, so the grid is not redrawn.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, (String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters)));
				return new EmptyResult();
			}
	
			PerformSearch(false); 
		 // This overwrites whatever PerformSearch left in SearchExecuted, so a reset screen still
		 // counts as not searched.
		 Model.SearchExecuted.Value=false;
		 
		 InitializeFieldsPartial();

				 				 
		// Resets the widget, redraws the grid at page 0, sets the title and writes the fields, in
		// that order, after the fresh search has filled the model.
		ResetSearchWidget(); 
		 RefreshMatchingResultsGrid(0); 
		 SetUpGridTitle(); 
		 WriteFieldsPartial();

				 				 
		return new EmptyResult();

						}
    
			protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
			{
        

				 				 
				return new EmptyResult();

						}
			

    
			protected virtual System.Web.Mvc.ActionResult ActivateUsersInternal()
			{
        

				 				 
					// Only builds the delegate here. InvokeMultipleUserService later supplies the
					// service client and the selected ids and decides how to report the outcome.
					var usersServiceInvoker = new ServiceInvoker((serviceClient, selectedIds) =>
					{
						// Create request message
						UserActivateRequestMessage requestMessage =
							new UserActivateRequestMessage(UserContext.CurrentUserContext);
						// The selected ids are wrapped in the record type that the activate
						// request expects.
						requestMessage.UsersToActivate = new EntityIdListDataRecord(selectedIds);
						// Invoke service
						serviceClient.UserActivate(requestMessage);
					}); 
			// The same entity name and code go to both message builders, so the success and
			// warning texts describe the same action.
			return InvokeMultipleUserService(usersServiceInvoker, BuildEntitiesSuccessMessages("Community.Users.User", "User",  0), BuildBulkActionsWarningMessage("Community.Users.User", "User",  0));

						}
    
			protected virtual System.Web.Mvc.ActionResult DeactivateUsersInternal()
			{
        

				 				 
					// Same pattern as activation, with the deactivate request and service
					// operation.
					var usersServiceInvoker = new ServiceInvoker((serviceClient, selectedIds) =>
					{
						// Create request message
						UserDeactivateRequestMessage requestMessage =
							new UserDeactivateRequestMessage(UserContext.CurrentUserContext);
						requestMessage.UsersToDeactivate = new EntityIdListDataRecord(selectedIds);
						// Invoke service
						serviceClient.UserDeactivate(requestMessage);
					}); 
			// Passes this action's own code to both message builders.
			return InvokeMultipleUserService(usersServiceInvoker, BuildEntitiesSuccessMessages("Community.Users.User", "User",  3), BuildBulkActionsWarningMessage("Community.Users.User", "User",  3));

						}
    
			protected virtual System.Web.Mvc.ActionResult DeleteUsersInternal()
			{
        

				 				 
					var usersServiceInvoker = new ServiceInvoker((serviceClient, selectedIds) =>
					{
						// Create request message
						CUDUserRequestMessage requestMessage =
							new CUDUserRequestMessage(UserContext.CurrentUserContext);
						// Only EntitiesToDelete is filled in this create/update/delete request,
						// and it is given the selected ids.
						requestMessage.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
						// Invoke service
						serviceClient.CUDUser(requestMessage);
					}); 
			return InvokeMultipleUserService(usersServiceInvoker, BuildEntitiesSuccessMessages("Community.Users.User", "User",  4), BuildBulkActionsWarningMessage("Community.Users.User", "User",  4));

						}
    
			protected virtual System.Web.Mvc.ActionResult ResultListGoToPageInternal()
			{
        

				 				 
		 // The end index of the previous search, used to decide whether the loaded results already
		 // cover the requested page.
		 var oldEndIndex = Model.SearchCriteria.Value.EndIdx.Value; 
		 // Uses the model's end index as the page size when it has a value, and otherwise falls
		 // back to the DefaultGridPageSize setting.
		 var pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
		  
		 // Searches again when no results are loaded, or when the old end index passes both the
		 // loaded row count and one page. For example, with a page size of 20 and 50 rows loaded,
		 // an old end of 60 triggers a search, while an old end of 40 redraws the grid from the
		 // loaded rows.
		 if (
		 (Model.MatchingResult.Value == null)
		 || ((oldEndIndex > Model.MatchingResult.Value.ChildNodesCount)
		 && (oldEndIndex > pageSize))
		 )
		 {
            // The new range is shifted by one from the stored criteria. For example, StartIdx 20
            // and EndIdx 40 give StartIndex 21 and EndIndex 41, and the long values are cast to
            // int.
            Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
			Model.EndIndex.Value = (int)(oldEndIndex+1);
			
			
            PerformSearch(ModelStorageEnabled);
		 } 
		 
		 
		 // The grid is redrawn at the model's page number whether or not a new search ran.
		 RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

				 				 
		return new EmptyResult();

						}
    
		
    
			/// <summary>
			/// User bulk actions Result list Order By
			/// </summary> 
			/// <exclude/>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, UserManagementBulkActionPerspectiveEnum? perspective, UserManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, UserSearchAllUsersOrderParamDataContract? orderParam, bool? searchExecuted, string userCode, string completeName, string displayName, string userName, string email, string createDateFrom, string createDateTo, string jobTitle, string idNumber, string phone, string fax, string memberIn, string memberInText, BaseStateDataContract? state, GendersDataContract? gender, string address, string zipCode, string province, string country)
            {
                // Passes every bound query-string value straight to the overridable internal
                // method.
                return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, userCode, completeName, displayName, userName, email, createDateFrom, createDateTo, jobTitle, idNumber, phone, fax, memberIn, memberInText, state, gender, address, zipCode, province, country);
            }

            /// <summary>
			/// User bulk actions Result list Order By internal.
			/// </summary> 
			/// <exclude/>
           protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, UserManagementBulkActionPerspectiveEnum? perspective, UserManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, UserSearchAllUsersOrderParamDataContract? orderParam, bool? searchExecuted, string userCode, string completeName, string displayName, string userName, string email, string createDateFrom, string createDateTo, string jobTitle, string idNumber, string phone, string fax, string memberIn, string memberInText, BaseStateDataContract? state, GendersDataContract? gender, string address, string zipCode, string province, string country)
            {
                // Save all the bound parameters
           		this._advancedSearchAjaxAllWords2Search = allWords2Search;              
           		// These fields hold the bound values until ProcessAdvancedSearchAjaxBoundArguments
           		// applies them, which happens after the model is sure to exist.
           		this._advancedSearchAjaxPageNumber = pageNumber;              
           		this._advancedSearchAjaxStartIdx = startIdx;              
           		this._advancedSearchAjaxEndIdx = endIdx;              
           		this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;              
           		this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;              
           		this._advancedSearchAjaxOrderParam = orderParam;              
           		this._advancedSearchAjaxSearchExecuted = searchExecuted;              
           		this._advancedSearchAjaxUserCode = userCode;              
           		this._advancedSearchAjaxCompleteName = completeName;              
           		this._advancedSearchAjaxDisplayName = displayName;              
           		this._advancedSearchAjaxUserName = userName;              
           		this._advancedSearchAjaxEmail = email;              
           		// The dates arrive as strings. A null or unparseable value becomes null, which
           		// leaves that date filter empty instead of failing the request.
           		DateTime resultDateTimeCreateDateFrom;              
           		if (DateTime.TryParse(createDateFrom, out resultDateTimeCreateDateFrom))              
           		{
           			this._advancedSearchAjaxCreateDateFrom = resultDateTimeCreateDateFrom;              
           		} 
           		else
           		{
           			this._advancedSearchAjaxCreateDateFrom = null;              
           		}              
           		DateTime resultDateTimeCreateDateTo;              
           		if (DateTime.TryParse(createDateTo, out resultDateTimeCreateDateTo))              
           		{
           			this._advancedSearchAjaxCreateDateTo = resultDateTimeCreateDateTo;              
           		} 
           		else
           		{
           			this._advancedSearchAjaxCreateDateTo = null;              
           		}              
           		this._advancedSearchAjaxJobTitle = jobTitle;              
           		this._advancedSearchAjaxIdNumber = idNumber;              
           		this._advancedSearchAjaxPhone = phone;              
           		this._advancedSearchAjaxFax = fax;              
           		this._advancedSearchAjaxMemberIn = memberIn;              
           		this._advancedSearchAjaxMemberInText = memberInText;              
           		this._advancedSearchAjaxState = state;              
           		this._advancedSearchAjaxGender = gender;              
           		this._advancedSearchAjaxAddress = address;              
           		this._advancedSearchAjaxZipCode = zipCode;              
           		this._advancedSearchAjaxProvince = province;              
           		// Unlike the other text fields, an empty country is turned into null.
           		this._advancedSearchAjaxCountry = String.IsNullOrEmpty(country) ? null : country;              
           		this._currentPerspective = perspective;              
                // When there is no stored model and none loaded, the model is rebuilt here before
                // the bound arguments are applied.
                if (!ModelStorageEnabled && Model == null)
                {
           		  if (!this._currentPerspective.HasValue)
           		  {
           		    this._currentPerspective = perspective;              
           		  }     
           		  // The init action is kept only when the model is rebuilt in this branch.
           		  this._currentInitAction = currentInitAction;              
                  InitializeModel(false, null, null, null);
                  // Gives the rebuilt model the same page name that screen initialization sets.
                  Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "User Bulk Action")); 
                }
            		

                // Handle bound arguments
                ProcessAdvancedSearchAjaxBoundArguments();
                 
                 // Parses the grid's selection string into UsersSelected so that checked rows stay
                 // selected after the re-sort.
                 Model.UsersSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)); 
            // A non-blank sort clears the stored range and sets the order from the sort value. A
            // blank sort keeps the current order and range.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<UserSearchAllUsersOrderParamDataContract>(sort);               
            }

            PerformSearch(false);
            InitializeFieldsPartial();
   			// Falls back to page 0 when the model has no page number.
   			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

            return new EmptyResult();
        }

    }
}
