/*
 * Copies reply-envelope data contracts from the service layer into MVC view models, one at a time
 * or as a list merged by InternalUID. The single-item Transform sets each wrapped field's Value
 * and then sets its OriginalValue to the same value, so a freshly loaded field starts out
 * unchanged. The list Transform indexes the existing nodes by InternalUID. It updates matching
 * models in place through the single-item Transform and appends new nodes for identifiers it has
 * not seen. Nested Items go through another Transform overload of the same partial class.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Models.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Linq;
using AlneDex.Services.Community.Contracts.Security;
using AlneDex.Services.Community.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        #region ReplyEnvelope

        /// <summary>
        /// When dc is null the given model is returned as is, possibly null. Otherwise a new model
        /// is created if none was passed, so callers must use the return value rather than assume
        /// their own instance was filled.
        /// </summary>
        public static ReplyEnvelopeModel Transform(ReplyEnvelopeModel model, ReplyEnvelopeUpdateDataContract dc)
        {
            if (dc != null)
            {
                #region Initialization

                if (model == null)
                {
                    model = new ReplyEnvelopeModel();
                }

                #endregion //initialization

                #region Write dc data to Model

                model.InternalUID = dc.InternalUID;

                // Id, Reference, IsEncrypted, IsSigned, UniqueIdentifier and VersionNumber are
                // copied without a null check, so whatever dc holds always replaces the model's
                // current value.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;

                // The null-guarded fields leave both Value and OriginalValue untouched when dc
                // carries null. For example, merging a contract with Name null into a model whose
                // Name is "Lot 1" keeps "Lot 1".
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;

                }
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;

                }
                if (dc.IsSubmitted != null)
                {
                    model.IsSubmitted.Value = dc.IsSubmitted;
                    model.IsSubmitted.OriginalValue = model.IsSubmitted.Value;
                }

                model.IsEncrypted.Value = dc.IsEncrypted;
                model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;
                model.IsSigned.Value = dc.IsSigned;
                model.IsSigned.OriginalValue = model.IsSigned.Value;
                if (dc.IsExternalProposal != null)
                {
                    model.IsExternalProposal.Value = dc.IsExternalProposal;
                    model.IsExternalProposal.OriginalValue = model.IsExternalProposal.Value;
                }
                if (dc.IsCounterProposal != null)
                {
                    model.IsCounterProposal.Value = dc.IsCounterProposal;
                    model.IsCounterProposal.OriginalValue = model.IsCounterProposal.Value;
                }
                if (dc.CreatedByUserCode != null)
                {
                    model.CreatedByUserCode.Value = dc.CreatedByUserCode;
                    model.CreatedByUserCode.OriginalValue = model.CreatedByUserCode.Value;
                }
                if (dc.Items != null)
                {
                    // The current model items are passed in so the nested overload can update
                    // them.
                    model.Items.Value = TenderingModelsAdapter.Transform(model.Items.Value, dc.Items);
                    model.Items.OriginalValue = model.Items.Value;

                }
                if (dc.ReplyNotesTitle != null)
                {
                    model.ReplyNotesTitle.Value = dc.ReplyNotesTitle;
                    model.ReplyNotesTitle.OriginalValue = model.ReplyNotesTitle.Value;

                }
                if (dc.ReplyNotesDivisionIdentifier != null)
                {
                    model.ReplyNotesDivisionIdentifier.Value = dc.ReplyNotesDivisionIdentifier;
                    model.ReplyNotesDivisionIdentifier.OriginalValue = model.ReplyNotesDivisionIdentifier.Value;

                }
                if (dc.RelatedDocuments != null)
                {
                    // RelatedDocuments is assigned as received rather than passed through a
                    // Transform overload.
                    model.RelatedDocuments.Value = dc.RelatedDocuments;
                    model.RelatedDocuments.OriginalValue = model.RelatedDocuments.Value;

                }
                if (dc.ReplyNotesIsClosed != null)
                {
                    model.ReplyNotesIsClosed.Value = dc.ReplyNotesIsClosed;
                    model.ReplyNotesIsClosed.OriginalValue = model.ReplyNotesIsClosed.Value;

                }
                if (dc.ExpandedOnScreen != null)
                {

                    model.ExpandedOnScreen.Value = dc.ExpandedOnScreen;
                    model.ExpandedOnScreen.OriginalValue = model.ExpandedOnScreen.Value;
                }
                if (dc.SupplierDocumentsDeliveryDate != null)
                {

                    model.SupplierDocumentsDeliveryDate.Value = dc.SupplierDocumentsDeliveryDate;
                    model.SupplierDocumentsDeliveryDate.OriginalValue = model.SupplierDocumentsDeliveryDate.Value;
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (dc.ContractDetailContractReplyEnvelopesId != null)
                {
                    model.ContractDetailContractReplyEnvelopesId.Value = dc.ContractDetailContractReplyEnvelopesId;
                    model.ContractDetailContractReplyEnvelopesId.OriginalValue = model.ContractDetailContractReplyEnvelopesId.Value;

                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;


                #endregion //Write dc data to Model

            }
            return model;
        }

        public static NodeBase<ReplyEnvelopeModelValueNode> Transform(NodeBase<ReplyEnvelopeModelValueNode> list, CustomListDataContract<ReplyEnvelopeUpdateDataContract> dcs)
        {
            // A null or empty dcs returns list exactly as passed, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ReplyEnvelopeModelValueNode>();
                }
                // HasMoreChildNodes is overwritten from the contract list on every non-empty
                // merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing nodes share an InternalUID, so the list must
                // already hold unique identifiers.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Suppose the list holds A and dcs holds A and B. A's model is updated in
                    // place and a node for B is appended. Nodes that are absent from dcs are kept,
                    // so this merges and never removes.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = TenderingModelsAdapter.Transform((ReplyEnvelopeModel)null, dc);
                        list.AddChildNode(new ReplyEnvelopeModelValueNode(model));
                        // Registering the new model means a second contract with the same
                        // InternalUID later in dcs updates this model instead of adding a
                        // duplicate node.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value can be ignored here because the model passed in is
                        // non-null, so the same instance is filled and returned.
                        TenderingModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion //ReplyEnvelope
    }
}
