/*
 * Static Transform overloads copy service data contracts for tendering parties into PartyModel
 * objects and tree nodes. The single-party overloads fill a new or given model field by field, and
 * the list overloads merge a whole contract list into a NodeBase by InternalUID. Each list
 * overload calls the matching single-party overload, so a contract updates the model already in
 * the tree if one is there and creates a new child node otherwise. Both contract kinds can be
 * merged into the same tree, since both key on InternalUID.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns the given model, or a new one when it is null, after copying the contract's
        /// values. For each copied field OriginalValue is set to the new Value, so the two match
        /// once the copy is done. When dc is null nothing is copied and the input is returned as
        /// is, which may be null.
        /// </summary>
        public static PartyModel Transform(PartyModel model, PartyUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PartyModel();
                }

                // InternalUID is a plain property, not a Value/OriginalValue pair, and the list
                // overloads use it as the merge key.
                model.InternalUID = dc.InternalUID;
                // Id is always overwritten, unlike the null-checked fields below.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // A null in any null-checked contract field leaves the model's current value, so
                // merging a partial contract into an existing model keeps the earlier data. For
                // example, a null Name from the service does not clear a name already loaded.
                if (dc.Name != null)
                {
	                model.Name.Value = dc.Name;
	                model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.CompanyCode != null)
                {
	                model.CompanyCode.Value = dc.CompanyCode;
	                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.CompanyId != null)
                {
	                model.CompanyId.Value = dc.CompanyId;
	                model.CompanyId.OriginalValue = model.CompanyId.Value;
                }
                if (dc.Order != null)
                {
	                model.Order.Value = dc.Order;
	                model.Order.OriginalValue = model.Order.Value;
                }
                if (dc.InvitedDate != null)
                {
	                model.InvitedDate.Value = dc.InvitedDate;
	                model.InvitedDate.OriginalValue = model.InvitedDate.Value;
                }
                // DirectInvitation, ChosenByCategoryMatching, IsVisibleToBuyer, UniqueIdentifier
                // and VersionNumber have no null check and always take the contract's value.
                model.DirectInvitation.Value = dc.DirectInvitation;
                model.DirectInvitation.OriginalValue = model.DirectInvitation.Value;
                if (dc.PartyPPI != null)
                {
	                model.PartyPPI.Value = dc.PartyPPI;
	                model.PartyPPI.OriginalValue = model.PartyPPI.Value;
                }
                model.ChosenByCategoryMatching.Value = dc.ChosenByCategoryMatching;
                model.ChosenByCategoryMatching.OriginalValue = model.ChosenByCategoryMatching.Value;
                model.IsVisibleToBuyer.Value = dc.IsVisibleToBuyer;
                model.IsVisibleToBuyer.OriginalValue = model.IsVisibleToBuyer.Value;
                if (dc.InvitationSentType != null)
                {
                    model.InvitationSentType.Value = dc.InvitationSentType;
                    model.InvitationSentType.OriginalValue = model.InvitationSentType.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (dc.NegotiationRoundNoticeInvitedPartiesId != null)
                {
	                model.NegotiationRoundNoticeInvitedPartiesId.Value = dc.NegotiationRoundNoticeInvitedPartiesId;
	                model.NegotiationRoundNoticeInvitedPartiesId.OriginalValue = model.NegotiationRoundNoticeInvitedPartiesId.Value;
                }
                if (dc.NegotiationRoundNoticeManagingAuthorityId != null)
                {
	                model.NegotiationRoundNoticeManagingAuthorityId.Value = dc.NegotiationRoundNoticeManagingAuthorityId;
	                model.NegotiationRoundNoticeManagingAuthorityId.OriginalValue = model.NegotiationRoundNoticeManagingAuthorityId.Value;
                }
                if (dc.NegotiationRoundNoticeContractingAuthorityId != null)
                {
	                model.NegotiationRoundNoticeContractingAuthorityId.Value = dc.NegotiationRoundNoticeContractingAuthorityId;
	                model.NegotiationRoundNoticeContractingAuthorityId.OriginalValue = model.NegotiationRoundNoticeContractingAuthorityId.Value;
                }
                if (dc.ContractNoticeManagingAuthorityId != null)
                {
	                model.ContractNoticeManagingAuthorityId.Value = dc.ContractNoticeManagingAuthorityId;
	                model.ContractNoticeManagingAuthorityId.OriginalValue = model.ContractNoticeManagingAuthorityId.Value;
                }
                if (dc.ContractNoticeContractingAuthorityId != null)
                {
	                model.ContractNoticeContractingAuthorityId.Value = dc.ContractNoticeContractingAuthorityId;
	                model.ContractNoticeContractingAuthorityId.OriginalValue = model.ContractNoticeContractingAuthorityId.Value;
                }
                if (dc.ContractNoticeInvitedPartiesId != null)
                {
	                model.ContractNoticeInvitedPartiesId.Value = dc.ContractNoticeInvitedPartiesId;
	                model.ContractNoticeInvitedPartiesId.OriginalValue = model.ContractNoticeInvitedPartiesId.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges a page of update contracts into the tree and returns it. A null or empty dcs
        /// returns list unchanged, possibly null, and leaves HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<PartyModelValueNode> Transform(NodeBase<PartyModelValueNode> list, CustomListDataContract<PartyUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PartyModelValueNode>();
                }

                // HasMoreChildNodes is taken from the contract list each time a non-empty list is
                // merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Builds a lookup of the existing children by InternalUID. Enumerable.ToDictionary
                // throws if two existing children share an InternalUID.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // An InternalUID not yet in the tree gets a new node. Because the new model is
                    // added to the dictionary, a second contract with the same InternalUID later
                    // in the same page is merged into that model rather than added twice.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        // The cast makes the call go to the single-party overload, which creates
                        // the model because its first argument is null.
                        var newModel = Transform((PartyModel)null, dc);
                        list.AddChildNode(new PartyModelValueNode(newModel));
                        dictionary.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // Updates the existing model in place, so the node already in the tree
                        // sees the new values and no node is replaced.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Fills or updates a model from the smaller info contract, which sets only InternalUID,
        /// CompanyCode and InvitationSentType. When this is merged into an existing model, all
        /// other fields keep their values, and a new model created here has only these three set.
        /// </summary>
        public static PartyModel Transform(PartyModel model, PartyInfoDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PartyModel();
                }

                model.InternalUID = dc.InternalUID;
                if (dc.CompanyCode != null)
                {
	                model.CompanyCode.Value = dc.CompanyCode;
	                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.InvitationSentType != null)
                {
                    model.InvitationSentType.Value = dc.InvitationSentType;
                    model.InvitationSentType.OriginalValue = model.InvitationSentType.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Same merge as the update-contract list overload, keyed on InternalUID, with the same
        /// rules for null or empty input and for duplicate InternalUIDs. Each existing or new model
        /// gets only the info contract's fields.
        /// </summary>
        public static NodeBase<PartyModelValueNode> Transform(NodeBase<PartyModelValueNode> list, CustomListDataContract<PartyInfoDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PartyModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform((PartyModel)null, dc);
                        list.AddChildNode(new PartyModelValueNode(newModel));
                        dictionary.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
