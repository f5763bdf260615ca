/*
 * Turns the workspace filter fields into a dossier search query and runs it. GetSearchParameters
 * gathers the selected user codes, the filter choice, wildcard text patterns, ranges, paging
 * bounds and the sort order from GetOrderParam into a data contract. It converts that contract to
 * a model and stores it in SearchParameters. The static GetBuyerDossiersListToRender takes such a
 * model, first resolves any global keyword to dossier ids through Elasticsearch, then sends the
 * query to the tendering service and returns its result set. GetOrderParam also writes
 * OnlyShowReplyDeadlineInFuture, so it must run before that flag is read.
 */
using System;
using System.Configuration;
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.ElasticSearch;
using Fenlalio.CommonLibrary.Entities.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Defines the model which represents the tree of data presented in BuyerDossierWorkspaceModel Mvc view.
    /// </summary>
    [Serializable]
    public class BuyerDossierWorkspaceModel : BuyerDossierWorkspaceModelGenerated
    {
        #region Constructors
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="initAction">The init action enum </param>
        /// <param name="initPerspective">The init perspective enum </param>
        public BuyerDossierWorkspaceModel(BuyerDossierWorkspaceInitActionEnum? initAction, BuyerDossierWorkspacePerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {

        }
        #endregion

        /// <summary>
        /// Gets the search parameters.
        /// </summary>
        /// <param name="currentUserContext">Context of the current user.</param>
        /// <param name="startIndex">The start index.</param>
        /// <param name="chunkSize">Size of the chunk.</param>
        /// <returns></returns>
        public BuyerDossierWorkspaceSearchQueryParametersModel GetSearchParameters(UserContext currentUserContext, int startIndex, int chunkSize)
        {
            // Both lists stay null unless at least one user was picked, so an empty selection
            // sends no user restriction at all rather than an empty one.
            StringListDataRecord createdByUserCodes = null;
            StringListDataRecord publishedByUserCodes = null;

            if (this.CreateByUserList != null && this.CreateByUserList.Value != null && this.CreateByUserList.Value.ChildNodesCount > 0)
            {
                createdByUserCodes = new StringListDataRecord();

                // Only each node's user code value is collected; the rest of the user reference is
                // not sent.
                foreach (UserRefModelValueNode userRefModelValueNode in this.CreateByUserList.Value)
                {
                    createdByUserCodes.Add(userRefModelValueNode.Value.UserCode.Value);
                }
            }

            if (this.PublishedByUserList != null && this.PublishedByUserList.Value != null && this.PublishedByUserList.Value.ChildNodesCount > 0)
            {
                publishedByUserCodes = new StringListDataRecord();

                foreach (UserRefModelValueNode userRefModelValueNode in this.PublishedByUserList.Value)
                {
                    publishedByUserCodes.Add(userRefModelValueNode.Value.UserCode.Value);
                }
            }

            using (TenderingServiceClient serviceClient = new TenderingServiceClient())
            {
                // MyDossier restricts the search to the current user; InvitedDossier sets both
                // flags, restricting to the current user and also to the logged company. No
                // selected filter, or any other value, leaves both false and both filters null.
                bool isMyDossier = false;
                bool isSearchingInvited = false;

                if (this.SelectedFilter.HasValue)
                {
                    if (this.SelectedFilter.Value == (int)FilterTypeEnum.InvitedDossier)
                    {
                        isSearchingInvited = true;
                        isMyDossier = true;
                    }

                    if (this.SelectedFilter.Value == (int)FilterTypeEnum.MyDossier)
                    {
                        isMyDossier = true;
                    }
                }

                BuyerDossierWorkspaceSearchRequestMessage request = new BuyerDossierWorkspaceSearchRequestMessage(currentUserContext);
                // Initializer members are assigned in written order, so GetOrderParam runs before
                // OnlyShowReplyDeadlineInFuture is read, and the flag it sets is what gets sent.
                // Text fields are trimmed and wrapped as contains-patterns, e.g. "  abc " becomes
                // "%abc%"; absent ones go as null. The index range is inclusive: startIndex 20
                // with chunkSize 10 gives StartIdx 20 and EndIdx 29.
                request.QueryParameters = new BuyerDossierWorkspaceSearchQueryParametersDataContract
                {
                    LoggedCompanyCode = currentUserContext.GetCompanyCode(),
                    UserCode = currentUserContext.GetUserCode(),
                    UserCodeFilter = isMyDossier? currentUserContext.GetUserCode() : null,
                    LoggedCompanyCodeFilter = isSearchingInvited? currentUserContext.GetCompanyCode() : null,

                    BaseState = StateToSearch.Value,
                    BusinessOperationId = BusinessOperationToSearchId.Value,
                    CreateDateFrom = this.CreateDateFromToSearch.Value,
                    CreateDateTo = this.CreateDateToToSearch.Value,
                    CreatedByUserCodes = createdByUserCodes,
                    Description = this.DescriptionToSearch.HasValue ? string.Format("%{0}%", this.DescriptionToSearch.Value.Trim()) : null,
                    Name = this.NameToSearch.HasValue ? string.Format("%{0}%", this.NameToSearch.Value.Trim()) : null,
                    ProcedureProfileType = this.ProcedureProfileToSearchUniqueName.Value,
                    PublishedByUserCodes = publishedByUserCodes,
                    Reference = this.ReferenceToSearch.HasValue ? string.Format("%{0}%", this.ReferenceToSearch.Value.Trim()) : null,
                    TotalRepliesFrom = this.RepliesNumberFromToSearch.Value,
                    TotalRepliesTo = this.RepliesNumberToToSearch.Value,

                    AllWords2Search = this.GlobalKeyword.Value,
                    OrderParam = this.GetOrderParam(),
                    ForDelete = this.ShowDeleteOptions.Value.Value,
                    OnlyShowReplyDeadlineInFuture = this.OnlyShowReplyDeadlineInFuture.Value,

                    StartIdx = (long)startIndex,
                    EndIdx = (long)(startIndex + chunkSize - 1),
                    
                };

                // The contract is converted back into a model and kept in SearchParameters; the
                // same stored object is returned.
                this.SearchParameters.Value = TenderingModelsAdapter.Transform(null, request.QueryParameters);

                return this.SearchParameters.Value;
            }
        }

        /// <summary>
        /// Derives ordering for sorting filter..
        /// </summary>
        private BuyerDossierWorkspaceSearchOrderParamDataContract GetOrderParam()
        {
            // Cleared first so the flag ends true only for the reply deadline ascending sort and
            // false for every other one.
            this.OnlyShowReplyDeadlineInFuture.Value = false;

            switch (this.SelectedSort.Value)
            {
                case BuyerDossierWorkspaceSortingDataContract.ReferenceAsc:
                    return BuyerDossierWorkspaceSearchOrderParamDataContract.ReferenceAsc;
                case BuyerDossierWorkspaceSortingDataContract.ReferenceDesc:
                    return BuyerDossierWorkspaceSearchOrderParamDataContract.ReferenceDesc;
                case BuyerDossierWorkspaceSortingDataContract.CreateDateAsc:
                    return BuyerDossierWorkspaceSearchOrderParamDataContract.CreateDateAsc;
                case BuyerDossierWorkspaceSortingDataContract.ReplyDeadlineAsc:
                    this.OnlyShowReplyDeadlineInFuture.Value = true;
                    return BuyerDossierWorkspaceSearchOrderParamDataContract.ReplyDeadlineAsc;
                case BuyerDossierWorkspaceSortingDataContract.CreateDateDesc:
                    return BuyerDossierWorkspaceSearchOrderParamDataContract.CreateDateDesc;
                case BuyerDossierWorkspaceSortingDataContract.NameAsc:
                    return BuyerDossierWorkspaceSearchOrderParamDataContract.NameAsc;
                case BuyerDossierWorkspaceSortingDataContract.NameDesc:
                    return BuyerDossierWorkspaceSearchOrderParamDataContract.NameDesc;
                // Any sort value not matched above falls back to reference ascending, as does
                // ReferenceAsc itself.
                default:
                    return BuyerDossierWorkspaceSearchOrderParamDataContract.ReferenceAsc;
            }
        }

        /// <summary>
        /// Gets the buyer dossiers list to render.
        /// </summary>
        /// <param name="searchParameters">The search parameters.</param>
        /// <returns></returns>
        public static CustomListDataContract<BuyerDossierWorkspaceSearchQueryResultSetDataContract> GetBuyerDossiersListToRender(
            BuyerDossierWorkspaceSearchQueryParametersModel searchParameters)
        {
            // Stays null when there is no global keyword or the search returns null; a null list
            // means no id restriction is added to the request.
            long[] buyerDossierIds = null;

            if (!string.IsNullOrEmpty(searchParameters.AllWords2Search))
            {
                string esUrl = ConfigurationManager.AppSettings["ElasticSearchUrl"].ToString();

                // The keyword is matched against the Name, Reference and Description fields of
                // buyer dossier documents. The result cap is DefaultGridPageSize times 200, e.g.
                // 25 gives 5000. int.Parse throws if that setting is missing or not a number.
                SearchParameters param = new SearchParameters()
                {
                    ConnectionString = esUrl,
                    Term = searchParameters.AllWords2Search,
                    Index = ElasticSearchDocumentType.BuyerDossier,
                    
                    Size = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]) * 200,
                    DocumentFields = new string[] { "Name", "Reference", "Description" }
                };

                buyerDossierIds = ElasticSearchHelper.SearchIdentifiers(param);

                // When ids came back, the keyword is cleared on the caller's parameters object
                // before conversion, so the service filters by the ids rather than by the keyword;
                // this change stays visible to the caller.
                if (buyerDossierIds != null)
                {
                    searchParameters.AllWords2Search.Value = null;
                }
            }

            using (TenderingServiceClient serviceClient = new TenderingServiceClient())
            {
                // Being static, the method takes the user context from
                // UserContext.CurrentUserContext rather than from an instance.
                BuyerDossierWorkspaceSearchRequestMessage request = new BuyerDossierWorkspaceSearchRequestMessage(UserContext.CurrentUserContext);
                request.QueryParameters = TenderingModelsAdapter.Transform(searchParameters);

                // If Elasticsearch returned null, the keyword remains in the parameters and goes
                // to the service unchanged.
                if(buyerDossierIds != null)
                {
                    request.QueryParameters.BuyerDossierIds = new EntityIdListDataRecord(buyerDossierIds);
                }

                // The response's QueryResult is returned as is, with no further paging or
                // filtering here.
                BuyerDossierWorkspaceSearchResponseMessage response = serviceClient.BuyerDossierWorkspaceSearch(request);

                return response.QueryResult;
            }
        }
    }
}
