/*
 * Copies an amendment notice detail create data contract onto an AmendmentNoticeDetailModel, and
 * merges a list of such contracts into a tree node of models matched by InternalUID. The
 * single-item Transform writes InternalUID, Id and ChangeType every time it runs. It writes every
 * other property only when the contract's value is non-null, so an existing model keeps its
 * earlier values for fields the contract leaves null. Each property it writes gets OriginalValue
 * set equal to the new Value, so the two agree right after loading. The list Transform calls the
 * single-item one for each contract: it updates models already under the node and appends new
 * child nodes for InternalUIDs it has not seen.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Fills model from dc and returns it, creating a model only when dc is non-null and model
        /// is null. With a null dc nothing is touched, and the given model comes back as it was,
        /// which is null if null was passed. Because the same instance is changed in place, callers
        /// holding an existing model see the update without using the return value.
        /// </summary>
        public static AmendmentNoticeDetailModel Transform(AmendmentNoticeDetailModel model, AmendmentNoticeDetailCreateDataContract dc)
        {
            // The whole body hangs on this check, so Transform(null, null) returns null rather
            // than an empty model.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AmendmentNoticeDetailModel();
                }

                // InternalUID is copied with no null check. The list Transform uses it as the key
                // that decides whether a contract updates an existing model or adds a new node, so
                // it must be set before the model goes into that dictionary.
                model.InternalUID = dc.InternalUID;
                                                                
                // Id is copied with no null guard, unlike most fields below, so any contract value
                // replaces whatever the model held before.
                model.Id.Value = dc.Id;                                                                                        
                // OriginalValue is read back from model.Id.Value rather than taken from dc.Id, so
                // it records exactly what the Value setter stored.
                model.Id.OriginalValue = model.Id.Value;                                                                      
                                                                                                                                                                                                             
                // From here on, each guarded block follows one pattern. A null in the contract
                // skips both Value and OriginalValue, and the model keeps its previous pair. For
                // example, if an existing model has TargetPIMId set and a later contract carries
                // null for it, the old value and its OriginalValue both remain.
                if (dc.TargetPIMId != null)                                          
                {
                    model.TargetPIMId.Value = dc.TargetPIMId;                                                                                       
                    model.TargetPIMId.OriginalValue = model.TargetPIMId.Value;                                                                      
                }
                                                                                                                                                                                                             
                // Same guard as above: a null TargetOutlineId leaves the model's existing pair
                // unchanged.
                if (dc.TargetOutlineId != null)                                          
                {
                    model.TargetOutlineId.Value = dc.TargetOutlineId;                                                                                       
                    model.TargetOutlineId.OriginalValue = model.TargetOutlineId.Value;                                                                      
                }
                                                                                                                                                                                                             
                if (dc.TargetLineId != null)                                          
                {
                    model.TargetLineId.Value = dc.TargetLineId;                                                                                       
                    model.TargetLineId.OriginalValue = model.TargetLineId.Value;                                                                      
                }
                                                                                                                                                                                                             
                if (dc.TargetFieldName != null)                                          
                {
                    model.TargetFieldName.Value = dc.TargetFieldName;                                                                                       
                    model.TargetFieldName.OriginalValue = model.TargetFieldName.Value;                                                                      
                }
                                                                                                                                                                                                             
                // The document references are handled like the id fields: they are copied only
                // when present, and OriginalValue is reset to match.
                if (dc.TargetWarrantyDocument != null)                                          
                {
                    model.TargetWarrantyDocument.Value = dc.TargetWarrantyDocument;                                                                                       
                    model.TargetWarrantyDocument.OriginalValue = model.TargetWarrantyDocument.Value;                                                                      
                }
                                                                                                                                                                                                             
                if (dc.TargetContractDocument != null)                                          
                {
                    model.TargetContractDocument.Value = dc.TargetContractDocument;                                                                                       
                    model.TargetContractDocument.OriginalValue = model.TargetContractDocument.Value;                                                                      
                }
                                                                                                                                                                                                             
                // ContractDocumentChangeType is guarded here, while the plain ChangeType further
                // down is copied unconditionally. The two do not share the same null behaviour.
                if (dc.ContractDocumentChangeType != null)                                          
                {
                    model.ContractDocumentChangeType.Value = dc.ContractDocumentChangeType;                                                                                       
                    model.ContractDocumentChangeType.OriginalValue = model.ContractDocumentChangeType.Value;                                                                      
                }
                                                                                                                                                                                                             
                // The New* ids mirror the Target* ids above with the same guard, so an update that
                // sends only the target side leaves any earlier New* values in place.
                if (dc.NewPIMId != null)                                          
                {
                    model.NewPIMId.Value = dc.NewPIMId;                                                                                       
                    model.NewPIMId.OriginalValue = model.NewPIMId.Value;                                                                      
                }
                                                                                                                                                                                                             
                if (dc.NewOutlineId != null)                                          
                {
                    model.NewOutlineId.Value = dc.NewOutlineId;                                                                                       
                    model.NewOutlineId.OriginalValue = model.NewOutlineId.Value;                                                                      
                }
                                                                                                                                                                                                             
                if (dc.NewLineId != null)                                          
                {
                    model.NewLineId.Value = dc.NewLineId;                                                                                       
                    model.NewLineId.OriginalValue = model.NewLineId.Value;                                                                      
                }
                                                                                                                                                                                                             
                // ChangeType has no null guard, like Id, so every call overwrites it and resets
                // its OriginalValue, even when the model already existed.
                model.ChangeType.Value = dc.ChangeType;                                                                      
                model.ChangeType.OriginalValue = model.ChangeType.Value;                                                                      
                                                                                                                                                                                                             
                // OldValue and NewValue are each guarded on their own. A contract can supply one
                // without clearing the other on an existing model.
                if (dc.OldValue != null)                                          
                {
                    model.OldValue.Value = dc.OldValue;                                                                                       
                    model.OldValue.OriginalValue = model.OldValue.Value;                                                                      
                }
                                                                                                                                                                                                             
                if (dc.NewValue != null)                                          
                {
                    model.NewValue.Value = dc.NewValue;                                                                                       
                    model.NewValue.OriginalValue = model.NewValue.Value;                                                                      
                }
                                                                                                                                                                                                             
                if (dc.QuestionType != null)                                          
                {
                    model.QuestionType.Value = dc.QuestionType;                                                                                       
                    model.QuestionType.OriginalValue = model.QuestionType.Value;                                                                      
                }
                                                                                                                                                                                                             
                // TargetType follows the same guarded copy. A null here means "keep the model's
                // current value", not "clear it".
                if (dc.TargetType != null)                                          
                {
                    model.TargetType.Value = dc.TargetType;                                                                                       
                    model.TargetType.OriginalValue = model.TargetType.Value;                                                                      
                }
                                                                                                                                                                                                             
                if (dc.AuxiliaryText != null)                                          
                {
                    model.AuxiliaryText.Value = dc.AuxiliaryText;                                                                                       
                    model.AuxiliaryText.OriginalValue = model.AuxiliaryText.Value;                                                                      
                }
                                                                                                                                                                                                             
                if (dc.AttestationType != null)                                          
                {
                    model.AttestationType.Value = dc.AttestationType;                                                                                       
                    model.AttestationType.OriginalValue = model.AttestationType.Value;                                                                      
                }
                                                                                                                                                                                                             
                if (dc.TargetAttestationDocument != null)                                          
                {
                    model.TargetAttestationDocument.Value = dc.TargetAttestationDocument;                                                                                       
                    model.TargetAttestationDocument.OriginalValue = model.TargetAttestationDocument.Value;                                                                      
                }
                                                                                                                                                                                                             
                // ExtraInfo, PimQuestionType and TranslatorKey follow the same pattern. None of
                // these fields is ever set back to null by this method once it has a value.
                if (dc.ExtraInfo != null)                                          
                {
                    model.ExtraInfo.Value = dc.ExtraInfo;                                                                                       
                    model.ExtraInfo.OriginalValue = model.ExtraInfo.Value;                                                                      
                }
                                                                                                                                                                                                             
                if (dc.PimQuestionType != null)                                          
                {
                    model.PimQuestionType.Value = dc.PimQuestionType;                                                                                       
                    model.PimQuestionType.OriginalValue = model.PimQuestionType.Value;                                                                      
                }
                                                                                                                                                                                                             
                if (dc.TranslatorKey != null)                                          
                {
                    model.TranslatorKey.Value = dc.TranslatorKey;                                                                                       
                    model.TranslatorKey.OriginalValue = model.TranslatorKey.Value;                                                                      
                }                                                                      

                                                                                       
                // AmendmentNoticeDetailsId is the last guarded field and behaves the same way: it
                // is copied with its OriginalValue only when the contract supplies it.
                if (dc.AmendmentNoticeDetailsId != null)                                
                {
                    model.AmendmentNoticeDetailsId.Value = dc.AmendmentNoticeDetailsId;                              
                    model.AmendmentNoticeDetailsId.OriginalValue = model.AmendmentNoticeDetailsId.Value;             
                }
            }

            // Returns the same instance it was given, or the one created above, or null when both
            // inputs were null.
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into the children of list, using InternalUID to match
        /// contracts to models already present. Existing children whose InternalUID is absent from
        /// dcs are left in place, so repeated calls build up results rather than replace them.
        /// </summary>
        public static NodeBase<AmendmentNoticeDetailModelValueNode> Transform(NodeBase<AmendmentNoticeDetailModelValueNode> list, CustomListDataContract<AmendmentNoticeDetailCreateDataContract> dcs)
        {
            // A null or empty dcs returns list untouched, which may be null. HasMoreChildNodes is
            // then not updated either, so an empty page does not reset it.
            if (dcs != null && dcs.Count > 0)
            {
                // A node is created only when there is at least one contract to put under it.
                if (list == null)
                {
                    list = new NodeBase<AmendmentNoticeDetailModelValueNode>();
                }

                // The more-available flag always comes from the latest page, replacing whatever an
                // earlier call set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Builds a lookup over the current children only. ToDictionary throws if two
                // existing children share an InternalUID, so the node must already hold unique
                // keys before this runs.
                var existingEntityClassModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Contracts are handled in the order given, so new child nodes are appended in the
                // same order as dcs.Items.
                foreach (var dc in dcs.Items)
                {
                    // A duplicate InternalUID within one page does not create a second node. For
                    // example, with items A, B, A, the first A adds a node, B adds a node, and the
                    // second A updates the model of the first A, leaving two children.
                    if (!existingEntityClassModels.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item Transform create a fresh model, since
                        // dc is non-null here.
                        var model = Transform(null, dc);
                        list.AddChildNode(new AmendmentNoticeDetailModelValueNode(model));
                        // The new model is added to the lookup so that a later contract with the
                        // same InternalUID in this page updates it instead of adding another node.
                        existingEntityClassModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is changed in place and its node is not re-added, so
                        // its position among the children stays the same. The return value is
                        // dropped because it is that same instance.
                        Transform(existingEntityClassModels[dc.InternalUID], dc);
                    }
                }
            }

            // Returns the node that was passed in, or the one created above when there were
            // contracts. It is null only if null came in and dcs was null or empty.
            return list;
        }
    }
}
