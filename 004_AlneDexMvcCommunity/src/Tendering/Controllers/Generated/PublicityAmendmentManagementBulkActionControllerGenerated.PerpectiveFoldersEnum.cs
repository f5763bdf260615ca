/*
 * Base controller logic for acting in bulk on publicity amendments: it searches them through the
 * tendering service, keeps the hits in the model, separates the ids the user selected, and sends
 * activate, deactivate or delete requests for those ids. PerformSearch builds and fills a query,
 * validates it, calls the service and writes the adapted result into the model's MatchingResult.
 * GetSelectedPublicityAmendments then reads the model's selection into an id list. The three
 * static request methods take an open client and that list, and their shape matches the
 * ServiceInvoker delegate. The remaining members report the current perspective, fixed view flags
 * and shared view-element fields.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using System.Linq;
    
    
    /// <summary>
    /// Controller for View 'PublicityAmendmentManagementBulkAction'
    /// </summary>
    public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionModel> {
        
        
        
        
        
        
        
        
        /// <summary>
        /// Items the perspective folder selection can return; Back is the first member, so it is
        /// also the default value of the enum.
        /// </summary>
        protected enum PerpectiveFoldersEnum {
            
            Back,
            
            TopActivate,
            
            TopDeactivate,
            
            TopDelete,
            
            ClosePopUp,
        }
        
        /// <summary>
        /// Shape shared by ActivatePublicityAmendments, DeactivatePublicityAmendments and
        /// DeletePublicityAmendments, so each can be passed as the action to run against an open
        /// client and the selected ids.
        /// </summary>
        protected delegate void ServiceInvoker(AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds);
        
        /// <summary>
        /// Executes search
        /// </summary>
        protected virtual void PerformSearch(bool mantainPreviousValues) {
            // Set before the parameters are validated, so the model reports a search as executed
            // even when validation rejects it and no service call follows.
            base.Model.SearchExecuted.Value = true;
            // The client is disposed when the using block ends, whether or not the search ran.
            using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient()) {
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchQueryResultSetDataContract> queryResult = null;
                AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchRequestMessage requestMessage = new AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                requestMessage.QueryParameters = new AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchQueryParametersDataContract();
                // The query parameters are filled before validation so that
                // ValidateSearchParameters checks the values actually sent to the service.
                this.FillQueryParameters(requestMessage.QueryParameters);
                // When validation fails, MatchingResult keeps whatever value it already had.
                if (this.ValidateSearchParameters(requestMessage.QueryParameters)) {
                    AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchResponseMessage serviceResponse = client.PublicityAmendmentSearch(requestMessage);
                    queryResult = serviceResponse.QueryResult;
                    // False passes null as the existing result, so the adapter builds the result
                    // from this response alone; true passes the current MatchingResult so the
                    // adapter can combine it with the new rows.
                    if ((mantainPreviousValues == false)) {
                        base.Model.MatchingResult.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(null, queryResult);
                    }
                    else {
                        base.Model.MatchingResult.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.MatchingResult.Value, queryResult);
                    }
                }
            }
        }
        
        /// <summary>
        /// Helper method to retrieve the selected publicity amendments and those that are NOT selected
        /// </summary>
        protected virtual void GetSelectedPublicityAmendments(out Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds, out Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryResultSetModelValueNode> remainingResults) {
            // A fresh list is created on every call, so ids from an earlier call never carry over.
            selectedIds = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // remainingResults starts as the model's current MatchingResult value, and the loop
            // removes the selected rows from it.
            remainingResults = base.Model.MatchingResult.Value;
            // Runs once per selected entry, so an empty selection yields an empty id list and
            // removes no rows.
            for (int i = 0; (i < base.Model.PublicityAmendmentsSelected.Value.Count()); i = (i + 1)) {
                int currentPage = base.Model.PageNumber.Value.Value;
                int pageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                int selected = i;
                // Each selected entry contributes its id in selection order; a repeated selection
                // adds the same id twice.
                selectedIds.Add(base.Model.PublicityAmendmentsSelected.Value[i].Value.Value);
                // FirstOrDefault evaluates the predicate immediately, so the captured index i
                // still refers to the current entry. If no row has the selected id, the default
                // value is what RemoveChildNode receives.
                remainingResults.RemoveChildNode(remainingResults.FirstOrDefault(((System.Func<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryResultSetModelValueNode, bool>)(obj => (obj.Value.Id.Value == base.Model.PublicityAmendmentsSelected.Value[i].Value.Value)))));
            }
        }
        
        /// <summary>
        /// Returns whatever GetPerpectiveFoldersSelectedItem reports; null means no folder item is
        /// selected.
        /// </summary>
        private System.Nullable<PerpectiveFoldersEnum> GetSelectedPerspectiveFolder() {
            return this.GetPerpectiveFoldersSelectedItem();
        }
        
        /// <summary>
        /// Wraps folderLabel as the string value shown for the folder.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetPerspectiveFolderLabel(string folderName, string folderLabel) {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// object.Equals compares the boxed values, so the result is true only when
        /// CurrentPerspective equals Activate, and it is never null even though the return type is
        /// nullable.
        /// </summary>
        private System.Nullable<bool> IsActivatePerspective() {
            return object.Equals(base.Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Activate);
        }
        
        /// <summary>
        /// True only when CurrentPerspective equals Deactivate; as with the other checks, the
        /// boolean result is never null.
        /// </summary>
        private System.Nullable<bool> IsDeactivatePerspective() {
            return object.Equals(base.Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Deactivate);
        }
        
        /// <summary>
        /// True only when CurrentPerspective equals Delete.
        /// </summary>
        private System.Nullable<bool> IsDeletePerspective() {
            return object.Equals(base.Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Delete);
        }
        
        /// <summary>
        /// Always false, so anything it guards stays switched off.
        /// </summary>
        private static bool IsPerspectiveCondition() {
            return false;
        }
        
        /// <summary>
        /// Back navigation returns to the URL stored in the model's PreviousContextUrl.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper GetPerspectiveBackUrl() {
            return base.Model.PreviousContextUrl;
        }
        
        /// <summary>
        /// The basic search group reads the plain all-words field, unlike the advanced and
        /// bulk-action groups.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchAllWords2SearchElement() {
            return this._txtAllWords2Search;
        }
        
        /// <summary>
        /// The same advanced-text field also serves the advanced search and bulk-action groups, so
        /// a change to it affects all three.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchAllWords2SearchAdvancedElement() {
            return this._txtAllWords2SearchAdvanced;
        }
        
        /// <summary>
        /// Hidden company id field, returned by the search, advanced search and bulk-action getters
        /// alike.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchCompanyIdHiddenElement() {
            return this._hdnCompanyIdHidden;
        }
        
        /// <summary>
        /// Visible company id text field, shared in the same way as the hidden one.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchCompanyIdTextElement() {
            return this._txtCompanyIdText;
        }
        
        /// <summary>
        /// Activation date field, shared by all three element groups.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchActivationDateElement() {
            return this._dtmbActivationDate;
        }
        
        /// <summary>
        /// Expiration date field, shared by all three element groups.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchExpirationDateElement() {
            return this._dtmbExpirationDate;
        }
        
        /// <summary>
        /// State selector, shared by all three element groups.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSearchStateElement() {
            return this._selState;
        }
        
        /// <summary>
        /// Each of these search and advanced-search conditions returns a constant false.
        /// </summary>
        private static bool IsSearchCondition1() {
            return false;
        }
        
        private static bool IsSearchCondition2() {
            return false;
        }
        
        private static bool IsAdvancedSearchCondition1() {
            return false;
        }
        
        private static bool IsAdvancedSearchCondition2() {
            return false;
        }
        
        /// <summary>
        /// Returns the same field as GetSearchAllWords2SearchAdvancedElement.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedSearchAllWords2SearchAdvancedElement() {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedSearchCompanyIdHiddenElement() {
            return this._hdnCompanyIdHidden;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedSearchCompanyIdTextElement() {
            return this._txtCompanyIdText;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedSearchActivationDateElement() {
            return this._dtmbActivationDate;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedSearchExpirationDateElement() {
            return this._dtmbExpirationDate;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedSearchStateElement() {
            return this._selState;
        }
        
        /// <summary>
        /// The advanced search flag is fixed to false and is never null.
        /// </summary>
        private static System.Nullable<bool> GetAdvancedSearchFlag() {
            return false;
        }
        
        private static bool IsAdvancedSearchCondition3() {
            return false;
        }
        
        /// <summary>
        /// Returns a constant false, like the other numbered bulk-action conditions.
        /// </summary>
        private static bool IsBulkActionCondition1() {
            return false;
        }
        
        /// <summary>
        /// The only flag here fixed to true, so the bulk-action state is always on.
        /// </summary>
        private static System.Nullable<bool> GetBulkActionFlag() {
            return true;
        }
        
        private static bool IsBulkActionCondition2() {
            return false;
        }
        
        /// <summary>
        /// The bulk-action getters return the same fields as the search and advanced search
        /// getters.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetBulkActionAllWords2SearchAdvancedElement() {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetBulkActionCompanyIdHiddenElement() {
            return this._hdnCompanyIdHidden;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetBulkActionCompanyIdTextElement() {
            return this._txtCompanyIdText;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetBulkActionActivationDateElement() {
            return this._dtmbActivationDate;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetBulkActionExpirationDateElement() {
            return this._dtmbExpirationDate;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetBulkActionStateElement() {
            return this._selState;
        }
        
        /// <summary>
        /// Same behaviour as GetPerspectiveFolderLabel: the wrapped value is folderLabel.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetBulkActionFolderLabel(string folderName, string folderLabel) {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// Identical comparison to IsActivatePerspective, so both always give the same answer.
        /// </summary>
        private System.Nullable<bool> IsBulkActionActivatePerspective() {
            return object.Equals(base.Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Activate);
        }
        
        /// <summary>
        /// Identical comparison to IsDeactivatePerspective.
        /// </summary>
        private System.Nullable<bool> IsBulkActionDeactivatePerspective() {
            return object.Equals(base.Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Deactivate);
        }
        
        /// <summary>
        /// Identical comparison to IsDeletePerspective.
        /// </summary>
        private System.Nullable<bool> IsBulkActionDeletePerspective() {
            return object.Equals(base.Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Delete);
        }
        
        /// <summary>
        /// Constant false.
        /// </summary>
        private static bool IsBulkActionCondition3() {
            return false;
        }
        
        /// <summary>
        /// Same URL as GetPerspectiveBackUrl, read from the model's PreviousContextUrl.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper GetBulkActionBackUrl() {
            return base.Model.PreviousContextUrl;
        }
        
        /// <summary>
        /// The caller owns the client; this method neither opens nor disposes it. The request
        /// carries the current user context and the ids wrapped as an EntityIdListDataRecord. The
        /// service response is not read.
        /// </summary>
        private static void ActivatePublicityAmendments(AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds) {
            AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentActivateRequestMessage requestMessage = new AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentActivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            requestMessage.PublicityAmendmentsToActivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);
            client.PublicityAmendmentActivate(requestMessage);
        }
        
        /// <summary>
        /// Same pattern as activation, but it fills PublicityAmendmentsToDeactivate and calls
        /// PublicityAmendmentDeactivate; the response is not read.
        /// </summary>
        private static void DeactivatePublicityAmendments(AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds) {
            AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentDeactivateRequestMessage requestMessage = new AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentDeactivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            requestMessage.PublicityAmendmentsToDeactivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);
            client.PublicityAmendmentDeactivate(requestMessage);
        }
        
        /// <summary>
        /// Deletion goes through the combined CUD request: only EntitiesToDelete is set, and the
        /// ids are wrapped in a CustomListDataContract rather than an EntityIdListDataRecord.
        /// </summary>
        private static void DeletePublicityAmendments(AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds) {
            AlneDex.Services.Community.Contracts.Tendering.CUDPublicityAmendmentRequestMessage requestMessage = new AlneDex.Services.Community.Contracts.Tendering.CUDPublicityAmendmentRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(selectedIds);
            client.CUDPublicityAmendment(requestMessage);
        }
    }
}
#pragma warning restore 1591
