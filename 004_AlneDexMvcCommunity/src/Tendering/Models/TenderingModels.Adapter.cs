/*
 * Copies update data contracts into view models whose fields each hold a Value and an
 * OriginalValue, setting both to the same incoming value. The single-item Transform creates the
 * model when none is given, then copies every field. Reference and nullable fields are copied only
 * when the contract carries a value, so missing data leaves what the model already had. The list
 * overload merges a batch of contracts into a tree node keyed by InternalUID. Unseen items are
 * built through the single-item Transform and appended as child nodes, while known items are
 * updated in place.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// When dc is null nothing is created or changed, and the given model, which may itself be
        /// null, is returned as is.
        /// </summary>
        public static ContractEnvelopeItemDocModel Transform(ContractEnvelopeItemDocModel model, ContractEnvelopeItemDocUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ContractEnvelopeItemDocModel();
                }
                model.InternalUID = dc.InternalUID;
                
                // Id is copied with no null check, so it always overwrites the model's Id, unlike
                // the guarded fields below.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                // A null in the contract does not clear the model. For example, a model
                // Description of "A" merged with a null dc.Description stays "A".
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                
                if (dc.TemplateCode != null)
                {
                    model.TemplateCode.Value = dc.TemplateCode;
                    model.TemplateCode.OriginalValue = model.TemplateCode.Value;
                }
                
                if (dc.EvidencePIMId != null)
                {
                    model.EvidencePIMId.Value = dc.EvidencePIMId;
                    model.EvidencePIMId.OriginalValue = model.EvidencePIMId.Value;
                }
                
                if (dc.EvidenceLotCode != null)
                {
                    model.EvidenceLotCode.Value = dc.EvidenceLotCode;
                    model.EvidenceLotCode.OriginalValue = model.EvidenceLotCode.Value;
                }
                
                if (dc.PeriodicityYear != null)
                {
                    model.PeriodicityYear.Value = dc.PeriodicityYear;
                    model.PeriodicityYear.OriginalValue = model.PeriodicityYear.Value;
                }
                
                if (dc.PeriodicityYearFraction != null)
                {
                    model.PeriodicityYearFraction.Value = dc.PeriodicityYearFraction;
                    model.PeriodicityYearFraction.OriginalValue = model.PeriodicityYearFraction.Value;
                }
                
                // IsQuestionnaire is copied without a check, so it always replaces the model's
                // current value.
                model.IsQuestionnaire.Value = dc.IsQuestionnaire;
                model.IsQuestionnaire.OriginalValue = model.IsQuestionnaire.Value;
                
                if (dc.QuestionnaireDivisionIdentifier != null)
                {
                    model.QuestionnaireDivisionIdentifier.Value = dc.QuestionnaireDivisionIdentifier;
                    model.QuestionnaireDivisionIdentifier.OriginalValue = model.QuestionnaireDivisionIdentifier.Value;
                }
                
                model.IsOriginatorPartyIdentification.Value = dc.IsOriginatorPartyIdentification;
                model.IsOriginatorPartyIdentification.OriginalValue = model.IsOriginatorPartyIdentification.Value;
                
                // HasValue guards the nullable fields the same way the null checks guard reference
                // fields.
                if (dc.OrderNumber.HasValue)
                {
                    model.OrderNumber.Value = dc.OrderNumber;
                    model.OrderNumber.OriginalValue = model.OrderNumber.Value;
                }
                
                if (dc.SubmissionAlsoInPaper.HasValue)
                {
                    model.SubmissionAlsoInPaper.Value = dc.SubmissionAlsoInPaper;
                    model.SubmissionAlsoInPaper.OriginalValue = model.SubmissionAlsoInPaper.Value;
                }
                
                if (dc.AdditionalInformation != null)
                {
                    model.AdditionalInformation.Value = dc.AdditionalInformation;
                    model.AdditionalInformation.OriginalValue = model.AdditionalInformation.Value;
                }
                
                if (dc.WarrantyNumber != null)
                {
                    model.WarrantyNumber.Value = dc.WarrantyNumber;
                    model.WarrantyNumber.OriginalValue = model.WarrantyNumber.Value;
                }
                
                if (dc.WarrantyValue.HasValue)
                {
                    model.WarrantyValue.Value = dc.WarrantyValue;
                    model.WarrantyValue.OriginalValue = model.WarrantyValue.Value;
                }
                
                if (dc.WarrantyValidUntil.HasValue)
                {
                    model.WarrantyValidUntil.Value = dc.WarrantyValidUntil;
                    model.WarrantyValidUntil.OriginalValue = model.WarrantyValidUntil.Value;
                }
                
                if (dc.HideWarrantyNumberAndWarrantyValidUntil.HasValue)
                {
                    model.HideWarrantyNumberAndWarrantyValidUntil.Value = dc.HideWarrantyNumberAndWarrantyValidUntil;
                    model.HideWarrantyNumberAndWarrantyValidUntil.OriginalValue = model.HideWarrantyNumberAndWarrantyValidUntil.Value;
                }
                
                if (dc.ContractEnvelopeItemDocumentsId.HasValue)
                {
                    model.ContractEnvelopeItemDocumentsId.Value = dc.ContractEnvelopeItemDocumentsId;
                    model.ContractEnvelopeItemDocumentsId.OriginalValue = model.ContractEnvelopeItemDocumentsId.Value;
                }
                
                if (dc.ContractNoticeDocsToDeliverOnAwardId.HasValue)
                {
                    model.ContractNoticeDocsToDeliverOnAwardId.Value = dc.ContractNoticeDocsToDeliverOnAwardId;
                    model.ContractNoticeDocsToDeliverOnAwardId.OriginalValue = model.ContractNoticeDocsToDeliverOnAwardId.Value;
                }
                
                // VersionNumber is always copied, so after each merge the model carries the
                // contract's version.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a batch into the node tree. When dcs is null or empty, list is returned untouched
        /// and may still be null.
        /// </summary>
        public static NodeBase<ContractEnvelopeItemDocModelValueNode> Transform(NodeBase<ContractEnvelopeItemDocModelValueNode> list, CustomListDataContract<ContractEnvelopeItemDocUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContractEnvelopeItemDocModelValueNode>();
                }
                // The paging flag is refreshed from every non-empty batch, so the latest batch
                // decides whether more child nodes exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current child nodes by InternalUID. ToDictionary throws if two
                // existing nodes share an InternalUID.
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ContractEnvelopeItemDocModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        // The cast picks the single-item overload with a null model, so it builds
                        // a fresh model.
                        model = Transform((ContractEnvelopeItemDocModel)null, dc);
                        list.AddChildNode(new ContractEnvelopeItemDocModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of adding a second node.
                        // For example, two items with UID X produce one node holding the second
                        // item's values.
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing instance is changed in place, so the return value can be
                        // ignored and the node already in the tree sees the update.
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            // Returns the same node that was passed in, or the new one created when it was null
            // and the batch had items.
            return list;
        }
    }
}
