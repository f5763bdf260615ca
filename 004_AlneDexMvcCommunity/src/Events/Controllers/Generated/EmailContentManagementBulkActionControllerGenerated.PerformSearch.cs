/*
 * Runs an email content search through the events service and keeps the selected results apart
 * from the rest for bulk actions. PerformSearch builds a request with the current user context,
 * fills and validates its query parameters, and calls the service only when validation passes. It
 * then stores the adapted result tree in the model's MatchingResult, either replacing it or
 * merging it with the existing tree. GetSelectedEmailContents later reads that tree and the
 * model's selection to return the chosen ids and the tree with those nodes removed.
 */
#region

using System.Linq;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using EventsModelsAdapter = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter;

#endregion

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailContentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailContentManagementBulkActionModel>
    {
        #region Protected Methods

        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before validation, so it stays true even when the parameters are
            // rejected and no request is sent.
            Model.SearchExecuted.Value = true;

            // The using block disposes the client once the search completes, and also when the
            // service call throws.
            using (EventsServiceClient client = new EventsServiceClient())
            {
                CustomListDataContract<EmailContentIndexedSearchQueryResultSetDataContract> matchingResult = null;

                EmailContentIndexedSearchRequestMessage request = new EmailContentIndexedSearchRequestMessage(UserContext.CurrentUserContext);
                request.QueryParameters = new EmailContentIndexedSearchQueryParametersDataContract();

                // The parameters must be filled before validation, because
                // ValidateSearchParameters checks this same object.
                FillQueryParameters(request.QueryParameters);

                bool isSearchValid = ValidateSearchParameters(request.QueryParameters);

                // On invalid input no service call is made and MatchingResult keeps its previous
                // value.
                if (isSearchValid)
                {
                    EmailContentIndexedSearchResponseMessage response = client.EmailContentIndexedSearch(request);
                    matchingResult = response.QueryResult;

                    if (!mantainPreviousValues)
                    {
                        //Nullify the parent node so that the value passed is used to populate the list
                        Model.MatchingResult.Value = EventsModelsAdapter.Transform(null, matchingResult);
                    }
                    else
                    {
                        // Passing the current tree as the parent lets the adapter combine the new
                        // results with the values already shown.
                        Model.MatchingResult.Value = EventsModelsAdapter.Transform(Model.MatchingResult.Value, matchingResult);
                    }
                }
            }
        }
        /// <summary>
        /// Each selected entry gives one id, in selection order, and the node whose Id equals that
        /// id is removed from the tree.
        /// </summary>
        protected virtual void GetSelectedEmailContents(out CustomList<long> selectedIds, out NodeBase<EmailContentIndexedSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();
            // The tree starts as the model's current results, and nodes are removed from it in the
            // loop below.
            remainingResults = Model.MatchingResult.Value;

            //Retrieve the selected email contents ids
            for (int i = 0; i < Model.EmailContentsSelected.Value.Count(); i++)
            {
                double currentPage = Model.PageNumber.Value.Value;
                int pageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                int actualLocation = i;
                selectedIds.Add(Model.EmailContentsSelected.Value[i].Value.Value);
                // When no result has a matching Id, FirstOrDefault returns null, and that null is
                // what RemoveChildNode receives.
                remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == Model.EmailContentsSelected.Value[i].Value.Value));
            }
        }

        #endregion

        #region Nested Types

        /// <summary>
        /// The members have fixed explicit values 0, 1 and 2, so the numbers stay the same if the
        /// members are reordered.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back = 0,
            TopDelete = 1,
            ClosePopUp = 2,
        }

        /// <summary>
        /// The signature pairs an open service client with the collected ids, so one service
        /// operation can be passed in and applied to the whole selection.
        /// </summary>
        protected delegate void ServiceInvoker(EventsServiceClient client, CustomList<long> selectedIds);

        #endregion
    }
}
