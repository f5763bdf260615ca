/*
 * Maps MVC tendering search-result models onto service data contracts for the private contract
 * notice search. The single-model overload copies each wrapped property only when its wrapper
 * exists and reports a value, so fields without one stay as the new contract leaves them. The tree
 * overload walks the child nodes of a model tree, sends each node's Value through the single-model
 * overload and collects the results in a custom list. Both overloads return null rather than an
 * empty object when there is nothing to map.
 */
using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Collections;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Provides methods for transforming from MVC Tendering models to Tendering artifacts.
    /// </summary>
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Transforms the specified MVC Tendering model to an artifact that corresponds to it.
        /// </summary>
        /// <param name="model">The MVC Tendering model.</param>
        /// <returns>The Tendering artifact.</returns>
        public static ContractNoticePrivateSearchQueryResultSetDataContract Transform(ContractNoticePrivateSearchQueryResultSetModel model)
        {
             // Stays null when model is null, so callers receive a null contract rather than an
             // empty one.
             ContractNoticePrivateSearchQueryResultSetDataContract result = null;
             if (model != null)
             {
                result = new ContractNoticePrivateSearchQueryResultSetDataContract();
                 if (model != null)
                 {
                     // InternalUID is copied as is, without the wrapper and HasValue test applied
                     // to every later property.
                     result.InternalUID = model.InternalUID;
                 }
                 // Every following property uses the same guard: if the wrapper is null or reports
                 // no value, the contract field is not assigned. ContractId unwraps two levels,
                 // taking the inner Value of the wrapper's Value to reach the contract's field
                 // type.
                 if (model.ContractId != null && model.ContractId.HasValue)
                {
                    result.ContractId = model.ContractId.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.Market != null && model.Market.HasValue)
                {
                    result.Market = model.Market.Value;
                }
                if (model.DueDateForReceivingReplies != null && model.DueDateForReceivingReplies.HasValue)
                {
                    result.DueDateForReceivingReplies = model.DueDateForReceivingReplies.Value;
                }
                if (model.RequestOnlinePublishingDate != null && model.RequestOnlinePublishingDate.HasValue)
                {
                    // Properties read through Value.Value, such as this date, ContractNoticeState,
                    // the flags and InvitationScope, hold a value that is itself wrapped, so two
                    // unwraps are needed; the others need one.
                    result.RequestOnlinePublishingDate = model.RequestOnlinePublishingDate.Value.Value;
                }
                if (model.BuyerDossierUniqueIdentifier != null && model.BuyerDossierUniqueIdentifier.HasValue)
                {
                    result.BuyerDossierUniqueIdentifier = model.BuyerDossierUniqueIdentifier.Value;
                }
                if (model.RequestDescription != null && model.RequestDescription.HasValue)
                {
                    result.RequestDescription = model.RequestDescription.Value;
                }
                if (model.RequestName != null && model.RequestName.HasValue)
                {
                    result.RequestName = model.RequestName.Value;
                }
                if (model.RequestReference != null && model.RequestReference.HasValue)
                {
                    result.RequestReference = model.RequestReference.Value;
                }
                if (model.ManagingAuthorityCompanyCode != null && model.ManagingAuthorityCompanyCode.HasValue)
                {
                    result.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;
                }
                if (model.ManagingAuthorityCompanyName != null && model.ManagingAuthorityCompanyName.HasValue)
                {
                    result.ManagingAuthorityCompanyName = model.ManagingAuthorityCompanyName.Value;
                }
                if (model.ContractNoticeState != null && model.ContractNoticeState.HasValue)
                {
                    result.ContractNoticeState = model.ContractNoticeState.Value.Value;
                }
                if (model.ShowAwardDetailsOnPublicSearch != null && model.ShowAwardDetailsOnPublicSearch.HasValue)
                {
                    // A flag whose wrapper has no value leaves the contract field unassigned
                    // rather than explicitly writing false.
                    result.ShowAwardDetailsOnPublicSearch = model.ShowAwardDetailsOnPublicSearch.Value.Value;
                }
                if (model.HasAccessToContractNotice != null && model.HasAccessToContractNotice.HasValue)
                {
                    result.HasAccessToContractNotice = model.HasAccessToContractNotice.Value;
                }
                if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue)
                {
                    result.ProcedureProfileName = model.ProcedureProfileName.Value;
                }
                if (model.ProcedureCountryCode != null && model.ProcedureCountryCode.HasValue)
                {
                    result.ProcedureCountryCode = model.ProcedureCountryCode.Value;
                }
                if (model.RegionCode != null && model.RegionCode.HasValue)
                {
                    result.RegionCode = model.RegionCode.Value;
                }
                if (model.Starred != null && model.Starred.HasValue)
                {
                    result.Starred = model.Starred.Value.Value;
                }
                if (model.IsRead != null && model.IsRead.HasValue)
                {
                    result.IsRead = model.IsRead.Value.Value;
                }
                if (model.IsPublic != null && model.IsPublic.HasValue)
                {
                    result.IsPublic = model.IsPublic.Value.Value;
                }
                if (model.InvitationScope != null && model.InvitationScope.HasValue)
                {
                    // InvitationScope is unwrapped twice like the other double-wrapped properties.
                    result.InvitationScope = model.InvitationScope.Value.Value;
                }
                if (model.TimeZone != null && model.TimeZone.HasValue)
                {
                    result.TimeZone = model.TimeZone.Value;
                }
                if (model.PhaseCode != null && model.PhaseCode.HasValue)
                {
                    result.PhaseCode = model.PhaseCode.Value;
                }
                if (model.PhaseName != null && model.PhaseName.HasValue)
                {
                    result.PhaseName = model.PhaseName.Value;
                }
            }
            // For example, a model where only RequestName and Market report values yields a
            // contract in which just InternalUID, RequestName and Market were written.
            return result;
        }

        /// <summary>
        /// Transforms the specified models to a custom list of artifacts.
        /// </summary>
        /// <param name="models">The MVC Tendering models.</param>
        /// <returns>The Tendering artifacts.</returns>
        public static CustomListDataContract<ContractNoticePrivateSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ContractNoticePrivateSearchQueryResultSetModelValueNode> models)
        {
            // Stays null unless the tree has children, so an empty tree does not produce an empty
            // list.
            CustomListDataContract<ContractNoticePrivateSearchQueryResultSetDataContract> result = null;
            // A null tree and a tree without child nodes both give null; callers must handle null
            // rather than an empty Items list.
            if ((models != null) && (models.HasChildNodes == true))
            {
                result = new CustomListDataContract<ContractNoticePrivateSearchQueryResultSetDataContract>();
                // Items is created before the loop because the new contract is filled only through
                // Items.Add.
                result.Items = new CustomList<ContractNoticePrivateSearchQueryResultSetDataContract>();
                foreach (ContractNoticePrivateSearchQueryResultSetModelValueNode nodeModel in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload, so a child whose
                    // Value is null adds a null item instead of being skipped; a tree with three
                    // child nodes yields three items in the order ChildNodes enumerates them.
                    result.Items.Add(Transform(nodeModel.Value));
                }
            }
            // Returns the filled list contract, or null from the guard above.
            return result;
        }
    }
}
