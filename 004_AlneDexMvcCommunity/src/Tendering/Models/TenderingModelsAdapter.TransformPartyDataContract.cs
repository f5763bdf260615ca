/*
 * Copies party data contracts from the tendering service into PartyModel objects, either one at a
 * time or as a batch merged into a tree node of party children. For each copied field the value is
 * set and then recorded as that field's original value, so the loaded data becomes the model's
 * starting point. The list overload matches incoming items to existing children by InternalUID. It
 * calls the single-item overload to update matches in place and to build new models for the rest.
 */
using System.Linq;
using System.Web.UI;
using AlneDex.CommonBusiness.Mvc.TreeModel.Nodes;
using AlneDex.Mvc.Community.Areas.Projects.Models.Project;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.DocumentsManager.InteropDataContracts.ManageFile;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// When dc is null, the given model is returned as is, possibly null. Otherwise the given
        /// model is filled, or a new one is created when none is passed.
        /// </summary>
        public static PartyModel Transform(PartyModel model, PartyDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new PartyModel();

                model.InternalUID = dc.InternalUID;

                // Id is copied without a null check, as are DirectInvitation,
                // ChosenByCategoryMatching, IsVisibleToBuyer and UniqueIdentifier below. These
                // fields always overwrite whatever a reused model already held.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                // Fields checked against null are copied only when dc has a value, so a null in dc
                // leaves the existing value on a reused model untouched rather than clearing it.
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


                // Runs after every field has been copied, handing both the model and the contract
                // to the helper.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// When dcs is null or empty, the list is returned unchanged, possibly null, and
        /// HasMoreChildNodes is not updated either.
        /// </summary>
        public static NodeBase<PartyModelValueNode> Transform(NodeBase<PartyModelValueNode> list, CustomListDataContract<PartyDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PartyModelValueNode>();
                }
                // Reflects whether the service reports more entities beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Builds a lookup of the current children by InternalUID. Existing children must
                // have distinct InternalUID values, because ToDictionary throws on a duplicate
                // key.
                var d = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // For example, if the list holds A and dcs holds A and B, A is updated in
                    // place and B is appended. Children absent from dcs are kept, so nothing is
                    // ever removed here.
                    if (!d.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new PartyModelValueNode(model));
                        // Registering the new model means a later item in the same batch with the
                        // same InternalUID updates this model instead of adding a second node.
                        d.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value can be ignored because a non-null model is filled in
                        // place and then returned.
                        Transform(d[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
