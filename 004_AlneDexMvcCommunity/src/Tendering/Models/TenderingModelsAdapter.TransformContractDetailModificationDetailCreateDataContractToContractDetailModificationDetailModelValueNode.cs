/*
 * Converts between the tendering service's data contracts and the MVC tree-node models in both
 * directions. Contract-detail modification records from the service are merged into a NodeBase
 * tree and matched by InternalUID, so records already in the tree are updated instead of added
 * twice. Party models go the other way, one at a time or as all children of a node, into either a
 * create contract that also gets audit data or an update contract that also carries VersionNumber.
 * Each optional model field is copied only when its wrapper exists and holds a value, so unset
 * fields keep the contract's defaults.
 */
using Models = AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System.Linq;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Merges a page of service records into the tree node and returns that node, or a new one
        /// when list is null. Each record either becomes a new child node built by the two-argument
        /// Transform overload from a null model, or is passed to that overload with the matching
        /// existing model.
        /// </summary>
        public static NodeBase<ContractDetailModificationDetailModelValueNode> Transform(NodeBase<ContractDetailModificationDetailModelValueNode> list, CustomListDataContract<Models.ContractDetailModificationDetailCreateDataContract> dcs)
        {
            // A null or empty dcs returns list as given, which may still be null, and leaves its
            // HasMoreChildNodes flag unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContractDetailModificationDetailModelValueNode>();
                }
                // Carries the service's paging flag onto the node, so the node can report that
                // more records exist beyond this page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup holds the models already under the node, keyed by InternalUID.
                // ToDictionary throws if two existing children share an InternalUID, so the tree
                // must keep these keys unique.
                var existingValues = list.ToDictionary(
                    o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!existingValues.ContainsKey(dc.InternalUID))
                    {
                        // A new model is built from a null starting model, so it takes its values
                        // from dc alone.
                        ContractDetailModificationDetailModel model = Transform((ContractDetailModificationDetailModel)null, dc);
                        list.AddChildNode(new ContractDetailModificationDetailModelValueNode(model));
                        // Registering the new model here handles a repeated InternalUID later in
                        // the same page. For example, a page A, B, A gives two child nodes, and
                        // the second A goes to the update branch instead of adding a third node.
                        existingValues.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded, so the existing child changes only
                        // through what the overload does to the model object it is given.
                        Transform(existingValues[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// New
        /// </summary>
        public static Models.PartyDataContract Transform(PartyModel model)
        {
            // A null model yields a null contract rather than an empty one.
            Models.PartyDataContract result = null;
            if (model != null)
            {
                result = new Models.PartyDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

                // Every optional field follows the same rule: the wrapper must be non-null and
                // have HasValue set, otherwise the contract field is left at its default.
                if (model.Name != null && model.Name.HasValue)
                {
                    result.Name = model.Name.Value;
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    result.CompanyCode = model.CompanyCode.Value;
                }

                if (model.CompanyId != null && model.CompanyId.HasValue)
                {
                    result.CompanyId = model.CompanyId.Value;
                }

                if (model.Order != null && model.Order.HasValue)
                {
                    result.Order = model.Order.Value;
                }

                if (model.InvitedDate != null && model.InvitedDate.HasValue)
                {
                    result.InvitedDate = model.InvitedDate.Value;
                }

                if (model.DirectInvitation != null && model.DirectInvitation.HasValue)
                {
                    // For this field and the others read with Value.Value, the wrapper's Value is
                    // unwrapped once more to reach the plain value the contract field takes.
                    result.DirectInvitation = model.DirectInvitation.Value.Value;
                }

                if (model.PartyPPI != null && model.PartyPPI.HasValue)
                {
                    result.PartyPPI = model.PartyPPI.Value;
                }

                if (model.ChosenByCategoryMatching != null && model.ChosenByCategoryMatching.HasValue)
                {
                    result.ChosenByCategoryMatching = model.ChosenByCategoryMatching.Value.Value;
                }

                if (model.IsVisibleToBuyer != null && model.IsVisibleToBuyer.HasValue)
                {
                    result.IsVisibleToBuyer = model.IsVisibleToBuyer.Value.Value;
                }

                if (model.InvitationSentType != null && model.InvitationSentType.HasValue)
                {
                    result.InvitationSentType = model.InvitationSentType.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.NegotiationRoundNoticeInvitedPartiesId != null && model.NegotiationRoundNoticeInvitedPartiesId.HasValue)
                {
                    result.NegotiationRoundNoticeInvitedPartiesId = model.NegotiationRoundNoticeInvitedPartiesId.Value;
                }

                if (model.NegotiationRoundNoticeManagingAuthorityId != null && model.NegotiationRoundNoticeManagingAuthorityId.HasValue)
                {
                    result.NegotiationRoundNoticeManagingAuthorityId = model.NegotiationRoundNoticeManagingAuthorityId.Value;
                }

                if (model.NegotiationRoundNoticeContractingAuthorityId != null && model.NegotiationRoundNoticeContractingAuthorityId.HasValue)
                {
                    result.NegotiationRoundNoticeContractingAuthorityId = model.NegotiationRoundNoticeContractingAuthorityId.Value;
                }

                if (model.ContractNoticeManagingAuthorityId != null && model.ContractNoticeManagingAuthorityId.HasValue)
                {
                    result.ContractNoticeManagingAuthorityId = model.ContractNoticeManagingAuthorityId.Value;
                }

                if (model.ContractNoticeContractingAuthorityId != null && model.ContractNoticeContractingAuthorityId.HasValue)
                {
                    result.ContractNoticeContractingAuthorityId = model.ContractNoticeContractingAuthorityId.Value;
                }

                if (model.ContractNoticeInvitedPartiesId != null && model.ContractNoticeInvitedPartiesId.HasValue)
                {
                    result.ContractNoticeInvitedPartiesId = model.ContractNoticeInvitedPartiesId.Value;
                }

                // Audit data is filled only after all fields are copied, and only on this create
                // path. TransformToUpdate never calls it.
                ModelHelper.FillAuditData(result, model);
            }
            return result;

        }
        /// <summary>
        /// Maps every child of the node to a create contract through the single-model Transform, in
        /// the order ChildNodes gives them.
        /// </summary>
        public static CustomListDataContract<Models.PartyDataContract> Transform(NodeBase<PartyModelValueNode> models)
        {
            CustomListDataContract<Models.PartyDataContract> result = null;
            // A null node, or one without children, returns null and not an empty list, so callers
            // must check for null.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<Models.PartyDataContract>();
                result.Items = new CustomList<Models.PartyDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-model
                    // Transform returns null for it.
                    result.Items.Add(Transform(model.Value));
                }
            }
            return result;
        }
        /// <summary>
        /// Update
        /// </summary>
        public static Models.PartyUpdateDataContract TransformToUpdate(PartyModel model)
        {
            // A null model yields a null contract, as on the create path.
            Models.PartyUpdateDataContract result = null;
            if (model != null)
            {
                result = new Models.PartyUpdateDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

                // The same rule applies here: a field is copied only when its wrapper is present
                // and set, otherwise the update contract keeps its default.
                if (model.Name != null && model.Name.HasValue)
                {
                    result.Name = model.Name.Value;
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    result.CompanyCode = model.CompanyCode.Value;
                }

                if (model.CompanyId != null && model.CompanyId.HasValue)
                {
                    result.CompanyId = model.CompanyId.Value;
                }

                if (model.Order != null && model.Order.HasValue)
                {
                    result.Order = model.Order.Value;
                }

                if (model.InvitedDate != null && model.InvitedDate.HasValue)
                {
                    result.InvitedDate = model.InvitedDate.Value;
                }

                if (model.DirectInvitation != null && model.DirectInvitation.HasValue)
                {
                    result.DirectInvitation = model.DirectInvitation.Value.Value;
                }

                if (model.PartyPPI != null && model.PartyPPI.HasValue)
                {
                    result.PartyPPI = model.PartyPPI.Value;
                }

                if (model.ChosenByCategoryMatching != null && model.ChosenByCategoryMatching.HasValue)
                {
                    result.ChosenByCategoryMatching = model.ChosenByCategoryMatching.Value.Value;
                }

                if (model.IsVisibleToBuyer != null && model.IsVisibleToBuyer.HasValue)
                {
                    result.IsVisibleToBuyer = model.IsVisibleToBuyer.Value.Value;
                }

                if (model.InvitationSentType != null && model.InvitationSentType.HasValue)
                {
                    result.InvitationSentType = model.InvitationSentType.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.NegotiationRoundNoticeInvitedPartiesId != null && model.NegotiationRoundNoticeInvitedPartiesId.HasValue)
                {
                    result.NegotiationRoundNoticeInvitedPartiesId = model.NegotiationRoundNoticeInvitedPartiesId.Value;
                }

                if (model.NegotiationRoundNoticeManagingAuthorityId != null && model.NegotiationRoundNoticeManagingAuthorityId.HasValue)
                {
                    result.NegotiationRoundNoticeManagingAuthorityId = model.NegotiationRoundNoticeManagingAuthorityId.Value;
                }

                if (model.NegotiationRoundNoticeContractingAuthorityId != null && model.NegotiationRoundNoticeContractingAuthorityId.HasValue)
                {
                    result.NegotiationRoundNoticeContractingAuthorityId = model.NegotiationRoundNoticeContractingAuthorityId.Value;
                }

                if (model.ContractNoticeManagingAuthorityId != null && model.ContractNoticeManagingAuthorityId.HasValue)
                {
                    result.ContractNoticeManagingAuthorityId = model.ContractNoticeManagingAuthorityId.Value;
                }

                if (model.ContractNoticeContractingAuthorityId != null && model.ContractNoticeContractingAuthorityId.HasValue)
                {
                    result.ContractNoticeContractingAuthorityId = model.ContractNoticeContractingAuthorityId.Value;
                }

                if (model.ContractNoticeInvitedPartiesId != null && model.ContractNoticeInvitedPartiesId.HasValue)
                {
                    result.ContractNoticeInvitedPartiesId = model.ContractNoticeInvitedPartiesId.Value;
                }

                // VersionNumber is copied only on this update path, and only when it is set,
                // otherwise the contract keeps its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return result;

        }
        /// <summary>
        /// Converts every child of the node into an update contract, in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<Models.PartyUpdateDataContract> TransformToUpdate(NodeBase<PartyModelValueNode> models)
        {
            CustomListDataContract<Models.PartyUpdateDataContract> result = null;
            // As on the create path, a null or childless node returns null instead of an empty
            // list.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<Models.PartyUpdateDataContract>();
                result.Items = new CustomList<Models.PartyUpdateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // A child with a null Value adds a null entry to the list.
                    result.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return result;
        }
    }
}
