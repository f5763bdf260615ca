/*
 * Converts edited contract-modification detail models into create data contracts for the tendering
 * service, either one model at a time or as a whole tree of value nodes. The tree overload walks
 * the root's direct children and sends each child's model through the single-model overload, so
 * both share the same field-by-field copy. Neither method keeps any state, and no call order is
 * needed between them.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using Vortal.ReferenceData.MvcLibrary.Models;
using Vortal.Translator.Mvc.Models;
using Vortal.Translator.Services.Contracts;

using AlneDex.Mvc.Community.Products.Models;
using AlneDex.Services.Community.Contracts.Products;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcLib.Converter;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Builds a create contract from one model, copying only the optional properties that carry
        /// a value and leaving the rest as the new contract has them.
        /// </summary>
        public static ContractDetailModificationDetailCreateDataContract TransformToCreate(ContractDetailModificationDetailModel model)
        {
            // Stays null when the model is null, so callers get null back rather than an empty
            // contract.
            ContractDetailModificationDetailCreateDataContract result = null;

            if (model != null)
            {
                result = new ContractDetailModificationDetailCreateDataContract();

                if (model != null)
                {
                    // InternalUID is copied whether or not it is set, unlike the properties below,
                    // which are each guarded.
                    result.InternalUID = model.InternalUID;

                }

                // Each optional property is copied only when it is non-null and reports HasValue.
                // If it has no value, the contract's property is not assigned, so an unset model
                // property never overwrites the contract's own value.
                if (model.TargetPIMId != null && model.TargetPIMId.HasValue)
                    result.TargetPIMId = model.TargetPIMId.Value;

                if (model.TargetOutlineId != null && model.TargetOutlineId.HasValue)
                    result.TargetOutlineId = model.TargetOutlineId.Value;

                if (model.TargetLineId != null && model.TargetLineId.HasValue)
                    result.TargetLineId = model.TargetLineId.Value;

                // TargetFieldName is unwrapped twice because the model's Value is itself a wrapper
                // whose inner Value is what the contract stores. ContractDocumentChangeType,
                // ChangeType and Id follow the same two-level pattern.
                if (model.TargetFieldName != null && model.TargetFieldName.HasValue)
                    result.TargetFieldName = model.TargetFieldName.Value.Value;

                if (model.TargetAttachment != null && model.TargetAttachment.HasValue)
                    result.TargetAttachment = model.TargetAttachment.Value;

                if (model.TargetBankInformation != null && model.TargetBankInformation.HasValue)
                    result.TargetBankInformation = model.TargetBankInformation.Value;

                if (model.TargetSPGRIntegrationItem != null && model.TargetSPGRIntegrationItem.HasValue)
                    result.TargetSPGRIntegrationItem = model.TargetSPGRIntegrationItem.Value;

                if (model.TargetSIIFIntegrationItem != null && model.TargetSIIFIntegrationItem.HasValue)
                    result.TargetSIIFIntegrationItem = model.TargetSIIFIntegrationItem.Value;

                if (model.TargetSIIFCommitmentIntegrationItem != null && model.TargetSIIFCommitmentIntegrationItem.HasValue)
                    result.TargetSIIFCommitmentIntegrationItem = model.TargetSIIFCommitmentIntegrationItem.Value;

                if (model.TargetContractAttachment != null && model.TargetContractAttachment.HasValue)
                    result.TargetContractAttachment = model.TargetContractAttachment.Value;

                if (model.TargetContractFinalDocument != null && model.TargetContractFinalDocument.HasValue)
                    result.TargetContractFinalDocument = model.TargetContractFinalDocument.Value;

                if (model.TargetAdditionalContractLocation != null && model.TargetAdditionalContractLocation.HasValue)
                    result.TargetAdditionalContractLocation = model.TargetAdditionalContractLocation.Value;

                if (model.ContractDocumentChangeType != null && model.ContractDocumentChangeType.HasValue)
                    result.ContractDocumentChangeType = model.ContractDocumentChangeType.Value.Value;
                
                if (model.NewPIMId != null && model.NewPIMId.HasValue)
                    result.NewPIMId = model.NewPIMId.Value;

                if (model.NewOutlineId != null && model.NewOutlineId.HasValue)
                    result.NewOutlineId = model.NewOutlineId.Value;

                if (model.NewLineId != null && model.NewLineId.HasValue)
                    result.NewLineId = model.NewLineId.Value;
                
                if (model.ChangeType != null && model.ChangeType.HasValue)
                    result.ChangeType = model.ChangeType.Value.Value;

                if (model.OldValue != null && model.OldValue.HasValue)
                    result.OldValue = model.OldValue.Value;

                if (model.NewValue != null && model.NewValue.HasValue)
                    result.NewValue = model.NewValue.Value;

                if (model.QuestionType != null && model.QuestionType.HasValue)
                    result.QuestionType = model.QuestionType.Value;
                
                if (model.TargetType != null && model.TargetType.HasValue)
                    result.TargetType = model.TargetType.Value;

                if (model.AuxiliaryText != null && model.AuxiliaryText.HasValue)
                    result.AuxiliaryText = model.AuxiliaryText.Value;

                if (model.ResponsibleUserId != null && model.ResponsibleUserId.HasValue)
                    result.ResponsibleUserId = model.ResponsibleUserId.Value;

                if (model.ExtraInfo != null && model.ExtraInfo.HasValue)
                    result.ExtraInfo = model.ExtraInfo.Value;

                if (model.BusinessItemDescription != null && model.BusinessItemDescription.HasValue)
                    result.BusinessItemDescription = model.BusinessItemDescription.Value;

                if (model.BusinessItemLOT != null && model.BusinessItemLOT.HasValue)
                    result.BusinessItemLOT = model.BusinessItemLOT.Value;

                if (model.BusinessItemChangedColumnName != null && model.BusinessItemChangedColumnName.HasValue)
                    result.BusinessItemChangedColumnName = model.BusinessItemChangedColumnName.Value;

                if (model.BusinessItemCode != null && model.BusinessItemCode.HasValue)
                    result.BusinessItemCode = model.BusinessItemCode.Value;

                if (model.TargetAmortizationPlan != null && model.TargetAmortizationPlan.HasValue)
                    result.TargetAmortizationPlan = model.TargetAmortizationPlan.Value;

                if (model.IsBuyerSide != null && model.IsBuyerSide.HasValue)
                    result.IsBuyerSide = model.IsBuyerSide.Value;

                // Id is copied the same way as the other fields, so a model without an Id yields a
                // contract whose Id is left unassigned.
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;

                if (model.ContractDetailModificationDetailsId != null && model.ContractDetailModificationDetailsId.HasValue)
                    result.ContractDetailModificationDetailsId = model.ContractDetailModificationDetailsId.Value;

            }
            // Returns null only when the input model was null; otherwise returns the populated
            // contract, even if no optional property was set.
            return result;

        }

        /// <summary>
        /// Builds a list of create contracts from the direct children of a model tree, one entry
        /// per child, in the order ChildNodes returns them.
        /// </summary>
        public static CustomListDataContract<ContractDetailModificationDetailCreateDataContract> TransformToCreate(NodeBase<ContractDetailModificationDetailModelValueNode> models)
        {
            CustomListDataContract<ContractDetailModificationDetailCreateDataContract> result = null;

            // A null root or a root without children yields null, not an empty list, so callers
            // must check for null before reading Items.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<ContractDetailModificationDetailCreateDataContract>();
                // Items starts empty and is then filled, so a root with two children produces a
                // list of exactly two entries.
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDetailModificationDetailCreateDataContract>();

                // Each child is cast to ValueNodeBase<ContractDetailModificationDetailModel,
                // INode> to reach its model. A child of another type makes the cast throw. A child
                // whose Value is null adds a null entry, because the single-model overload returns
                // null for it.
                foreach (ContractDetailModificationDetailModelValueNode item in models.ChildNodes)
                    result.Items.Add(TransformToCreate(((ValueNodeBase<ContractDetailModificationDetailModel, INode>)item).Value));
            }

            // Returns null for an empty or missing tree; otherwise returns a list that matches the
            // children one to one.
            return result;
        }
    }
}
