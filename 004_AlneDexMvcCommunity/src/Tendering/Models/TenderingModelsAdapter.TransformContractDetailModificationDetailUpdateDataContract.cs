/*
 * Copies the fields of a contract-detail modification update record from the services layer onto
 * the MVC model of the same shape, creating the model when none is given. Only one method is
 * defined here: it copies each field's value into the model property's Value and then sets
 * OriginalValue to that same value, so Value and OriginalValue agree for every field it touches.
 * Most fields are copied only when the incoming value is present, so absent ones leave the
 * existing model untouched; a handful are copied unconditionally.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {

        /// <summary>
        /// Works as both a fill-in and a create: the caller may pass an existing model to overlay,
        /// or null to get a new one; the returned instance is the one to keep, since a new object
        /// is made when model is null.
        /// </summary>
        public static ContractDetailModificationDetailModel Transform(ContractDetailModificationDetailModel model, ContractDetailModificationDetailUpdateDataContract dc)
        {
            // When the record is null nothing is read or created and the model argument is
            // returned as given, which may itself be null.
            if (dc != null)
            {
                // A fresh model is only made once there is data to copy, so a null record with a
                // null model still yields null.
                if (model == null)
                {
                    model = new ContractDetailModificationDetailModel();
                }

                // InternalUID and Id are set without any presence check, so they always take the
                // record's values, even when those are default.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value leaves the pair equal, so the copied
                // value is also recorded as the property's original one; the same two-step pattern
                // repeats for every field below.
                model.Id.OriginalValue = model.Id.Value;
                // Reference-typed fields are guarded with a null check: if the model already holds
                // TargetPIMId "A" and the record's TargetPIMId is null, the model keeps "A" with
                // its prior OriginalValue, while a record value "B" sets both Value and
                // OriginalValue to "B".
                if (dc.TargetPIMId != null)
                {
                    model.TargetPIMId.Value = dc.TargetPIMId;
                    model.TargetPIMId.OriginalValue = model.TargetPIMId.Value; 
                }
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
                // Nullable value fields use HasValue instead of a null test, with the same effect:
                // an empty value is skipped and never clears what the model holds.
                if (dc.TargetFieldName.HasValue)
                {
                    model.TargetFieldName.Value = dc.TargetFieldName;
                    model.TargetFieldName.OriginalValue = model.TargetFieldName.Value; 
                }
                if (dc.TargetAttachment != null)
                {
                    model.TargetAttachment.Value = dc.TargetAttachment;
                    model.TargetAttachment.OriginalValue = model.TargetAttachment.Value; 
                }
                if (dc.TargetBankInformation != null)
                {
                    model.TargetBankInformation.Value = dc.TargetBankInformation;
                    model.TargetBankInformation.OriginalValue = model.TargetBankInformation.Value; 
                }
                if (dc.TargetSPGRIntegrationItem != null)
                {
                    model.TargetSPGRIntegrationItem.Value = dc.TargetSPGRIntegrationItem;
                    model.TargetSPGRIntegrationItem.OriginalValue = model.TargetSPGRIntegrationItem.Value; 
                }
                if (dc.TargetSIIFIntegrationItem != null)
                {
                    model.TargetSIIFIntegrationItem.Value = dc.TargetSIIFIntegrationItem;
                    model.TargetSIIFIntegrationItem.OriginalValue = model.TargetSIIFIntegrationItem.Value; 
                }
                if (dc.TargetSIIFCommitmentIntegrationItem != null)
                {
                    model.TargetSIIFCommitmentIntegrationItem.Value = dc.TargetSIIFCommitmentIntegrationItem;
                    model.TargetSIIFCommitmentIntegrationItem.OriginalValue = model.TargetSIIFCommitmentIntegrationItem.Value; 
                }
                if (dc.TargetContractAttachment != null)
                {
                    model.TargetContractAttachment.Value = dc.TargetContractAttachment;
                    model.TargetContractAttachment.OriginalValue = model.TargetContractAttachment.Value; 
                }
                if (dc.TargetContractFinalDocument != null)
                {
                    model.TargetContractFinalDocument.Value = dc.TargetContractFinalDocument;
                    model.TargetContractFinalDocument.OriginalValue = model.TargetContractFinalDocument.Value; 
                }
                if (dc.TargetAdditionalContractLocation != null)
                {
                    model.TargetAdditionalContractLocation.Value = dc.TargetAdditionalContractLocation;
                    model.TargetAdditionalContractLocation.OriginalValue = model.TargetAdditionalContractLocation.Value; 
                }
                // ContractDocumentChangeType follows the skip-when-empty rule, unlike ChangeType
                // further down, which is always copied.
                if (dc.ContractDocumentChangeType.HasValue)
                {
                    model.ContractDocumentChangeType.Value = dc.ContractDocumentChangeType;
                    model.ContractDocumentChangeType.OriginalValue = model.ContractDocumentChangeType.Value; 
                }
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
                // ChangeType has no guard, so whatever the record carries, including null or
                // default, overwrites the model's value and original value alike.
                model.ChangeType.Value = dc.ChangeType;
                model.ChangeType.OriginalValue = model.ChangeType.Value; 
                // OldValue and NewValue are copied independently, so a record carrying only one of
                // them leaves the other as it was in the model.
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

                {
                    // The enclosing brace block only groups statements and adds no condition;
                    // everything inside runs whenever the record is not null, just like the lines
                    // above it.
                    if (dc.ResponsibleUserId.HasValue)
                    {
                        model.ResponsibleUserId.Value = dc.ResponsibleUserId;
                        model.ResponsibleUserId.OriginalValue = model.ResponsibleUserId.Value; 
                    }
                    if (dc.ExtraInfo != null)
                    {
                        model.ExtraInfo.Value = dc.ExtraInfo;
                        model.ExtraInfo.OriginalValue = model.ExtraInfo.Value; 
                    }
                    if (dc.BusinessItemDescription != null)
                    {
                        model.BusinessItemDescription.Value = dc.BusinessItemDescription;
                        model.BusinessItemDescription.OriginalValue = model.BusinessItemDescription.Value; 
                    }
                    if (dc.BusinessItemLOT != null)
                    {
                        model.BusinessItemLOT.Value = dc.BusinessItemLOT;
                        model.BusinessItemLOT.OriginalValue = model.BusinessItemLOT.Value; 
                    }
                    if (dc.BusinessItemChangedColumnName != null)
                    {
                        model.BusinessItemChangedColumnName.Value = dc.BusinessItemChangedColumnName;
                        model.BusinessItemChangedColumnName.OriginalValue = model.BusinessItemChangedColumnName.Value; 
                    }
                    if (dc.BusinessItemCode != null)
                    {
                        model.BusinessItemCode.Value = dc.BusinessItemCode;
                        model.BusinessItemCode.OriginalValue = model.BusinessItemCode.Value; 
                    }
                    if (dc.TargetAmortizationPlan != null)
                    {
                        model.TargetAmortizationPlan.Value = dc.TargetAmortizationPlan;
                        model.TargetAmortizationPlan.OriginalValue = model.TargetAmortizationPlan.Value; 
                    }
                    // IsBuyerSide is a nullable flag here, so an absent flag leaves the model's
                    // flag as it was rather than setting it to false.
                    if (dc.IsBuyerSide.HasValue)
                    {
                        model.IsBuyerSide.Value = dc.IsBuyerSide;
                        model.IsBuyerSide.OriginalValue = model.IsBuyerSide.Value; 
                    }
                    // ContractDetailModificationDetailsId is skipped when empty, so an overlaid
                    // model keeps its earlier value in that case.
                    if (dc.ContractDetailModificationDetailsId.HasValue)
                    {
                        model.ContractDetailModificationDetailsId.Value = dc.ContractDetailModificationDetailsId;
                        model.ContractDetailModificationDetailsId.OriginalValue = model.ContractDetailModificationDetailsId.Value; 
                    }

                    // VersionNumber is always copied last with no presence check, so the model
                    // always ends up with the record's version, even when other fields were
                    // skipped.
                    model.VersionNumber.Value = dc.VersionNumber;
                    model.VersionNumber.OriginalValue = model.VersionNumber.Value; 
                }
            }

            // The same instance that was filled, either the caller's or the newly created one, is
            // returned; with a null record it is the unchanged argument.
            return model;
        }
    }
}
