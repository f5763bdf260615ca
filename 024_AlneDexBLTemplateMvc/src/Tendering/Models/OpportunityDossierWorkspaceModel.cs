/*
 * Builds tender-opportunity search queries from the workspace model's filter fields and runs them
 * through the tendering service. GetSearchParameters gathers the filter state, the viewed-by and
 * replied-by user lists and a sort order mapped by GetOrderParam into a query data contract. It
 * converts that contract to a model, stores it in SearchParameters and returns it.
 * GetOpportunityDossiersListToRender takes such a stored model, converts it back to a contract,
 * sends it to the service and returns the result list, so the parameters must be built first. The
 * other classes are thin concrete subclasses of the generated value node, collection and validator
 * bases.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Xml.Serialization;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.References.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Marketplace.Contracts.References;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;


    [Serializable]
    public class OpportunityDossierWorkspaceModel : OpportunityDossierWorkspaceModelGenerated
    {
        /// <summary>
        /// Both nullable arguments go unchanged to the generated base, which owns their handling.
        /// </summary>
        public OpportunityDossierWorkspaceModel(OpportunityDossierWorkspaceInitActionEnum? initAction, OpportunityDossierWorkspacePerspectiveEnum? initPerspective):base(initAction, initPerspective)
        {
            
        }

        #region Search

        /// <summary>
        /// The paging window is inclusive: startIndex 20 with chunkSize 10 gives StartIdx 20 and
        /// EndIdx 29. Calling this overwrites SearchParameters.Value and, through GetOrderParam,
        /// resets OnlyShowReplyDeadlineInFuture to false.
        /// </summary>
        public OpportunityDossierWorkspaceSearchQueryParametersModel GetSearchParameters(UserContext currentUserContext, int startIndex, int chunkSize)
        {
            // The list stays null when the user list is absent or has no children, so no viewed-by
            // filter is sent instead of an empty one.
            StringListDataRecord viewedByUsers = null;
            if (ViewedByUserList != null && ViewedByUserList.Value != null && ViewedByUserList.Value.ChildNodesCount > 0)
            {
                viewedByUsers = new StringListDataRecord();
                foreach (UserRefModelValueNode viewedByUserValueNode in ViewedByUserList.Value)
                {
                    // Viewed-by entries use each user's UserCode.
                    viewedByUsers.Add(viewedByUserValueNode.Value.UserCode.Value);
                }
            }
            StringListDataRecord repliedByUsers = null;
            if (RepliedByUserList != null && RepliedByUserList.Value != null && RepliedByUserList.Value.ChildNodesCount > 0)
            {
                repliedByUsers = new StringListDataRecord();
                foreach (UserRefModelValueNode repliedByUserValueNode in RepliedByUserList.Value)
                {
                    // Replied-by entries use the user's numeric Id as a string, unlike the
                    // viewed-by list, although both go into fields named UserCodes.
                    repliedByUsers.Add(repliedByUserValueNode.Value.Id.Value.ToString());
                }
            }

            using (TenderingServiceClient soaClient = new TenderingServiceClient())
            {
                OpportunityDossierWorkspaceSearchRequestMessage searchRequestMessage = new OpportunityDossierWorkspaceSearchRequestMessage(currentUserContext);
                // Each free-text filter is trimmed and wrapped in percent signs for wildcard
                // matching, so " bridge " becomes "%bridge%". An unset text filter becomes null.
                // An unset folder view falls back to the name of GeneralViewApp. An unset filter
                // falls back to the enum value 0.
                searchRequestMessage.QueryParameters = new OpportunityDossierWorkspaceSearchQueryParametersDataContract()
                {
                    DueDateForReceivingReplies = null,
                    ReplyDeadlineFrom = ReplyDeadlineFromToSearch.Value,
                    ReplyDeadlineTo = ReplyDeadlineToToSearch.Value,
                    State = StateToSearch.HasValue ? StateToSearch.Value : null,
                    UserCode = currentUserContext.GetUserCode(),
                    FolderViewValue = FolderViewState.HasValue ? FolderViewState.Value : OpportunityDossierWorkspaceFixedViewsDataContract.GeneralViewApp.ToString(),
                    CreateDateFrom = CreateDateFromToSearch.Value,
                    CreateDateTo = CreateDateToToSearch.Value,
                    Description = DescriptionToSearch.HasValue ? string.Format("%{0}%", DescriptionToSearch.Value.Trim()) : null,
                    Name = NameToSearch.HasValue ? string.Format("%{0}%", NameToSearch.Value.Trim()) : null,
                    AllWords2Search = GlobalKeyword.Value,
                    OrderParam = GetOrderParam(),
                    ProcedureProfileType = ProcedureProfileToSearchUniqueName.Value,
                    StartIdx = startIndex,
                    BuyerCompanyName = BuyerToSearch.HasValue ? string.Format("%{0}%", BuyerToSearch.Value.Trim()) : null,
                    CompanyCode = currentUserContext.GetCompanyCode(),
                    EndIdx = startIndex + chunkSize - 1,
                    FilteringState = (OpportunityDossierWorkspaceFilteringDataContract?)(SelectedFilter.HasValue ? SelectedFilter.Value.Value : 0),
                    Location = LocationToSearch.HasValue ? string.Format("%{0}%", LocationToSearch.Value.Trim()) : null,
                    Reference = ReferenceToSearch.HasValue ? string.Format("%{0}%", ReferenceToSearch.Value.Trim()) : null,
                    ViewedByUserCodes = viewedByUsers,
                    RepliedByUserCodes = repliedByUsers
                };

                // Transform with a null first argument turns the contract into a model. Storing it
                // keeps the latest query on the model for later result requests.
                SearchParameters.Value = TenderingModelsAdapter.Transform(null, searchRequestMessage.QueryParameters);

                return SearchParameters.Value;
            }
        }

        /// <summary>
        /// Maps the selected UI sort to the service's order parameter. Each of the seven known sort
        /// values has a matching order value. An unset or unmatched sort falls through to
        /// DUE_DATE_DESC.
        /// </summary>
        private OpportunityDossierWorkspaceSearchOrderParamDataContract GetOrderParam()
        {
            // This reset runs on every call, before the sort is examined and whatever sort is
            // selected.
            this.OnlyShowReplyDeadlineInFuture.Value = false;
            switch (SelectedSort.Value)
            {
                case OpportunityDossierWorkspaceSortingDataContract.OPPORTUNITY_DOSSIER_WORKSPACE_SORTING_NAME_ASC:
                    return OpportunityDossierWorkspaceSearchOrderParamDataContract.NAME_ASC;
                case OpportunityDossierWorkspaceSortingDataContract.OPPORTUNITY_DOSSIER_WORKSPACE_SORTING_NAME_DESC:
                    return OpportunityDossierWorkspaceSearchOrderParamDataContract.NAME_DESC;
                case OpportunityDossierWorkspaceSortingDataContract.OPPORTUNITY_DOSSIER_WORKSPACE_SORTING_DUE_DATE_ASC:
                    return OpportunityDossierWorkspaceSearchOrderParamDataContract.DUE_DATE_ASC;
                case OpportunityDossierWorkspaceSortingDataContract.OPPORTUNITY_DOSSIER_WORKSPACE_SORTING_DUE_DATE_DESC:
                    return OpportunityDossierWorkspaceSearchOrderParamDataContract.DUE_DATE_DESC;
                case OpportunityDossierWorkspaceSortingDataContract.OPPORTUNITY_DOSSIER_WORKSPACE_SORTING_CREATE_DATE_ASC:
                    return OpportunityDossierWorkspaceSearchOrderParamDataContract.CREATE_DATE_ASC;
                case OpportunityDossierWorkspaceSortingDataContract.OPPORTUNITY_DOSSIER_WORKSPACE_SORTING_CREATE_DATE_DESC:
                    return OpportunityDossierWorkspaceSearchOrderParamDataContract.CREATE_DATE_DESC;
                case OpportunityDossierWorkspaceSortingDataContract.OPPORTUNITY_DOSSIER_WORKSPACE_SORTING_RELEVANCE:
                    return OpportunityDossierWorkspaceSearchOrderParamDataContract.RELEVANCE;
            }

            // This is also the default when no sort has been chosen.
            return OpportunityDossierWorkspaceSearchOrderParamDataContract.DUE_DATE_DESC;
        }

        /// <summary>
        /// Static, so it reads the ambient UserContext.CurrentUserContext rather than a passed-in
        /// context. It opens one service client per call, and the using block disposes it.
        /// </summary>
        public static CustomListDataContract<OpportunityDossierWorkspaceSearchQueryResultSetDataContract> GetOpportunityDossiersListToRender(OpportunityDossierWorkspaceSearchQueryParametersModel searchParameters)
        {
            using (TenderingServiceClient soaClient = new TenderingServiceClient())
            {
                OpportunityDossierWorkspaceSearchRequestMessage soaRequestMessage = 
                    new OpportunityDossierWorkspaceSearchRequestMessage(
                        UserContext.CurrentUserContext);

                // This is the reverse of the Transform in GetSearchParameters, turning the stored
                // model back into the service's query contract.
                soaRequestMessage.QueryParameters = TenderingModelsAdapter.Transform(searchParameters);
                
                var soaResponseMessage =
                    soaClient.OpportunityDossierWorkspaceSearch(
                        soaRequestMessage);

                // The service's result list is returned as is, with no mapping to view models
                // here.
                return soaResponseMessage.QueryResult;
            }
        }

        #endregion
    }

    /// <summary>
    /// Concrete value node that wraps one workspace model, with both constructors passing straight
    /// to the generated base.
    /// </summary>
    [Serializable]
    public class OpportunityDossierWorkspaceModelValueNode : OpportunityDossierWorkspaceModelValueNodeGenerated
    {
        public OpportunityDossierWorkspaceModelValueNode() : base()
        {
        }

        public OpportunityDossierWorkspaceModelValueNode(OpportunityDossierWorkspaceModel value) 
            : base(value)
        {
        }
    }

    /// <summary>
    /// Concrete collection that holds workspace models as child nodes.
    /// </summary>
    [Serializable]
    public class OpportunityDossierWorkspaceModelCollection : OpportunityDossierWorkspaceModelCollectionGenerated
    {
        public OpportunityDossierWorkspaceModelCollection() : base()
        {
        }
    }

    /// <summary>
    /// Concrete collection of workspace value nodes.
    /// </summary>
    [Serializable]
    public class OpportunityDossierWorkspaceModelValueNodeCollectionValueNode : OpportunityDossierWorkspaceModelValueNodeCollectionValueNodeGenerated
    {
        public OpportunityDossierWorkspaceModelValueNodeCollectionValueNode() : base()
        {
        }
    }

    /// <summary>
    /// Concrete validator that inherits the generated OnValidate, which accepts every workspace
    /// model.
    /// </summary>
    [Serializable]
    public class OpportunityDossierWorkspaceModelValidator : OpportunityDossierWorkspaceModelValidatorGenerated
    {
        public OpportunityDossierWorkspaceModelValidator() : base()
        {
        }
    }
}
