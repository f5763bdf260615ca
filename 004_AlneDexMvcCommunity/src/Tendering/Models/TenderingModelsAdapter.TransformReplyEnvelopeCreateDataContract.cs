/*
 * Converts tendering data between service data contracts and MVC view models: reply envelopes go
 * from contract to model, and holiday search parameters go from model to contract. The reply
 * envelope converter copies each field into both Value and OriginalValue, so a freshly loaded
 * model starts with no pending changes. Its list overload merges incoming contracts into an
 * existing node tree, keyed by InternalUID. The holiday converters copy only populated fields, and
 * the list version builds one contract per child node. All methods are static and keep no shared
 * state, so they can be called in any order.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Mvc.Community;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Tendering;
    using System.Linq;
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Fills an existing model, or a new one if none is given, from a create contract and
        /// returns it; callers that pass a model get the same instance back, updated in place.
        /// </summary>
        public static ReplyEnvelopeModel Transform(ReplyEnvelopeModel model, ReplyEnvelopeCreateDataContract dc)
        {
            // A null contract leaves the model untouched, so the result is null when both
            // arguments are null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ReplyEnvelopeModel();
                }
                // InternalUID is always copied, and the list overload uses it as the merge key for
                // matching models to contracts.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded marks the field as unchanged, so
                // only later user edits differ from it; the same pairing is repeated for every
                // field below.
                model.Id.OriginalValue = model.Id.Value;

                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;

                // For null-guarded fields, a null in the contract means keep whatever the model
                // already holds rather than clear it, so re-applying a partial contract does not
                // wipe earlier values.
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

                if (dc.IsSubmitted != null )
                {
                    model.IsSubmitted.Value = dc.IsSubmitted;
                    model.IsSubmitted.OriginalValue = model.IsSubmitted.Value;
                }

                // IsEncrypted and IsSigned, like Id, Reference and UniqueIdentifier, are copied
                // without a null check and always overwrite the model.
                model.IsEncrypted.Value = dc.IsEncrypted;
                model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;

                model.IsSigned.Value = dc.IsSigned;
                model.IsSigned.OriginalValue = model.IsSigned.Value;

                                if (dc.IsExternalProposal != null ) 
                {
                    model.IsExternalProposal.Value = dc.IsExternalProposal;
                    model.IsExternalProposal.OriginalValue = model.IsExternalProposal.Value;
                }

                                if (dc.IsCounterProposal != null ) 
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
                    // The current item list is passed in so that overload can update its existing
                    // entries instead of building a fresh list.
                    model.Items.Value = Transform(model.Items.Value, dc.Items);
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
                    model.RelatedDocuments.Value = dc.RelatedDocuments;
                    model.RelatedDocuments.OriginalValue = model.RelatedDocuments.Value;
                }

                                if (dc.ReplyNotesIsClosed != null ) 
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

                            
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node list by InternalUID: known entries are updated in
        /// place and unknown ones are appended as new nodes. Nodes absent from the contracts are
        /// kept, so the list only grows or changes and never shrinks here.
        /// </summary>
        public static NodeBase<ReplyEnvelopeModelValueNode> Transform(NodeBase<ReplyEnvelopeModelValueNode> list, CustomListDataContract<ReplyEnvelopeCreateDataContract> dcs)
        {
            // A null or empty contract list returns the list unchanged, possibly null, and does
            // not reset HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ReplyEnvelopeModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are indexed by InternalUID first; ToDictionary throws if two
                // existing nodes share one.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var o in dcs.Items)
                {
                    if (!dic.ContainsKey(o.InternalUID))
                    {
                        var m = Transform(null, o);
                        list.AddChildNode(new ReplyEnvelopeModelValueNode(m));
                        // Registering the new model lets a later duplicate in the same batch
                        // update it instead of appending again, e.g. existing A, B and incoming B,
                        // C, C gives B updated and a single C updated twice.
                        dic.Add(o.InternalUID, m);
                    }
                    else
                    {
                        // The return value is not needed, because the matched model is non-null
                        // and is modified in place.
                        Transform(dic[o.InternalUID], o);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Builds a search contract from the model, returning null for a null model; fields left
        /// empty in the model keep the contract's defaults.
        /// </summary>
        public static HolidayIndexedSearchQueryParametersDataContract Transform(HolidayIndexedSearchQueryParametersModel model)
        {
            HolidayIndexedSearchQueryParametersDataContract dc = null;
            if (model != null)
            {                
                dc = new HolidayIndexedSearchQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // A field is copied only when its wrapper exists and reports HasValue, so an unset
                // field and a missing wrapper are treated alike.
                if (model.CountryCode != null && model.CountryCode.HasValue)
		{
                    dc.CountryCode = model.CountryCode.Value;
		}

                if (model.Name != null && model.Name.HasValue)
		{
                    dc.Name = model.Name.Value;
		}

                if (model.PublicHolidayId != null && model.PublicHolidayId.HasValue)
		{
                    dc.PublicHolidayId = model.PublicHolidayId.Value;
		}

                if (model.PublisDateTo != null && model.PublisDateTo.HasValue)
		{
                    dc.PublisDateTo = model.PublisDateTo.Value;
		}

                if (model.ModificationDateFrom != null && model.ModificationDateFrom.HasValue)
		{
                    dc.ModificationDateFrom = model.ModificationDateFrom.Value;
		}

                                if (model.StartIdx != null && model.StartIdx.HasValue)
		{
                    dc.StartIdx = model.StartIdx.Value;
		}

                                if (model.EndIdx != null && model.EndIdx.HasValue)
		{
                    dc.EndIdx = model.EndIdx.Value;
		}

                                if (model.OrderParam != null && model.OrderParam.HasValue)
		{
                    // OrderParam is unwrapped twice: its Value is itself a wrapper, and the inner
                    // Value goes into the contract.
                    dc.OrderParam = model.OrderParam.Value.Value;
		}
                
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
		{
                    dc.AllWords2Search = model.AllWords2Search.Value;
		}
                           
            }

            return dc;

        }

        /// <summary>
        /// Returns null rather than an empty list when there are no models or no child nodes.
        /// </summary>
        public static CustomListDataContract<HolidayIndexedSearchQueryParametersDataContract> Transform(NodeBase<HolidayIndexedSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<HolidayIndexedSearchQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<HolidayIndexedSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<HolidayIndexedSearchQueryParametersDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Each child's Value is converted in node order; a child whose Value is null
                    // adds a null entry to the list.
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

    }
}
