/*
 * Converts envelope document form models into the create contracts sent to the tendering service.
 * The single-model overload copies InternalUID and then each field whose wrapper holds a value.
 * The tree overload calls it once for each direct child node and gathers the results in a
 * CustomList inside a CustomListDataContract. Both overloads build new objects on every call and
 * share no state, so they can be called in any order.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
  public static partial class TenderingModelsAdapter
  {
        /// <summary>
        /// Builds the create contract for one envelope document. A null model gives null, not an
        /// empty contract.
        /// </summary>
        public static ContractEnvelopeItemDocCreateDataContract TransformToCreate(ContractEnvelopeItemDocModel model)
        {
            // The result starts as null and stays null only when the model is null.
            ContractEnvelopeItemDocCreateDataContract envelopeItemDocCreateDataContract = (ContractEnvelopeItemDocCreateDataContract)null;
            if (model != null)
            {
                envelopeItemDocCreateDataContract = new ContractEnvelopeItemDocCreateDataContract();
                // This check always passes because the outer check already holds, so InternalUID
                // is set through the EntityDataContract type even when no other field has a value.
                if (model != null)
                    ((EntityDataContract)envelopeItemDocCreateDataContract).InternalUID = model.InternalUID;
                // Each field is copied only when its wrapper exists and reports a value. Otherwise
                // the contract keeps its own default, so leaving a field blank and clearing it
                // look the same to the receiver.
                if (model.Description != null && model.Description.HasValue)
                    ((ContractEnvelopeItemDocCreateDataContractGenerated)envelopeItemDocCreateDataContract).Description = model.Description.Value;
                // As with Description, each property is written through the
                // ContractEnvelopeItemDocCreateDataContractGenerated type.
                if (model.TemplateCode != null && model.TemplateCode.HasValue)
                    ((ContractEnvelopeItemDocCreateDataContractGenerated)envelopeItemDocCreateDataContract).TemplateCode = model.TemplateCode.Value;
                if (model.EvidencePIMId != null && model.EvidencePIMId.HasValue)
                    ((ContractEnvelopeItemDocCreateDataContractGenerated)envelopeItemDocCreateDataContract).EvidencePIMId = model.EvidencePIMId.Value;
                if (model.EvidenceLotCode != null && model.EvidenceLotCode.HasValue)
                    ((ContractEnvelopeItemDocCreateDataContractGenerated)envelopeItemDocCreateDataContract).EvidenceLotCode = model.EvidenceLotCode.Value;
                // PeriodicityYear and PeriodicityYearFraction are copied independently, so a
                // contract may carry a fraction without a year, or a year without a fraction.
                if (model.PeriodicityYear != null && model.PeriodicityYear.HasValue)
                    ((ContractEnvelopeItemDocCreateDataContractGenerated)envelopeItemDocCreateDataContract).PeriodicityYear = model.PeriodicityYear.Value;
                if (model.PeriodicityYearFraction != null && model.PeriodicityYearFraction.HasValue)
                    ((ContractEnvelopeItemDocCreateDataContractGenerated)envelopeItemDocCreateDataContract).PeriodicityYearFraction = model.PeriodicityYearFraction.Value;
                // The wrapper's Value has its own Value, and only that inner value is copied; the
                // same double unwrap is used for IsOriginatorPartyIdentification and Id.
                if (model.IsQuestionnaire != null && model.IsQuestionnaire.HasValue)
                    ((ContractEnvelopeItemDocCreateDataContractGenerated)envelopeItemDocCreateDataContract).IsQuestionnaire = model.IsQuestionnaire.Value.Value;
                if (model.QuestionnaireDivisionIdentifier != null && model.QuestionnaireDivisionIdentifier.HasValue)
                    ((ContractEnvelopeItemDocCreateDataContractGenerated)envelopeItemDocCreateDataContract).QuestionnaireDivisionIdentifier = model.QuestionnaireDivisionIdentifier.Value;
                if (model.IsOriginatorPartyIdentification != null && model.IsOriginatorPartyIdentification.HasValue)
                    ((ContractEnvelopeItemDocCreateDataContractGenerated)envelopeItemDocCreateDataContract).IsOriginatorPartyIdentification = model.IsOriginatorPartyIdentification.Value.Value;
                if (model.OrderNumber != null && model.OrderNumber.HasValue)
                    ((ContractEnvelopeItemDocCreateDataContractGenerated)envelopeItemDocCreateDataContract).OrderNumber = model.OrderNumber.Value;
                if (model.SubmissionAlsoInPaper != null && model.SubmissionAlsoInPaper.HasValue)
                    ((ContractEnvelopeItemDocCreateDataContractGenerated)envelopeItemDocCreateDataContract).SubmissionAlsoInPaper = model.SubmissionAlsoInPaper.Value;
                if (model.AdditionalInformation != null && model.AdditionalInformation.HasValue)
                    ((ContractEnvelopeItemDocCreateDataContractGenerated)envelopeItemDocCreateDataContract).AdditionalInformation = model.AdditionalInformation.Value;
                // The warranty number, value and validity date are each copied on their own, with
                // no check that they are filled in together.
                if (model.WarrantyNumber != null && model.WarrantyNumber.HasValue)
                    ((ContractEnvelopeItemDocCreateDataContractGenerated)envelopeItemDocCreateDataContract).WarrantyNumber = model.WarrantyNumber.Value;
                if (model.WarrantyValue != null && model.WarrantyValue.HasValue)
                    ((ContractEnvelopeItemDocCreateDataContractGenerated)envelopeItemDocCreateDataContract).WarrantyValue = model.WarrantyValue.Value;
                if (model.WarrantyValidUntil != null && model.WarrantyValidUntil.HasValue)
                    ((ContractEnvelopeItemDocCreateDataContractGenerated)envelopeItemDocCreateDataContract).WarrantyValidUntil = model.WarrantyValidUntil.Value;
                // The hide flag is copied as given, whether or not a warranty number or validity
                // date was set.
                if (model.HideWarrantyNumberAndWarrantyValidUntil != null && model.HideWarrantyNumberAndWarrantyValidUntil.HasValue)
                    ((ContractEnvelopeItemDocCreateDataContractGenerated)envelopeItemDocCreateDataContract).HideWarrantyNumberAndWarrantyValidUntil = model.HideWarrantyNumberAndWarrantyValidUntil.Value;
                // Id is copied whenever it is set, so a create contract built from an existing
                // entry carries that entry's Id.
                if (model.Id != null && model.Id.HasValue)
                    ((ContractEnvelopeItemDocCreateDataContractGenerated)envelopeItemDocCreateDataContract).Id = model.Id.Value.Value;
                // The two parent link ids are copied independently, so a contract may carry both,
                // either one, or neither.
                if (model.ContractEnvelopeItemDocumentsId != null && model.ContractEnvelopeItemDocumentsId.HasValue)
                    ((ContractEnvelopeItemDocCreateDataContractGenerated)envelopeItemDocCreateDataContract).ContractEnvelopeItemDocumentsId = model.ContractEnvelopeItemDocumentsId.Value;
                if (model.ContractNoticeDocsToDeliverOnAwardId != null && model.ContractNoticeDocsToDeliverOnAwardId.HasValue)
                    ((ContractEnvelopeItemDocCreateDataContractGenerated)envelopeItemDocCreateDataContract).ContractNoticeDocsToDeliverOnAwardId = model.ContractNoticeDocsToDeliverOnAwardId.Value;
            }
            // Returns null for a null model, and otherwise a contract that may hold only
            // InternalUID.
            return envelopeItemDocCreateDataContract;
        }

        /// <summary>
        /// Converts the direct child nodes of a tree into a list of create contracts, keeping their
        /// order. A null tree, or one without children, gives null rather than an empty list.
        /// </summary>
        public static CustomListDataContract<ContractEnvelopeItemDocCreateDataContract> TransformToCreate(NodeBase<ContractEnvelopeItemDocModelValueNode> models)
        {
            // The list result starts as null and keeps that value unless the tree has child nodes.
            CustomListDataContract<ContractEnvelopeItemDocCreateDataContract> listDataContract = (CustomListDataContract<ContractEnvelopeItemDocCreateDataContract>)null;
            // The null check must come first, since HasChildNodes is only read on a non-null tree.
            if (models != null && models.HasChildNodes)
            {
                listDataContract = new CustomListDataContract<ContractEnvelopeItemDocCreateDataContract>();
                // Items is created here before any entries are added, rather than being taken from
                // the new list container.
                listDataContract.Items = new CustomList<ContractEnvelopeItemDocCreateDataContract>();
                // Only direct children are read, so grandchildren are not converted. A child whose
                // Value is null adds a null entry, which keeps the list aligned with the nodes.
                foreach (ContractEnvelopeItemDocModelValueNode ChildNode in (IEnumerable< ContractEnvelopeItemDocModelValueNode >)models.ChildNodes)
                    listDataContract.Items.Add(TransformToCreate(ChildNode.Value));
            }
            // The returned list holds exactly one entry for each direct child node, and may
            // include null entries.
            return listDataContract;
        }
    }
}
