/*
 * Runs the opportunity dossier search and its result display on top of a generated base
 * controller, and manages the list of "viewed by" users used as a filter. A search first asks the
 * community tendering service for contract notices whose reply deadline falls in the requested
 * range. It then runs the base search, whose query parameters this class extends, looks up the
 * company's access to each contract notice in the results, and fills each row's reply deadline.
 * The row getters use the access list on the model to decide whether buyer name, request name and
 * reference are shown or replaced by "N/A". State is shared through the Model and the
 * DueDateForRecievingRespliesFilled field, so the order of calls inside PerformSearch matters.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web.Mvc;
    using System.Web.UI;
    
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib.Context;
    using Fenlalio.CommonLibrary.MvcLib.Html;
    using Fenlalio.CommonLibrary.MvcLib.Entities;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Json;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Mvc;

    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc.Client.Models;
    using Fenlalio.ReferenceData.Mvc;

    using Fenlalio.BI.MvcLib;

    using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Enums;
	using Fenlalio.CommonLibrary.Services.Contracts.Business;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase;


    
    using AlneDex.Archive.Client;
    using AlneDex.CommonBusiness.Mvc.Controllers;


	using AlneDex.ProcurementProcedureProfile;

    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    using AlneDex.ProcurementProcedureDocuments.MetaModel;

    using AlneDex.Mvc.Community.References;
	
	using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;

    using AlneDex.Services.Marketplace.Contracts.Common;
    using AlneDex.Services.Marketplace.Contracts.Common.Generated;
	using AlneDex.Services.Marketplace.Contracts.Tendering;

	using AlneDex.Services.Marketplace.Contracts.Community;
	using AlneDex.Services.Marketplace.Contracts.Marketplace;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
	using AlneDex.Services.Marketplace.Contracts.Users;

    using AlneDex.Mvc.Marketplace.ServicesPlatform;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Marketplace.Users.Models;
    using AlneDex.Mvc.Marketplace.References.Models;

    using System.Xml.Linq;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

    public class OpportunityDossierManagementController : OpportunityDossierManagementControllerGenerated
    {
        /// <summary>
        /// Set to true by PerformAdvanceSearchReplySubmissionDeadlineFrom whenever a reply-deadline
        /// bound is present; because the field is private and this class never sets it back to
        /// false, it stays true for the rest of this controller instance's life. PerformSearch
        /// reads it to decide whether to run the base search and where reply deadlines come from.
        /// </summary>
        private bool DueDateForRecievingRespliesFilled = false;


        /// <summary>
        /// Handles the initial load: reply deadlines are written onto the raw result data contracts
        /// before base.FillModel runs, so anything the base builds from those items already sees
        /// them. The access lookup runs after base.FillModel because it reads Model.MatchingResult,
        /// which the base fills.
        /// </summary>
        protected override void FillModel(InitOpportunityDossierManagementModelResponseMessage resp)
        {
            // Skips the service call when the initial response has no matching items, including
            // when the result or its item list is null.
            if (resp.MatchingResult != null && resp.MatchingResult.Items != null && resp.MatchingResult.Items.Count > 0)
            {
                this.GetDueDateForReceivingReplies(resp.MatchingResult.Items);
            }

            base.FillModel(resp);
            // Runs even when there are no results; in that case it only leaves an empty access
            // list on the model.
            this.PerformHasAccessToContractNoticeSearch();
        }

        /// <summary>
        /// Builds Model.ContractNoticeAccessList for the current results with one service call,
        /// using the current company code and the distinct contract notice identifiers.
        /// GetBuyerName, GetRequestName and GetRequestReference look rows up in this list, so it
        /// must be rebuilt after every change to MatchingResult.
        /// </summary>
        private void PerformHasAccessToContractNoticeSearch()
        {
            // Starts from an empty list so that a search with no results, or no identifiers,
            // leaves no access entries from an earlier search behind.
            Model.ContractNoticeAccessList.Value = new NodeBase<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode>();
            
            List<string> UniqueIdentifiers = new List<string>();
            if ((this.Model.MatchingResult != null) && (this.Model.MatchingResult.Value != null) &&
                (this.Model.MatchingResult.Value.ChildNodesCount > 0))
            {
                foreach (OpportunityDossierSearchQueryResultSetModelValueNode item in this.Model.MatchingResult.Value)
                {
                    // Blank identifiers are dropped and repeats are added once; for example, rows
                    // referencing A, A, B, blank and C send the request [A, B, C].
                    if (!String.IsNullOrWhiteSpace(item.Value.ContractNoticeUniqueIdentifier.Value)) { UniqueIdentifiers.AddIfNew(item.Value.ContractNoticeUniqueIdentifier.Value); }
                }

                // When no row carries an identifier, no request is sent and the list stays empty,
                // so every row falls into the getters' "no entry" branch.
                if (UniqueIdentifiers.Count > 0)
                {
                    ContractNoticeAccessListByCompanyCodeAndContractNoticeRequestMessage req = new ContractNoticeAccessListByCompanyCodeAndContractNoticeRequestMessage(this.CurrentUserContext);
                    req.QueryParameters = new ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersDataContract();
                    req.QueryParameters.CompanyCode = this.CurrentUserContext.GetCompanyCode();
                    req.QueryParameters.ListContractNoticesIdentifiers = new StringListDataRecord(UniqueIdentifiers);
                    ContractNoticeAccessListByCompanyCodeAndContractNoticeResponseMessage resp;

                    using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {
                        resp = tenderingClient.ContractNoticeAccessListByCompanyCodeAndContractNotice(req);
                    }

                    Model.ContractNoticeAccessList.Value = new NodeBase<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode>();
                    // Replaces the list again rather than appending to the one created above, so
                    // the list holds only entries from this response.
                    Model.ContractNoticeAccessList.Value.AddChildNodes(AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(null, resp.QueryResult));
                }
            }
        }

        /// <summary>
        /// Order matters here: the deadline pre-query sets ContractNotices and the flag, the base
        /// search reads them through FillQueryParameters, and the access lookup and deadline fill
        /// both need the new MatchingResult.
        /// </summary>
        public override void PerformSearch(bool mantainPreviousValues)
        {
            Model.SearchExecuted.Value = true;

            // Clears the results first, so a skipped base search shows an empty grid instead of
            // the previous results.
            this.Model.MatchingResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode>();

            this.PerformAdvanceSearchReplySubmissionDeadlineFrom();

            // The base search runs when no deadline filter was given, or when the deadline filter
            // matched at least one notice. Example: with a From date set and the service returning
            // no notices, the flag is true and ContractNotices is empty, so the search is skipped
            // and the result is empty. With three notices returned, the search runs and
            // FillQueryParameters limits it to those three identifiers.
            if (!this.DueDateForRecievingRespliesFilled || ((this.Model.ContractNotices.HasValue) &&
                (this.Model.ContractNotices.Value.ChildNodesCount > 0)))
            {
                base.PerformSearch(mantainPreviousValues);
            }

            if (((this.Model.MatchingResult.HasValue) && (this.Model.MatchingResult.Value.ChildNodesCount > 0)))
            {
                this.PerformHasAccessToContractNoticeSearch();

                // With a deadline filter, the notices fetched by the pre-query already carry their
                // reply deadlines, so no second service call is needed. Without one, the deadlines
                // are fetched for the identifiers in the results.
                if(this.DueDateForRecievingRespliesFilled)
                {
                    this.FillDueDateForReceivingRepliesFromContractNotices(this.Model.MatchingResult.Value);
                }
                else
                {
                    this.GetDueDateForReceivingReplies(this.Model.MatchingResult.Value);
                }
            }
        }

        /// <summary>
        /// The base fills the common parameters first; this override only adds to or overrides them
        /// afterwards.
        /// </summary>
        protected override void FillQueryParameters(OpportunityDossierSearchQueryParametersDataContract queryPrms)
        {
            List<string> uniqueIdentifiers;
            base.FillQueryParameters(queryPrms);
            // Only the MarketOpportunityDossiers perspective sets IsMarketOpp; for every other
            // perspective the flag keeps whatever the base assigned.
            switch (this.Model.CurrentPerspective)
            {

                case OpportunityDossierManagementPerspectiveEnum.MarketOpportunityDossiers:

                    queryPrms.IsMarketOpp = true;
                    break;


            }

            // Sends the codes of the users chosen in the "viewed by" grid. AddUserIfNew keeps that
            // list free of repeated codes.
            if (Model.SelectedViewedByUserCode.HasValue && Model.SelectedViewedByUserCode.Value.ChildNodesCount > 0)
            {
                uniqueIdentifiers = new List<string>();

                foreach (UserRefModelValueNode userCode in Model.SelectedViewedByUserCode.Value)
                {
                    uniqueIdentifiers.Add(userCode.Value.Code.Value);
                }

                queryPrms.ViewedByUserCodes = new StringListDataRecord(uniqueIdentifiers);
            }

            // ContractNotices is filled only by the reply-deadline pre-query, so this narrows the
            // search to notices whose deadline lies in the requested range.
            if (Model.ContractNotices.HasValue && Model.ContractNotices.Value.ChildNodesCount > 0)
            {
                uniqueIdentifiers = new List<string>();

                foreach (ContractNoticeModelValueNode cn in Model.ContractNotices.Value)
                {
                    uniqueIdentifiers.Add(cn.Value.UniqueIdentifier.Value);
                }

                queryPrms.ContractNoticeUniqueIdentifiers = new StringListDataRecord(uniqueIdentifiers);
            }
        }

        /// <summary>
        /// Returns one of three results. If the access entry says HasAccess is true, it returns the
        /// managing authority's company name. If an entry exists but HasAccess is null or false, a
        /// services-platform check decides between that name and "N/A". If the row's notice has no
        /// entry, it returns an empty string.
        /// </summary>
        protected override string GetBuyerName(object parameter0)
        {
            OpportunityDossierSearchQueryResultSetModelValueNode item = parameter0 as OpportunityDossierSearchQueryResultSetModelValueNode;

            ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode contractNoticeAccessItem = null;
            if ((this.Model.ContractNoticeAccessList != null) && 
                (this.Model.ContractNoticeAccessList.Value != null)) 
            {
                // Matches on the contract notice identifier and takes the first entry, so only one
                // access record per notice is used.
                contractNoticeAccessItem = this.Model.ContractNoticeAccessList.Value.FirstOrDefault(delegate(ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode inList)
                {
                    return inList.Value.ContractNoticeUniqueIdentifier.Value == item.Value.ContractNoticeUniqueIdentifier.Value;
                });
            }

            // A null HasAccess wrapper or a null value both count as no explicit access and lead
            // to the services-based check below.
            if ((contractNoticeAccessItem != null) && (contractNoticeAccessItem.Value.HasAccess != null) && 
                (contractNoticeAccessItem.Value.HasAccess.Value.GetValueOrDefault(false)))
            {
                return item.Value.ManagingAuthorityCompanyName.Value;
            }
            else if (contractNoticeAccessItem != null)
            {
                // Falls back to access granted through the company's services, judged from the
                // notice's procedure country, region, market and procedure profile name together
                // with the current company and portal.
                bool hasAccessBasedOnServices = ServicesPlatformHelper.Instance.HasAccessToContractNoticeBasedOnServices(this.CurrentUserContext.CurrentCompanyCode, CommonSettings.PortalCode, 
                    contractNoticeAccessItem.Value.ProcedureCountryCode.Value, contractNoticeAccessItem.Value.RegionCode.Value, contractNoticeAccessItem.Value.ContractNoticeMarket.Value, contractNoticeAccessItem.Value.ProcedureProfileName.Value, out bool result);

                if (hasAccessBasedOnServices)
                {
                    return item.Value.ManagingAuthorityCompanyName.Value;
                }
                else
                {
                    return "N/A";
                }
            }
            else
            {
                // Rows without an access entry (for example rows with no contract notice
                // identifier) show an empty buyer name rather than "N/A".
                return String.Empty;
            }

        }

        /// <summary>
        /// Follows the same three-way access decision as GetBuyerName, but returns the request name
        /// wrapper. When the row has no access entry it falls back to the row's own Name instead of
        /// an empty value.
        /// </summary>
        protected override IValueWrapper<string> GetRequestName(OpportunityDossierSearchQueryResultSetModelValueNode item)
        {
            ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode contractNoticeAccessItem = null;
            if ((this.Model.ContractNoticeAccessList != null) && 
                (this.Model.ContractNoticeAccessList.Value != null))
            {
                contractNoticeAccessItem = this.Model.ContractNoticeAccessList.Value.FirstOrDefault(delegate(ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode inList)
                {
                    return inList.Value.ContractNoticeUniqueIdentifier.Value == item.Value.ContractNoticeUniqueIdentifier.Value;
                });
            }

            if ((contractNoticeAccessItem != null) && (contractNoticeAccessItem.Value.HasAccess != null) && 
                (contractNoticeAccessItem.Value.HasAccess.Value.GetValueOrDefault(false)))
            {
                return item.Value.RequestName;
            }
            else if (contractNoticeAccessItem != null)
            {
                bool hasAccessBasedOnServices = ServicesPlatformHelper.Instance.HasAccessToContractNoticeBasedOnServices(this.CurrentUserContext.CurrentCompanyCode, CommonSettings.PortalCode, 
                    contractNoticeAccessItem.Value.ProcedureCountryCode.Value, contractNoticeAccessItem.Value.RegionCode.Value, contractNoticeAccessItem.Value.ContractNoticeMarket.Value, contractNoticeAccessItem.Value.ProcedureProfileName.Value, out bool result);

                if (hasAccessBasedOnServices)
                {
                    return item.Value.RequestName;
                }
                else
                {
                    // A new wrapper holding "N/A" is returned instead of the row's value, so the
                    // hidden name is not passed on.
                    return new StringValueWrapper("N/A");
                }                
            }
            else
            {
                return item.Value.Name;
            }
        }

        /// <summary>
        /// Follows the same three-way access decision as GetRequestName, returning the request
        /// reference. It falls back to the row's own Reference when the notice has no access entry.
        /// </summary>
        protected override IValueWrapper<string> GetRequestReference(OpportunityDossierSearchQueryResultSetModelValueNode item)
        {
            ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode contractNoticeAccessItem = null;
            if ((this.Model.ContractNoticeAccessList != null) && 
                (this.Model.ContractNoticeAccessList.Value != null))
            {
                contractNoticeAccessItem = this.Model.ContractNoticeAccessList.Value.FirstOrDefault(delegate(ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode inList)
                {
                    return inList.Value.ContractNoticeUniqueIdentifier.Value == item.Value.ContractNoticeUniqueIdentifier.Value;
                });
            }

            if ((contractNoticeAccessItem != null) && (contractNoticeAccessItem.Value.HasAccess != null) && 
                (contractNoticeAccessItem.Value.HasAccess.Value.GetValueOrDefault(false)))
            {
                return item.Value.RequestReference;
            }
            else if (contractNoticeAccessItem != null)
            {
                bool hasAccessBasedOnServices = ServicesPlatformHelper.Instance.HasAccessToContractNoticeBasedOnServices(this.CurrentUserContext.CurrentCompanyCode, CommonSettings.PortalCode, 
                    contractNoticeAccessItem.Value.ProcedureCountryCode.Value, contractNoticeAccessItem.Value.RegionCode.Value, contractNoticeAccessItem.Value.ContractNoticeMarket.Value, contractNoticeAccessItem.Value.ProcedureProfileName.Value, out bool result);

                if (hasAccessBasedOnServices)
                {
                    return item.Value.RequestReference;
                }
                else
                {
                    return new StringValueWrapper("N/A");
                }
            }
            else
            {
                return item.Value.Reference;
            }
        }

        /// <summary>
        /// Builds the label through ProcedureProfileHelper only when both the profile name and the
        /// profile document unique name have values. If either is missing, it uses the label
        /// already stored on the row.
        /// </summary>
        protected override IValueWrapper<string> GetProcedureProfileLabel(OpportunityDossierSearchQueryResultSetModelValueNode item)
        {
            var procedureProfileLabel = item.Value.ProcedureProfileName;
            var procedureProfileDocUniqueName = item.Value.ProfileDocUniqueName;

            if (procedureProfileLabel.HasValue && procedureProfileDocUniqueName.HasValue)
            {
                return AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureProfileHelper.GetProcedureLabel(procedureProfileLabel, procedureProfileDocUniqueName);
            }
            else
            {
                return item.Value.ProcedureProfileLabel;
            }
        }

        /// <summary>
        /// Fills Model.ContractNotices with the notices whose reply deadline lies within the search
        /// criteria's From/To bounds, and sets the flag that PerformSearch checks. When neither
        /// bound is set, it leaves an empty list and the flag untouched.
        /// </summary>
        private void PerformAdvanceSearchReplySubmissionDeadlineFrom()
        {
            // Reset on every search, so notices from an earlier deadline query never leak into
            // FillQueryParameters or the deadline fill.
            this.Model.ContractNotices.Value = new NodeBase<ContractNoticeModelValueNode>();

            if (this.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.HasValue || this.Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.HasValue)
            {
                ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesResponseMessage resp;
                using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                {
                    ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesRequestMessage req = new ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesRequestMessage(this.CurrentUserContext);
                    req.QueryParameters = new ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersDataContract();
                    req.QueryParameters.CompanyCode = this.CurrentUserContext.GetCompanyCode();
                    // Each bound is sent only when present, so a single From or To date gives an
                    // open-ended range on the other side.
                    if (this.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.HasValue)
                    {
                        req.QueryParameters.DueDateForRecievingRepliesFrom = this.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value;
                    }
                    if (this.Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.HasValue)
                    {
                        req.QueryParameters.DueDateForRecievingRepliesTo = this.Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value;
                    }

                    resp = client.ContractNoticeGetUniqueIdentifiersBetweenDueDateForReplies(req);
                }
                // An empty or null response leaves ContractNotices empty, which together with the
                // flag below makes PerformSearch skip the base search.
                if ((resp != null) && (resp.QueryResult != null) && (resp.QueryResult.Items != null) && (resp.QueryResult.Items.Count > 0))
                {
                    this.Model.ContractNotices.Value.AddChildNodes(AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(null, resp.QueryResult));
                }

                // Set even when no notice matched; this is how an empty deadline match turns into
                // an empty search result.
                this.DueDateForRecievingRespliesFilled = true;

            }
        }

        /// <summary>
        /// Groups result rows by contract notice identifier, so one notice's deadline reaches every
        /// row that refers to it, and fetches the deadlines with one call for all distinct
        /// identifiers. Example: rows r1 and r2 refer to A and r3 refers to B; the request sends
        /// [A, B], a reply "A → d1" sets d1 on r1 and r2, and r3 keeps its value if B is not
        /// returned.
        /// </summary>
        private void GetDueDateForReceivingReplies(NodeBase<OpportunityDossierSearchQueryResultSetModelValueNode> results)
        {
            Dictionary<string, List<OpportunityDossierSearchQueryResultSetModelValueNode>> uniqueIdentifiers = new Dictionary<string, List<OpportunityDossierSearchQueryResultSetModelValueNode>>();
            foreach (OpportunityDossierSearchQueryResultSetModelValueNode item in results.ChildNodes)
            {
                // Rows with a null or empty identifier are left out of both the request and the
                // update.
                if ((item.Value.ContractNoticeUniqueIdentifier != null) && (!string.IsNullOrEmpty(item.Value.ContractNoticeUniqueIdentifier.Value)))
                {
                    if (!uniqueIdentifiers.ContainsKey(item.Value.ContractNoticeUniqueIdentifier.Value))
                    {
                        uniqueIdentifiers.Add(item.Value.ContractNoticeUniqueIdentifier.Value, new List<OpportunityDossierSearchQueryResultSetModelValueNode>());
                    }

                    uniqueIdentifiers[item.Value.ContractNoticeUniqueIdentifier.Value].Add(item);
                }
            }

            if (uniqueIdentifiers.Count > 0)
            {
                ContractNoticeGetDueDateForReceivingRepliesResponseMessage resp = null;
                using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                {
                    ContractNoticeGetDueDateForReceivingRepliesRequestMessage req = new ContractNoticeGetDueDateForReceivingRepliesRequestMessage(this.CurrentUserContext);
                    req.QueryParameters = new ContractNoticeGetDueDateForReceivingRepliesQueryParametersDataContract();
                    req.QueryParameters.ListContractNoticesIdentifiers = new StringListDataRecord(uniqueIdentifiers.Keys);

                    resp = client.ContractNoticeGetDueDateForReceivingReplies(req); 
                }

                if ((resp != null) && (resp.QueryResult != null) && (resp.QueryResult.Items != null) && (resp.QueryResult.Items.Count > 0))
                {
                    foreach (ContractNoticeGetDueDateForReceivingRepliesQueryResultSetDataContract item in resp.QueryResult.Items)
                    {
                        // Looks up the row group by the identifier the service returned, so
                        // returned identifiers are expected to be among the keys that were sent.
                        uniqueIdentifiers[item.ContractNoticeUniqueIdentifier].ForEach(delegate(OpportunityDossierSearchQueryResultSetModelValueNode inList)
                        {
                            inList.Value.DueDateForReceivingReplies.Value = item.DueDateForReceiveingReplies;
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Same grouping and single service call as the node overload, but it works on the raw data
        /// contracts of the initial response, before they are turned into model nodes by
        /// base.FillModel.
        /// </summary>
        private void GetDueDateForReceivingReplies(CustomList<OpportunityDossierSearchQueryResultSetDataContract> results)
        {
            Dictionary<string, List<OpportunityDossierSearchQueryResultSetDataContract>> uniqueIdentifiers = new Dictionary<string, List<OpportunityDossierSearchQueryResultSetDataContract>>();
            foreach (OpportunityDossierSearchQueryResultSetDataContract item in results)
            {
                if ((item.ContractNoticeUniqueIdentifier != null) && (!string.IsNullOrEmpty(item.ContractNoticeUniqueIdentifier)))
                {
                    if (!uniqueIdentifiers.ContainsKey(item.ContractNoticeUniqueIdentifier))
                    {
                        uniqueIdentifiers.Add(item.ContractNoticeUniqueIdentifier, new List<OpportunityDossierSearchQueryResultSetDataContract>());
                    }

                    uniqueIdentifiers[item.ContractNoticeUniqueIdentifier].Add(item);
                }
            }

            if (uniqueIdentifiers.Count > 0)
            {
                ContractNoticeGetDueDateForReceivingRepliesResponseMessage resp = null;
                using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                {
                    ContractNoticeGetDueDateForReceivingRepliesRequestMessage req = new ContractNoticeGetDueDateForReceivingRepliesRequestMessage(this.CurrentUserContext);
                    req.QueryParameters = new ContractNoticeGetDueDateForReceivingRepliesQueryParametersDataContract();
                    req.QueryParameters.ListContractNoticesIdentifiers = new StringListDataRecord(uniqueIdentifiers.Keys);

                    resp = client.ContractNoticeGetDueDateForReceivingReplies(req);
                }

                if ((resp != null) && (resp.QueryResult != null) && (resp.QueryResult.Items != null) && (resp.QueryResult.Items.Count > 0))
                {
                    foreach (ContractNoticeGetDueDateForReceivingRepliesQueryResultSetDataContract item in resp.QueryResult.Items)
                    {
                        uniqueIdentifiers[item.ContractNoticeUniqueIdentifier].ForEach(delegate(OpportunityDossierSearchQueryResultSetDataContract inList)
                        {
                            inList.DueDateForReceivingReplies = item.DueDateForReceiveingReplies;
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Copies reply deadlines from the notices fetched by the deadline pre-query onto the
        /// matching result rows, instead of calling the service again. Rows whose identifier is not
        /// among those notices keep their current value.
        /// </summary>
        private void FillDueDateForReceivingRepliesFromContractNotices(NodeBase<OpportunityDossierSearchQueryResultSetModelValueNode> results)
        {
            // Does nothing when the pre-query produced no notices, for example when no deadline
            // bound was set.
            if (this.Model.ContractNotices.HasValue)
            {
                if (this.Model.ContractNotices.Value.ChildNodesCount > 0)
                {
                    Dictionary<string, List<OpportunityDossierSearchQueryResultSetModelValueNode>> uniqueIdentifiers = new Dictionary<string, List<OpportunityDossierSearchQueryResultSetModelValueNode>>();
                    foreach (OpportunityDossierSearchQueryResultSetModelValueNode item in results.ChildNodes)
                    {
                        if ((item.Value.ContractNoticeUniqueIdentifier != null) && (!string.IsNullOrEmpty(item.Value.ContractNoticeUniqueIdentifier.Value)))
                        {
                            if (!uniqueIdentifiers.ContainsKey(item.Value.ContractNoticeUniqueIdentifier.Value))
                            {
                                uniqueIdentifiers.Add(item.Value.ContractNoticeUniqueIdentifier.Value, new List<OpportunityDossierSearchQueryResultSetModelValueNode>());
                            }

                            uniqueIdentifiers[item.Value.ContractNoticeUniqueIdentifier.Value].Add(item);
                        }
                    }

                    if (uniqueIdentifiers.Count > 0)
                    {
                        // Walks the fetched notices rather than the rows, and uses the row groups
                        // to update every row that shares a notice's identifier.
                        foreach (var contractNotice in this.Model.ContractNotices.Value)
                        {
                            if (uniqueIdentifiers.ContainsKey(contractNotice.Value.UniqueIdentifier.Value))
                            {
                                uniqueIdentifiers[contractNotice.Value.UniqueIdentifier.Value].ForEach(delegate(OpportunityDossierSearchQueryResultSetModelValueNode inList)
                                {
                                    inList.Value.DueDateForReceivingReplies.Value = contractNotice.Value.DueDateForReceivingReplies.Value.Value;
                                });
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the "viewed by" users grid and its button table out of the cell between the search
        /// widget and the results grid and into the search widget's bottom section. Each is added
        /// to the widget and then removed from the cell, so it is rendered under one parent only.
        /// </summary>
        public override void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement()
        {
            base.InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement();
            // Both elements are initialized before being added, so the widget receives built
            // elements.
            this.InitializeSelectedViewedByUserCodeElement();
            InitializeSelectedViewedByUserCodeButtonsElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_grdSelectedViewedByUserCode);
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_tblSelectedViewedByUserCodeButtons);
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements.Remove(_grdSelectedViewedByUserCode);
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements.Remove(_tblSelectedViewedByUserCodeButtons);
        }

        /// <summary>
        /// Takes the user codes ticked in the user search popup, whose model is found by
        /// popupModelKey. For each code it finds the first user with that code in the popup's user
        /// list, copies its code and display name into a UserRefModel and adds it unless already
        /// selected. Ticked codes with no matching user are skipped. The response body is empty
        /// because the refreshed grid is sent through the element change instructions.
        /// </summary>
        public ActionResult AddUsers(string popupModelKey)
        {
            var model = GetModelInstance<UserSearchViewModel>(popupModelKey);
            foreach (StringValueNode item in model.SelectedItems.Value)
            {
                foreach (GetActiveUsersByCompanyCodeQueryResultSetModelValueNode user in model.Users.Value)
                {
                    if (user.Value.UserCode.Value.CompareTo(item.Value) == 0)
                    {
                        UserRefModel user1 = new UserRefModel();
                        user1.Code.Value = user.Value.UserCode.Value;
                        user1.DisplayName.Value = user.Value.UserDisplayName.Value;

                        this.AddUserIfNew(user1);
                        // Stops at the first matching user, so each ticked code adds at most one
                        // entry.
                        break;
                    }
                }
            }

            RefreshViewedByByUsersGrid();
            return new EmptyResult();
        }
        /// <summary>
        /// Rebuilds the selected-users grid from Model.SelectedViewedByUserCode, renders its HTML
        /// and writes the change instructions for that element into the same writer. Both AddUsers
        /// and RemoveViewedByUserCodeInternal call it after changing the selection.
        /// </summary>
        public void RefreshViewedByByUsersGrid()
        {
            InitializeSelectedViewedByUserCodeElement();
            using (HtmlTextWriter output = CreateHtmlTextWriter())
            {
                _grdSelectedViewedByUserCode.Render(output);
                WriteElementChangeInstructions(output, _grdSelectedViewedByUserCode, true, true, false, false);
            }
        }

        /// <summary>
        /// Adds the user to Model.SelectedViewedByUserCode unless a user with the same code is
        /// already there, creating the list on first use. Returns true only when the user was
        /// added.
        /// </summary>
        private bool AddUserIfNew(UserRefModel newUser)
        {
            UserRefModelValueNode user = new UserRefModelValueNode(newUser);
            bool exists = false;

            if (Model.SelectedViewedByUserCode.HasValue)
            {
                foreach (UserRefModelValueNode item in Model.SelectedViewedByUserCode.Value)
                {
                    if (user.Value.Code.Value.CompareTo(item.Value.Code.Value) == 0)
                    {
                        exists = true;
                        break;
                    }
                }
            }
            else
            {
                // With no list yet there is nothing to compare against, so the new list is created
                // and the user is then added below.
                Model.SelectedViewedByUserCode.Value = new NodeBase<UserRefModelValueNode>();
            }

            if (!exists)
            {
                Model.SelectedViewedByUserCode.Value.AddChildNode(user);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Removes from the selected "viewed by" users each user whose code appears in
        /// Model.ViewedByUserCodeSelectionToRemove. Then it clears that selection and re-renders
        /// the grid.
        /// </summary>
        protected override ActionResult RemoveViewedByUserCodeInternal()
        {
            bool removed = false;
            // removed becomes true whenever a selection exists, even if none of its codes matches
            // a selected user, so the grid is refreshed in that case too.
            if (Model.ViewedByUserCodeSelectionToRemove.HasValue)
            {
                removed = true;
                foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode uc in Model.ViewedByUserCodeSelectionToRemove.Value)
                {
                    foreach (UserRefModelValueNode u in Model.SelectedViewedByUserCode.Value)
                    {
                        if (uc.Value.Equals(u.Value.Code.Value))
                        {
                            Model.SelectedViewedByUserCode.Value.RemoveChildNode(u);
                            // Stopping right after the removal means the loop never continues over
                            // the collection it has just changed, and at most one user is removed
                            // per code.
                            break;
                        }
                    }
                }
            }

            if (removed)
            {
                // Clears the removal selection so the same codes are not applied again on a later
                // request.
                Model.ViewedByUserCodeSelectionToRemove.Value = new NodeBase<StringValueNode>();
                RefreshViewedByByUsersGrid();
            }

            return new EmptyResult();
        }
    }
}
