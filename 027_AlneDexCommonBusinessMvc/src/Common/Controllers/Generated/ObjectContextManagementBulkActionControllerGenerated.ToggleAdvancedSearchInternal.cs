/*
 * Serves the AJAX actions of a screen that applies bulk actions to meta object contexts: toggling
 * the advanced search panel, switching paging style, resetting the search, paging, ordering, and
 * running the activate, deactivate and delete transactions, plus the initial model load. Most
 * actions change tree-model value nodes on Model through ValueNodeBase casts, rerun the search
 * with PerformSearch, and then refresh the affected widgets, grid or fields partial; each action
 * shown returns an EmptyResult. The three bulk actions wrap their service call in a ServiceInvoker
 * delegate and pass it, with success and warning messages, to
 * InvokeMultipleMetaObjectContextService. ResultListOrderByInternal copies its request arguments
 * into _advancedSearchAjax fields before ProcessAdvancedSearchAjaxBoundArguments runs, so that
 * assignment must come first.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated {
    
    
    /// <summary>
    /// Controller generated to manage the actions for screen ObjectContext Bulk Action.
    /// </summary>
    public abstract partial class ObjectContextManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionModel> {

        /// <summary>
        /// Action that expands the advanced search panel or retracts it depending on the current mode
        /// </summary>
        protected virtual  System.Web.Mvc.ActionResult ToggleAdvancedSearchInternal() {
            
            // The local variable is the same node as Model.DisplayAdvancedParams; the next line
            // flips its nullable value through the ValueNodeBase cast, so null stays null, true
            // becomes false and false becomes true.
            Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode newDisplayAdvancedParamsBooleanValueNode = Model.DisplayAdvancedParams;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(newDisplayAdvancedParamsBooleanValueNode)).Value = (this.Model.DisplayAdvancedParams.Value == null ? ((System.Nullable<bool>)(null)) : (!(this.Model.DisplayAdvancedParams.Value.GetValueOrDefault())));
            // The search widget field is initialized before ShowAdvancedSearch is set on it and
            // before WriteSearchWidget renders it.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            // The (bool) cast of the nullable value throws InvalidOperationException when
            // DisplayAdvancedParams is null, so the toggle needs that node to hold true or false
            // before this action runs.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = ((bool)(this.Model.DisplayAdvancedParams.Value));
            // Each bulk-action perspective pins the State criterion to the opposite of what the
            // action produces and locks the field, so the search only lists contexts the action
            // can change: Activate lists inactive entries, Deactivate lists active ones, Delete
            // lists inactive ones.
            switch (this.Model.CurrentPerspective) {
                case AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Activate:
                    this.Model.SearchCriteria.Value.State.IsEnabled = false;
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria.Value.State)).Value = (new Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive));
                    break;
                case AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Deactivate:
                    this.Model.SearchCriteria.Value.State.IsEnabled = false;
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria.Value.State)).Value = (new Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active));
                    break;
                case AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Delete:
                    this.Model.SearchCriteria.Value.State.IsEnabled = false;
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria.Value.State)).Value = (new Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive));
                    break;
            }
            // Any perspective other than the three cases leaves the State criterion as it was; the
            // widget is written after both the panel flag and the State criterion are set, so the
            // output shows the final values.
            WriteSearchWidget();
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Function called when the Change Paging Style link is clicked.
        /// </summary>
        /// <returns>Empty Result</returns>
        protected virtual  System.Web.Mvc.ActionResult ChangePagingStyleInternal() {
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Int32>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.PageNumber)).Value = (0);
            // The test is true only when the style holds exactly 0; a null style or any other
            // number falls to the else branch, so null goes to 0, 0 goes to 1, 1 goes to 0 and 2
            // goes to 0.
            if (((this.Model.CurrentPagingStyle.Value.GetValueOrDefault() == 0) && this.Model.CurrentPagingStyle.Value.HasValue)) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Int32>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentPagingStyle)).Value = (1);
            }
            else {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Int32>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentPagingStyle)).Value = (0);
            }
            // PageNumber was set to 0 at the start of this action, so the grid is always redrawn
            // at page 0 after a style change.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Action that resets the search
        /// </summary>
        /// <returns>ActionResult</returns>
        protected virtual  System.Web.Mvc.ActionResult ResetSearchAjaxInternal() {
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchExecuted)).Value = (false);
            #region Search Criteria Initialization Logic Block
            // A fresh criteria object replaces the current one when there is none or when model
            // storage is enabled; otherwise the user's existing criteria survive the reset and
            // only the order below is changed.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled) {
            this.Model.SearchCriteria.Value = (new Fenlalio.CommonLibrary.MvcBase.Common.Models.MetaObjectContextSearchQueryParametersModel());
            }
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria.Value.OrderParam)).Value = (new Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract>(Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract.LAST_MODIFIED_DATE_DESC));
            #endregion Search Criteria Initialization Logic Block
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Int32>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.PageNumber)).Value = (0);
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Int32>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.StartIndex)).Value = (1);
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Int32>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.EndIndex)).Value = (int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            // On failed validation the error message is added and the action returns before
            // searching, leaving SearchExecuted false and the page and index values already reset.
            if ((this.ValidateSearchModel() == false)) {
                // The message format receives the configured minimum character count, so the text
                // matches the limit the validation enforces.
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new System.Web.Mvc.EmptyResult();
            }
            // The search runs before the partials are rebuilt, and SearchExecuted is then set back
            // to false, so after a reset the screen treats the search as not executed.
            this.PerformSearch(false);
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchExecuted)).Value = (false);
            // The fields partial is initialized first and written last, with the search widget
            // reset, grid refresh at page 0 and grid title set in between.
            this.InitializeFieldsPartial();
            this.ResetSearchWidget();
            this.RefreshMatchingResultsGrid(0);
            SetUpGridTitle();
            this.WriteFieldsPartial();
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Action that saves the active operation
        /// </summary>
        /// <returns>ActionResult</returns>
        protected virtual  System.Web.Mvc.ActionResult SaveSearchAjaxInternal() {
            // Returns at once without touching the model or rendering anything.
            return new System.Web.Mvc.EmptyResult();
        }


#region TransactionsServices
        /// <summary>
        /// The delegate does not run here; it receives a service client and the selected ids and is
        /// handed to InvokeMultipleMetaObjectContextService along with the messages.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ActivateMetaObjectContextsInternal() {
            ObjectContextManagementBulkActionControllerGenerated.ServiceInvoker invoker = new ObjectContextManagementBulkActionControllerGenerated.ServiceInvoker(delegate(Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds) {
                // The request is built from the current user context of the STS layer rather than
                // the controller's CurrentUserContext used in InitModelInternal.
                Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextActivateRequestMessage actionMessage = 
                new Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextActivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                // The selected ids are wrapped in an EntityIdListDataRecord, the collection type
                // the activate request expects.
                actionMessage.MetaObjectContextsToActivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);
                client.MetaObjectContextActivate(actionMessage);
                return;
            } );
            // The same numeric code is passed to both the success and warning builders, so the two
            // messages stay consistent for one action; deactivate passes 3 and delete passes 4.
            return this.InvokeMultipleMetaObjectContextService(invoker, this.BuildEntitiesSuccessMessages("CommonLibrary.Common.MetaObjectContext", "MetaObjectContext", 0), BuildBulkActionsWarningMessage("CommonLibrary.Common.MetaObjectContext", "MetaObjectContext", 0));
        }

        /// <summary>
        /// Follows the same invoker pattern as the activate action, differing only in the request
        /// type, its id property and the service operation called.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult DeactivateMetaObjectContextsInternal() {
            ObjectContextManagementBulkActionControllerGenerated.ServiceInvoker invoker = new ObjectContextManagementBulkActionControllerGenerated.ServiceInvoker(delegate(Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds) {
                Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextDeactivateRequestMessage actionMessage = 
                new Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextDeactivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                // The ids go into MetaObjectContextsToDeactivate as an EntityIdListDataRecord, as
                // in the activate request.
                actionMessage.MetaObjectContextsToDeactivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);
                client.MetaObjectContextDeactivate(actionMessage);
                return;
            } );
            return this.InvokeMultipleMetaObjectContextService(invoker, this.BuildEntitiesSuccessMessages("CommonLibrary.Common.MetaObjectContext", "MetaObjectContext", 3), BuildBulkActionsWarningMessage("CommonLibrary.Common.MetaObjectContext", "MetaObjectContext", 3));
        }

        /// <summary>
        /// Deletion uses the combined create, update and delete request with only EntitiesToDelete
        /// filled.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult DeleteMetaObjectContextsInternal() {
            ObjectContextManagementBulkActionControllerGenerated.ServiceInvoker invoker = new ObjectContextManagementBulkActionControllerGenerated.ServiceInvoker(delegate(Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds) {
                Fenlalio.CommonLibrary.Services.Contracts.Common.CUDMetaObjectContextRequestMessage actionMessage = 
                new Fenlalio.CommonLibrary.Services.Contracts.Common.CUDMetaObjectContextRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                // Here the ids are wrapped in a CustomListDataContract instead of the
                // EntityIdListDataRecord used by the other two bulk actions.
                actionMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(selectedIds);
                client.CUDMetaObjectContext(actionMessage);
                return;
            } );
            // Code 4 keys the delete messages, matching neither the activate nor the deactivate
            // code.
            return this.InvokeMultipleMetaObjectContextService(invoker, this.BuildEntitiesSuccessMessages("CommonLibrary.Common.MetaObjectContext", "MetaObjectContext", 4), BuildBulkActionsWarningMessage("CommonLibrary.Common.MetaObjectContext", "MetaObjectContext", 4));
        }
#endregion TransactionsServices
#region OtherActions
        /// <summary>
        /// Action that moves the pagination of the matching results grid to the specified page
        /// </summary>
        /// <returns>Always an Empty result given its an ajax call</returns>
        protected virtual System.Web.Mvc.ActionResult ResultListGoToPageInternal() {
            // previousEndIndex is the long end index held in the search criteria, which is what
            // the following test compares against the loaded rows.
            Nullable<Int64> previousEndIndex = this.Model.SearchCriteria.Value.EndIdx.Value;
            // The fallback to the DefaultGridPageSize app setting makes int.Parse throw when that
            // key is missing or not an integer.
            int previousEndIdxValue = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // A new search runs only when no results are loaded, or when the requested end index
            // exceeds both the loaded row count and the model's end index; for example with 50
            // rows loaded, EndIdx 60 and EndIndex 50 both tests are true and a search runs, while
            // with EndIdx 40 the grid pages over rows already loaded. A null EndIdx makes both
            // lifted comparisons false.
            if (((this.Model.MatchingResult.Value == null) 
                        || ((previousEndIndex > this.Model.MatchingResult.Value.ChildNodesCount) 
                        && (previousEndIndex > previousEndIdxValue)))) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Int32>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.StartIndex)).Value = ((int)(this.Model.SearchCriteria.Value.StartIdx.Value + 1));
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Int32>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.EndIndex)).Value = ((int)(previousEndIndex.Value + 1));
                // Before the search the model indexes become the criteria indexes plus one, for
                // example StartIdx 50 and EndIdx 60 give StartIndex 51 and EndIndex 61; the int
                // casts drop any high bits of the long values.
                this.PerformSearch(this.ModelStorageEnabled);
            }

            // The grid is refreshed at the current page whether or not a search ran, and
            // PageNumber must hold a value here or .Value.Value throws.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// The public GET action only forwards every bound argument to the virtual internal method,
        /// so a derived controller can change the behaviour without touching the routing signature.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, Nullable<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum> perspective, Nullable<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string fieldName, string objectClassName) {
            return this.ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, fieldName, objectClassName);
        }
        protected virtual  System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, Nullable<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum> perspective, Nullable<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string fieldName, string objectClassName) {
            // These fields hold the request values for ProcessAdvancedSearchAjaxBoundArguments,
            // called below, which is why they are assigned before any model work.
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxFieldName = fieldName;
            this._advancedSearchAjaxObjectClassName = objectClassName;
            this._currentPerspective = perspective;
            // A model is built here only when model storage is off and no model exists yet; with
            // storage on, the stored model is reused as is.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                if ((this._currentPerspective.HasValue == false)) {
                    this._currentPerspective = perspective;
                }
                // The perspective and init action are both assigned before InitializeModel is
                // called with false and three nulls.
                this._currentInitAction = currentInitAction;
                this.InitializeModel(false, null, null, null);
                #region Page Name Logic Block
                // The page name is built from the screen label for ScreenCode, the same call
                // InitModelInternal makes.
                base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GetScreenLabelSentenceValue(ScreenCode, "MetaObjectContext Bulk Action"));
                #endregion Page Name Logic Block
            }
            // Runs after any model creation above, so the bound arguments stored in the fields are
            // applied to an existing model.
            this.ProcessAdvancedSearchAjaxBoundArguments();
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection)(this.Model.MetaObjectContextsSelected)).SetValueFromSelectionList(base.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            // With a non-blank sort the start and end indexes are cleared and the order comes from
            // GetSortOrder; a blank sort keeps the current order and indexes.
            if ((string.IsNullOrWhiteSpace(sort) == false)) {
                #region OrderBylogic
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Int32>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.StartIndex)).Value = (default(Nullable<Int32>));
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Int32>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.EndIndex)).Value = (default(Nullable<Int32>));
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria.Value.OrderParam)).Value = (base.GetSortOrder<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract>(sort));
                #endregion OrderBylogic
            }
            // The search is always rerun here, then the fields partial is initialized and the grid
            // refreshed; a null page number falls back to page 0, unlike the other actions that
            // read .Value.Value.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
            return new System.Web.Mvc.EmptyResult();
        }
#endregion OtherActions

#region ModelLoading
        /// <summary>
        /// Function responsible to Initialize an overall new model, along with every Widget and Perspective
        /// </summary>
        protected override void InitModelInternal() {
            // When AvoidCallingInitTransaction is true no service call is made and the model is
            // left as it is, including its page name.
            if ((this.AvoidCallingInitTransaction == false)) {
                AlneDex.CommonBusiness.Services.Contracts.Common.InitObjectContextManagementBulkActionModelResponseMessage initObjectContextManagementBulkActionModelResponseMessageResult = null;
                // The using block disposes the client after the init call; the response is kept in
                // the variable declared outside so it outlives the client.
                using (AlneDex.CommonBusiness.Services.Contracts.Common.CommonServiceClient serviceClient = new AlneDex.CommonBusiness.Services.Contracts.Common.CommonServiceClient()) {
                    AlneDex.CommonBusiness.Services.Contracts.Common.InitObjectContextManagementBulkActionModelRequestMessage initObjectContextManagementBulkActionModelRequestMessage = new AlneDex.CommonBusiness.Services.Contracts.Common.InitObjectContextManagementBulkActionModelRequestMessage(this.CurrentUserContext);
                    // The request is filled before it is sent, so anything
                    // FillInitModelRequestMessage adds reaches the init service.
                    FillInitModelRequestMessage(initObjectContextManagementBulkActionModelRequestMessage);
                    initObjectContextManagementBulkActionModelResponseMessageResult = serviceClient.InitObjectContextManagementBulkActionModel(initObjectContextManagementBulkActionModelRequestMessage);
                }
                // FillModel runs after the client is disposed and works only from the response
                // message.
                FillModel(initObjectContextManagementBulkActionModelResponseMessageResult);
                #region Page Name Logic Block
                // The page name is set after FillModel, so this label is the one that remains on
                // the model.
                base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GetScreenLabelSentenceValue(ScreenCode, "MetaObjectContext Bulk Action"));
                #endregion Page Name Logic Block
            }
        }
#endregion ModelLoading
    }
}
