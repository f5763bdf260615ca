/*
 * Copies a supplier-warranty create data contract from the service layer into the MVC tree model
 * used by the tendering views. Each contract field is written into the model's matching value
 * node, and then the node's OriginalValue is set from that same Value so the two start out equal.
 * Nested purposes and warranty modifications go to other Transform overloads of this partial
 * class, attachments to DocumentsModelsAdapter, and attachment ids to SOAAdapter. An existing
 * model can be passed in and is filled in place; otherwise a new one is created.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

    
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns the model it filled, which is the passed instance when one was given. With a
        /// null contract nothing is created or changed, so a null model comes back as null. Fields
        /// are copied in a fixed order, one node at a time, with no validation beyond the null
        /// checks shown.
        /// </summary>
        public static SupplierWarrantiesModel Transform(SupplierWarrantiesModel model, SupplierWarrantiesCreateDataContract dc)
        {
            // The whole mapping is skipped for a null contract rather than throwing, so callers
            // must handle a null result when they also pass a null model.
            if (dc != null)
            {
                // A fresh model is only built once a contract exists, so a null contract never
                // allocates.
                if (model == null)
                    model = new SupplierWarrantiesModel();

                // InternalUID is a plain property, not a value node, so it gets no OriginalValue
                // pair.
                model.InternalUID = dc.InternalUID;
                // Id is copied without a null check, so whatever the contract holds replaces the
                // model's id and baseline every time.
                model.Id.Value = dc.Id;
                // OriginalValue is read back from the node rather than from the contract, so both
                // hold whatever the node actually stored.
                model.Id.OriginalValue = model.Id.Value;
                // Fields guarded like this leave the model untouched when the contract value is
                // null. For example, if a reused model has WarrantyNumber "A" and the contract's
                // WarrantyNumber is null, the node keeps "A" and its old OriginalValue, so a null
                // never clears existing data.
                if (dc.ContractUniqueIdentifier != null)
                {
                    model.ContractUniqueIdentifier.Value = dc.ContractUniqueIdentifier;
                    model.ContractUniqueIdentifier.OriginalValue = model.ContractUniqueIdentifier.Value;
                }
                if (dc.ParentUniqueIdentifier != null)
                {
                    model.ParentUniqueIdentifier.Value = dc.ParentUniqueIdentifier;
                    model.ParentUniqueIdentifier.OriginalValue = model.ParentUniqueIdentifier.Value;
                }
                // IsBuyerSide, WarrantyAnchorId, IsSeriousnessOfTheOffer and UniqueIdentifier are
                // assigned unconditionally, unlike the guarded fields around them.
                model.IsBuyerSide.Value = dc.IsBuyerSide;
                model.IsBuyerSide.OriginalValue = model.IsBuyerSide.Value;
                model.WarrantyAnchorId.Value = dc.WarrantyAnchorId;
                model.WarrantyAnchorId.OriginalValue = model.WarrantyAnchorId.Value;
                if (dc.WarrantyType != null)
                {
                    model.WarrantyType.Value = dc.WarrantyType;
                    model.WarrantyType.OriginalValue = model.WarrantyType.Value;
                }
                if (dc.WarrantyNumber != null)
                {
                    model.WarrantyNumber.Value = dc.WarrantyNumber;
                    model.WarrantyNumber.OriginalValue = model.WarrantyNumber.Value;
                }
                if (dc.WarrantyReference != null)
                {
                    model.WarrantyReference.Value = dc.WarrantyReference;
                    model.WarrantyReference.OriginalValue = model.WarrantyReference.Value;
                }
                if (dc.InsuranceCompany != null)
                {
                    model.InsuranceCompany.Value = dc.InsuranceCompany;
                    model.InsuranceCompany.OriginalValue = model.InsuranceCompany.Value;
                }
                if (dc.InsurancePolicyNumber != null)
                {
                    model.InsurancePolicyNumber.Value = dc.InsurancePolicyNumber;
                    model.InsurancePolicyNumber.OriginalValue = model.InsurancePolicyNumber.Value;
                }
                if (dc.InsuredCompany != null)
                {
                    model.InsuredCompany.Value = dc.InsuredCompany;
                    model.InsuredCompany.OriginalValue = model.InsuredCompany.Value;
                }
                if (dc.InsuredBeneficiary != null)
                {
                    model.InsuredBeneficiary.Value = dc.InsuredBeneficiary;
                    model.InsuredBeneficiary.OriginalValue = model.InsuredBeneficiary.Value;
                }
                if (dc.SupportDataUniqueIdentifier != null)
                {
                    model.SupportDataUniqueIdentifier.Value = dc.SupportDataUniqueIdentifier;
                    model.SupportDataUniqueIdentifier.OriginalValue = model.SupportDataUniqueIdentifier.Value;
                }
                if (dc.Entity != null)
                {
                    model.Entity.Value = dc.Entity;
                    model.Entity.OriginalValue = model.Entity.Value;
                }
                if (dc.Bank != null)
                {
                    model.Bank.Value = dc.Bank;
                    model.Bank.OriginalValue = model.Bank.Value;
                }
                if (dc.WarrantySubType != null)
                {
                    model.WarrantySubType.Value = dc.WarrantySubType;
                    model.WarrantySubType.OriginalValue = model.WarrantySubType.Value;
                }
                if (dc.Purposes != null)
                {
                    // The current Purposes value is handed to the overload, so that overload
                    // receives the existing collection along with the contract data.
                    model.Purposes.Value = Transform(model.Purposes.Value, dc.Purposes);
                    model.Purposes.OriginalValue = model.Purposes.Value;
                }
                if (dc.BaseState != null)
                {
                    model.BaseState.Value = dc.BaseState;
                    model.BaseState.OriginalValue = model.BaseState.Value;
                }
                if (dc.SupplierAttachments != null)
                {
                    // Attachments are converted by DocumentsModelsAdapter, which receives the
                    // model's current attachment value, and the returned value becomes both Value
                    // and OriginalValue.
                    model.SupplierAttachments.Value = DocumentsModelsAdapter.Transform(model.SupplierAttachments.Value, dc.SupplierAttachments);
                    model.SupplierAttachments.OriginalValue = model.SupplierAttachments.Value;
                }
                if (dc.WarrantySupplierAttachmentsIds != null)
                {
                    // The id list is converted into a node collection by SOAAdapter instead of
                    // being assigned directly.
                    model.WarrantySupplierAttachmentsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.WarrantySupplierAttachmentsIds);
                    model.WarrantySupplierAttachmentsIds.OriginalValue = model.WarrantySupplierAttachmentsIds.Value;
                    // This is the only node that is also passed to MarkAsSaved after its value and
                    // baseline are set. Removing the call would make it differ from how the other
                    // nodes are initialised here.
                    model.WarrantySupplierAttachmentsIds.MarkAsSaved();
                }
                if (dc.CreateWarrantyUserCode != null)
                {
                    model.CreateWarrantyUserCode.Value = dc.CreateWarrantyUserCode;
                    model.CreateWarrantyUserCode.OriginalValue = model.CreateWarrantyUserCode.Value;
                }
                if (dc.CreateWarrantyDate != null)
                {
                    model.CreateWarrantyDate.Value = dc.CreateWarrantyDate;
                    model.CreateWarrantyDate.OriginalValue = model.CreateWarrantyDate.Value;
                }
                if (dc.IsApproved != null)
                {
                    model.IsApproved.Value = dc.IsApproved;
                    model.IsApproved.OriginalValue = model.IsApproved.Value;
                }
                if (dc.ApprovalUserCode != null)
                {
                    model.ApprovalUserCode.Value = dc.ApprovalUserCode;
                    model.ApprovalUserCode.OriginalValue = model.ApprovalUserCode.Value;
                }
                if (dc.ApprovalDate != null)
                {
                    model.ApprovalDate.Value = dc.ApprovalDate;
                    model.ApprovalDate.OriginalValue = model.ApprovalDate.Value;
                }
                if (dc.RejectReason != null)
                {
                    model.RejectReason.Value = dc.RejectReason;
                    model.RejectReason.OriginalValue = model.RejectReason.Value;
                }
                if (dc.CancelReason != null)
                {
                    model.CancelReason.Value = dc.CancelReason;
                    model.CancelReason.OriginalValue = model.CancelReason.Value;
                }
                if (dc.CertificateNumber != null)
                {
                    model.CertificateNumber.Value = dc.CertificateNumber;
                    model.CertificateNumber.OriginalValue = model.CertificateNumber.Value;
                }
                // Modifications follow the same pattern as Purposes, using another Transform
                // overload and then copying the result into OriginalValue.
                if (dc.WarrantyModifications != null)
                {
                    model.WarrantyModifications.Value = Transform(model.WarrantyModifications.Value, dc.WarrantyModifications);
                    model.WarrantyModifications.OriginalValue = model.WarrantyModifications.Value;
                }
                if (dc.TotalValue != null)
                {
                    model.TotalValue.Value = dc.TotalValue;
                    model.TotalValue.OriginalValue = model.TotalValue.Value;
                }
                if (dc.FurtherEndDate != null)
                {
                    model.FurtherEndDate.Value = dc.FurtherEndDate;
                    model.FurtherEndDate.OriginalValue = model.FurtherEndDate.Value;
                }
                // No null check here, so the contract's value always overwrites this flag and its
                // baseline.
                model.IsSeriousnessOfTheOffer.Value = dc.IsSeriousnessOfTheOffer;
                model.IsSeriousnessOfTheOffer.OriginalValue = model.IsSeriousnessOfTheOffer.Value;
                if (dc.StateCode != null)
                {
                    model.StateCode.Value = dc.StateCode;
                    model.StateCode.OriginalValue = model.StateCode.Value;
                }
                if (dc.StateName != null)
                {
                    model.StateName.Value = dc.StateName;
                    model.StateName.OriginalValue = model.StateName.Value;
                }
                // UniqueIdentifier is copied even when ContractUniqueIdentifier and
                // ParentUniqueIdentifier were skipped as null, so the identifiers can come from
                // different contracts on a reused model.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // This is the last guarded field. A null here keeps any id already on a reused
                // model.
                if (dc.ContractNoticeViewFinancialSettingsSupplierWarrantiesId != null)
                {
                    model.ContractNoticeViewFinancialSettingsSupplierWarrantiesId.Value = dc.ContractNoticeViewFinancialSettingsSupplierWarrantiesId;
                    model.ContractNoticeViewFinancialSettingsSupplierWarrantiesId.OriginalValue = model.ContractNoticeViewFinancialSettingsSupplierWarrantiesId.Value;
                }
            }

            // Either the filled model or, for a null contract, exactly what was passed in is
            // returned.
            return model;
        }
    }
}
