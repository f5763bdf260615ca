/*
 * Runs bulk deactivate and delete actions on selected event subscriptions, plus the perspective
 * views and Ajax search handlers of that bulk-action screen. A public action stores the
 * perspective, copies the grid selection into the model, checks credits and the before-action meta
 * action, then calls an internal method. That method wraps one service request in a ServiceInvoker
 * delegate and hands it, with success and warning messages, to
 * InvokeMultipleEventSubscriptionService. The search handlers reset paging, validate the criteria,
 * search, refresh the grid and write partials back. Model, the perspective and the view element
 * fields are shared state, and CurrentPerspective decides how the State filter is locked.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.Web.UI;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Utility;
    using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
    using AlneDex.Mvc.Community.Events.Models;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using Fenlalio.Translator.Mvc.Extensions;
    using AlneDex.CommonBusiness.Services.Contracts.Common;
    using AlneDex.CommonBusiness.Mvc.Common.Models;



    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementBulkActionModel>
    {                    
                

        #region ==== ViewElements ====

                
                

                        #endregion ==== ViewElements ====
                

        #region ==== ScreenCode/ =====


        #endregion ==== /ScreenCode ====


        /// <summary>
        /// Accepts GET and POST. Credits are charged through CreditViewAction only after the
        /// internal action, the after meta action and a true IsActionSuccesful, so a failed run
        /// costs nothing. currentInitAction is bound but not read in this method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]                
        public ActionResult DeactivateEventSubscriptions(EventSubscriptionCommunityManagementBulkActionPerspectiveEnum? perspective
            , EventSubscriptionCommunityManagementBulkActionInitActionEnum? currentInitAction , string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Stored before any other step, including when perspective is null.
            this._currentPerspective = perspective;
            
            // The selection argument is applied only when ModelStorageEnabled is set. Otherwise it
            // is ignored here and the model keeps whatever selection it already held.
            if (ModelStorageEnabled)
            {
                ProcessDeactivateEventSubscriptionsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
						
                UpdateCurrentContextUrl();                
            }
            // This default is what Ajax requests get back on both failure branches, since only
            // non-Ajax requests replace it with a view.
            ActionResult returnValue = new EmptyResult();
            
			// The credit check uses the key without ScreenCode, while the charge after success
			// prefixes it with ScreenCode.
			if(HasCreditsToPerformAction("EventSubscriptionCommunityManagementBulkAction.DeactivateEventSubscriptions")) 
			{
				// check if before action meta action is present
				if (ExecuteBeforeActionMetaAction("DeactivateEventSubscriptions"))
				{
					// The after meta action runs whatever result this returns, but it runs only
					// when the before meta action passed.
					returnValue = DeactivateEventSubscriptionsInternal();

					// execute after action meta action
					ExecuteAfterActionMetaAction("DeactivateEventSubscriptions");

					// register number of view credits
					if(IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionCommunityManagementBulkAction.DeactivateEventSubscriptions", "EventSubscriptionCommunityManagementBulkAction", "Community");
				}
				else
				{
					// execute before action failed meta action
					AddExecuteBeforeActionFailedMessage("DeactivateEventSubscriptions");

					// A non-Ajax request gets the full view with the failure message, and
					// InitializeElements runs first so the view has its elements built.
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				// With too few credits nothing else runs: no meta actions and no service call,
				// only the message and, for non-Ajax requests, the view.
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
			}                                    
            return returnValue;
        }

        /// <summary>
        /// Parses the raw grid selection string with ParseGridSelection and writes the result into
        /// EventSubscriptionsSelected, the same field the delete action fills.
        /// </summary>
        protected virtual void ProcessDeactivateEventSubscriptionsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.EventSubscriptionsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));                        
        }

        
        /// <summary>
        /// Same flow as DeactivateEventSubscriptions. Only the credit key, the meta action name and
        /// the internal method called differ.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]                
        public ActionResult DeleteEventSubscriptions(EventSubscriptionCommunityManagementBulkActionPerspectiveEnum? perspective
            , EventSubscriptionCommunityManagementBulkActionInitActionEnum? currentInitAction , string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            this._currentPerspective = perspective;
            
            if (ModelStorageEnabled)
            {
                ProcessDeleteEventSubscriptionsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
						
                UpdateCurrentContextUrl();                
            }
            ActionResult returnValue = new EmptyResult();
            
			if(HasCreditsToPerformAction("EventSubscriptionCommunityManagementBulkAction.DeleteEventSubscriptions")) 
			{
				// check if before action meta action is present
				if (ExecuteBeforeActionMetaAction("DeleteEventSubscriptions"))
				{
					returnValue = DeleteEventSubscriptionsInternal();

					// execute after action meta action
					ExecuteAfterActionMetaAction("DeleteEventSubscriptions");

					// register number of view credits
					if(IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionCommunityManagementBulkAction.DeleteEventSubscriptions", "EventSubscriptionCommunityManagementBulkAction", "Community");
				}
				else
				{
					// execute before action failed meta action
					AddExecuteBeforeActionFailedMessage("DeleteEventSubscriptions");

					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
			}                                    
            return returnValue;
        }

        /// <summary>
        /// Writes the same EventSubscriptionsSelected field as the deactivate variant, so whichever
        /// action runs last decides the selection.
        /// </summary>
        protected virtual void ProcessDeleteEventSubscriptionsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.EventSubscriptionsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));                        
        }

        
        /// <summary>
        /// Activate 
        /// </summary>
        protected virtual ActionResult ActivateInternal()
        {
            // Runs before the redirect check, so the model is initialized even when an empty
            // result is returned.
            InitModel();

            // If a redirect occurs in any of the Meta actions, the RedirectRequested property of the controller is set to True
            // so one should return EmptyResult from this action - the browser is instructed to redirect in the meta action.
            if(IsRequestBeingRedirected)
                return new EmptyResult();
                                                            
            // When AvoidInitializingElements is set, element building is skipped, but the grid
            // title and perspective are still set before rendering.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
                            
            SetUpGridTitle();            
            // Assigned after InitializeElements, so anything that method reads from
            // Model.CurrentPerspective sees the value from before this call.
            Model.CurrentPerspective = EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Activate;                            
                    

            return View(ViewName, Model);
        }

                

                /// <summary>
        /// Deactivate 
        /// </summary>
        protected virtual ActionResult DeactivateInternal()
        {
            // Same steps as ActivateInternal. Only the perspective assigned below differs.
            InitModel();

            // If a redirect occurs in any of the Meta actions, the RedirectRequested property of the controller is set to True
            // so one should return EmptyResult from this action - the browser is instructed to redirect in the meta action.
            if(IsRequestBeingRedirected)
                return new EmptyResult();
                                                            
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
                            
            SetUpGridTitle();            
            // Deactivate is the only perspective that ToggleAdvancedSearchInternal pins to Active
            // instead of Inactive.
            Model.CurrentPerspective = EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Deactivate;                            
                    

            return View(ViewName, Model);
        }

                

                /// <summary>
        /// Delete 
        /// </summary>
        protected virtual ActionResult DeleteInternal()
        {
            // Same steps as ActivateInternal, ending with the Delete perspective.
            InitModel();

            // If a redirect occurs in any of the Meta actions, the RedirectRequested property of the controller is set to True
            // so one should return EmptyResult from this action - the browser is instructed to redirect in the meta action.
            if(IsRequestBeingRedirected)
                return new EmptyResult();
                                                            
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
                            
            SetUpGridTitle();            
            Model.CurrentPerspective = EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Delete;                            
                    

            return View(ViewName, Model);
        }

                


        
		/// <summary>
		/// Forces quick search mode and restarts paging. For example, with DefaultGridPageSize set
		/// to 20, the grid covers records 1 to 20 on page 0.
		/// </summary>
		protected virtual ActionResult QuickSearchAjaxInternal() {
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;

			// restart the number of the records in grid
			Model.StartIndex.Value = 1;
			// int.Parse throws if the DefaultGridPageSize setting is missing or not an integer.
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);                        

			// When validation fails, the warning with the minimum character count is shown and no
			// search runs, but the paging reset above has already been applied to the model.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(
							   Fenlalio.CommonLibrary.Messages.MessageType.INTERNAL_WARNING, 
							   String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));

				return new EmptyResult();
			}
            
			// The search runs before the fields partial and the grid are rebuilt, so both show the
			// new results.
			PerformSearch(false);

			InitializeFieldsPartial();
			// Always shows the first page after a new search.
			RefreshMatchingResultsGrid(0);
			// hide advanced search, show quick search
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// Appends to the existing title text. A title "Quick search" with AllWords2Search
			// "music" becomes "Quick search 'music' (".
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = 
				new StringValueWrapper(
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + 
					" '" + Model.SearchCriteria.Value.AllWords2Search + "' (");
			// Update the search filter
			UpdateSearchWidget();

			// Written last so every element change made above goes into the response.
			WriteFieldsPartial();
			return new EmptyResult();
		}

                

		/// <summary>
		/// Same steps as QuickSearchAjaxInternal, but turns advanced mode on and leaves the
		/// advanced title text unchanged.
		/// </summary>
		protected virtual ActionResult AdvancedSearchAjaxInternal() {
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;

			// restart the number of the records in grid
			Model.StartIndex.Value = 1;
			// Same page-size setting and parse rules as the quick search.
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);           

			if (!ValidateSearchModel())
			{
				AddMessageToPanel(
							   Fenlalio.CommonLibrary.Messages.MessageType.INTERNAL_WARNING, 
							   String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));

				return new EmptyResult();
			}
            
			PerformSearch(false);

			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			// hide quick search, show advanced search
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			// Update the search filter
			UpdateSearchWidget();

			WriteFieldsPartial();

			return new EmptyResult();
		}
		
        			
		protected virtual ActionResult ToggleAdvancedSearchInternal() {
			// Flips true and false and keeps null as null.
			Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value == null ? null : !Model.DisplayAdvancedParams.Value;

			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();

			// DisplayAdvancedParams must be non-null here, because reading .Value on a null
			// nullable throws InvalidOperationException.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

			// Each known perspective disables the State filter and fixes its value: Activate and
			// Delete search Inactive records, Deactivate searches Active ones. A null perspective
			// leaves State editable and unchanged.
			switch (Model.CurrentPerspective)
			{
				case EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Activate:                    
					Model.SearchCriteria.Value.State.IsEnabled = false;
					Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Inactive;
					break;
				case EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Deactivate:                    
					Model.SearchCriteria.Value.State.IsEnabled = false;
					Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Active;
					break;
				case EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Delete:                    
					Model.SearchCriteria.Value.State.IsEnabled = false;
					Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Inactive;
					break;
			}
			// The widget is written after the State change so the locked filter appears in the
			// response.
			WriteSearchWidget();

			return new EmptyResult();

		}

		/// <summary>
		/// Switches between paging styles 0 and 1 and returns to page 0.
		/// </summary>
		protected virtual ActionResult ChangePagingStyleInternal() {
			Model.PageNumber.Value = 0;

			// Only an explicit 0 becomes 1. A value of 1, null or any other number becomes 0.
			if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
			{
				Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
				Model.CurrentPagingStyle.Value = 0;
			}

			// PageNumber was just set to 0, so this always refreshes the first page.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value); 
			return new EmptyResult();
		}

		/// <summary>
		/// Clears the search flag, rebuilds or keeps the criteria, resets ordering and paging, then
		/// runs a fresh search.
		/// </summary>
		protected virtual ActionResult ResetSearchAjaxInternal() {
			Model.SearchExecuted.Value = false;

			// when the view is being loaded directly (i.e. without searching before), the Model is null, so it's not possible to reset the
			// saved search criteria data - instead new empty criteria is being built
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				// Criteria are replaced with an empty model when none exist or when
				// ModelStorageEnabled is set. Otherwise the existing criteria object is kept and
				// only its order and paging are reset.
				Model.SearchCriteria.Value = new EventSubscriptionIndexedSearchCommunityQueryParametersModel();
			}
            
			// reset to default order by column
			Model.SearchCriteria.Value.OrderParam.Value = EventSubscriptionIndexedSearchCommunityOrderParamDataContract.EntityId;
			
			// restart the number of the records in grid
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// Uses the same page-size setting as the other search handlers, with the same parse
			// rules.
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);           

			// When validation fails, SearchExecuted stays false, ordering and paging are already
			// reset, and no search runs.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(
							   Fenlalio.CommonLibrary.Messages.MessageType.INTERNAL_WARNING, 
							   String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));

				return new EmptyResult();
			}
			PerformSearch(false);
			// Cleared again after PerformSearch, so the flag ends false whatever the search left
			// in it.
			Model.SearchExecuted.Value = false;

			InitializeFieldsPartial();
			// The search widget is reset after the fields partial is initialized and before the
			// grid is refreshed and the title set up.
			ResetSearchWidget();
			RefreshMatchingResultsGrid(0);
			SetUpGridTitle();
	
			WriteFieldsPartial();
			return new EmptyResult();
		}

		protected virtual ActionResult SaveSearchAjaxInternal() {
			
			return new EmptyResult();
		}

        /// <summary>
        /// The lambda reads UserContext.CurrentUserContext when
        /// InvokeMultipleEventSubscriptionService invokes it, not when it is built. The ids it
        /// receives are wrapped in an EntityIdListDataRecord.
        /// </summary>
        protected virtual ActionResult ActivateEventSubscriptionsInternal()
        {
			ServiceInvoker invokerMethod = (client, selectedIds) => 
                client.EventSubscriptionActivate(
                    new EventSubscriptionActivateRequestMessage(UserContext.CurrentUserContext)
                    {
                        EventSubscriptionsToActivate = new EntityIdListDataRecord(selectedIds)
                    });


            // Success and warning messages are built up front from the event subscription domain,
            // entity and the Activate action code, and then passed along for the invoker to use.
            return InvokeMultipleEventSubscriptionService(invokerMethod,
                    BuildEntitiesSuccessMessages(DomainConstants.EventSubscriptionDomain, DomainConstants.EventSubscriptionEntity, (int)EventSubscriptionActions.Activate)
                    , BuildBulkActionsWarningMessage(DomainConstants.EventSubscriptionDomain, DomainConstants.EventSubscriptionEntity, (int)EventSubscriptionActions.Activate));
        }

        /// <summary>
        /// Same shape as ActivateEventSubscriptionsInternal, calling EventSubscriptionDeactivate
        /// with the Deactivate action code.
        /// </summary>
        protected virtual ActionResult DeactivateEventSubscriptionsInternal()
        {
			ServiceInvoker invokerMethod = (client, selectedIds) => 
                client.EventSubscriptionDeactivate(
                    new EventSubscriptionDeactivateRequestMessage(UserContext.CurrentUserContext)
                    {
                        EventSubscriptionsToDeactivate = new EntityIdListDataRecord(selectedIds)
                    });


            return InvokeMultipleEventSubscriptionService(invokerMethod,
                    BuildEntitiesSuccessMessages(DomainConstants.EventSubscriptionDomain, DomainConstants.EventSubscriptionEntity, (int)EventSubscriptionActions.Deactivate)
                    , BuildBulkActionsWarningMessage(DomainConstants.EventSubscriptionDomain, DomainConstants.EventSubscriptionEntity, (int)EventSubscriptionActions.Deactivate));
        }

        /// <summary>
        /// Deletion goes through the CUD request. Its ids are wrapped in a CustomListDataContract
        /// of long in EntitiesToDelete, not in an EntityIdListDataRecord.
        /// </summary>
        protected virtual ActionResult DeleteEventSubscriptionsInternal()
        {
			ServiceInvoker invokerMethod = (client, selectedIds) => 
                client.CUDEventSubscription(
                    new CUDEventSubscriptionRequestMessage(UserContext.CurrentUserContext)
                    {
                        EntitiesToDelete = new CustomListDataContract<long>(selectedIds)
                    });


            return InvokeMultipleEventSubscriptionService(invokerMethod,
                    BuildEntitiesSuccessMessages(DomainConstants.EventSubscriptionDomain, DomainConstants.EventSubscriptionEntity, (int)EventSubscriptionActions.Delete)
                    , BuildBulkActionsWarningMessage(DomainConstants.EventSubscriptionDomain, DomainConstants.EventSubscriptionEntity, (int)EventSubscriptionActions.Delete));
        }

    }

}

#pragma warning restore 1591
