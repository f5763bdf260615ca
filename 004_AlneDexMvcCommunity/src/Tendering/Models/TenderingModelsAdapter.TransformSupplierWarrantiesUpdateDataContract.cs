/*
 * Copies a supplier-warranties update data contract onto a SupplierWarrantiesModel and returns the
 * model, creating one only when the caller passes none and there is a contract to copy. Each model
 * property exposes Value and OriginalValue, and every copied field sets both to the same value.
 * Most fields are guarded, so a null reference or an empty nullable in the contract leaves the
 * model's current value as it was. Nested collections are passed to other Transform overloads of
 * this partial class or to DocumentsModelsAdapter, each given the model's existing value alongside
 * the contract's.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns the model it was given, or the new instance it created. When dc is null the
        /// model comes back untouched, so calling it with both arguments null returns null.
        /// </summary>
        public static SupplierWarrantiesModel Transform(SupplierWarrantiesModel model, SupplierWarrantiesUpdateDataContract dc)
        {
            // A null contract copies nothing and allocates nothing.
            if (dc != null)
            {
                if (model == null)
                {
                    // A new model is only built here, after a non-null contract is known, so its
                    // property wrappers exist before the assignments below dereference them.
                    model = new SupplierWarrantiesModel();
                }
                // InternalUID is a plain property on the model with no OriginalValue, so only the
                // one assignment is made.
                model.InternalUID = dc.InternalUID;
                // Id is copied without a guard, as are IsBuyerSide, WarrantyAnchorId,
                // IsSeriousnessOfTheOffer, UniqueIdentifier and VersionNumber, so the contract's
                // value always overwrites the model's, even when it is a default or null.
                model.Id.Value = dc.Id;
                // OriginalValue is read back from the Value just assigned rather than from dc, so
                // both sides of the wrapper hold whatever Value now stores.
                model.Id.OriginalValue = model.Id.Value;
                // Guarded fields keep the model's current value when the contract omits them. For
                // example, a model already holding ContractUniqueIdentifier "A" still holds "A"
                // after an update whose ContractUniqueIdentifier is null.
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
                model.IsBuyerSide.Value = dc.IsBuyerSide;
                model.IsBuyerSide.OriginalValue = model.IsBuyerSide.Value;
                model.WarrantyAnchorId.Value = dc.WarrantyAnchorId;
                model.WarrantyAnchorId.OriginalValue = model.WarrantyAnchorId.Value;
                // Nullable value fields are tested with HasValue rather than a null check. An
                // empty WarrantyType therefore keeps the previous type instead of clearing it.
                if (dc.WarrantyType.HasValue)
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
                if (dc.WarrantySubType.HasValue)
                {
                    model.WarrantySubType.Value = dc.WarrantySubType;
                    model.WarrantySubType.OriginalValue = model.WarrantySubType.Value;
                }
                if (dc.Purposes != null)
                {
                    // Purposes is converted by another Transform overload of this partial class,
                    // which receives the model's current Purposes value along with the contract's,
                    // and its result replaces Value.
                    model.Purposes.Value = Transform(model.Purposes.Value, dc.Purposes);
                    model.Purposes.OriginalValue = model.Purposes.Value;
                }
                if (dc.BaseState.HasValue)
                {
                    model.BaseState.Value = dc.BaseState;
                    model.BaseState.OriginalValue = model.BaseState.Value;
                }
                if (dc.SupplierAttachments != null)
                {
                    // Attachments are converted by DocumentsModelsAdapter instead of this class,
                    // again given the model's current value as the first argument.
                    model.SupplierAttachments.Value = DocumentsModelsAdapter.Transform(model.SupplierAttachments.Value, dc.SupplierAttachments);
                    model.SupplierAttachments.OriginalValue = model.SupplierAttachments.Value;
                }
                if (dc.WarrantySupplierAttachmentsIds != null)
                {
                    // The id list is turned into a node collection by the
                    // TransformToNodeCollectionBase extension before being stored.
                    model.WarrantySupplierAttachmentsIds.Value = dc.WarrantySupplierAttachmentsIds.TransformToNodeCollectionBase();
                    model.WarrantySupplierAttachmentsIds.OriginalValue = model.WarrantySupplierAttachmentsIds.Value;
                    // MarkAsSaved is called only for this property; none of the other fields
                    // copied in this method receive that call after their Value and OriginalValue
                    // are set.
                    model.WarrantySupplierAttachmentsIds.MarkAsSaved();
                }
                if (dc.CreateWarrantyUserCode != null)
                {
                    model.CreateWarrantyUserCode.Value = dc.CreateWarrantyUserCode;
                    model.CreateWarrantyUserCode.OriginalValue = model.CreateWarrantyUserCode.Value;
                }
                // CreateWarrantyDate, like ApprovalDate below, is tested with a null comparison
                // rather than HasValue.
                if (dc.CreateWarrantyDate != null)
                {
                    model.CreateWarrantyDate.Value = dc.CreateWarrantyDate;
                    model.CreateWarrantyDate.OriginalValue = model.CreateWarrantyDate.Value;
                }
                if (dc.IsApproved.HasValue)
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
                if (dc.WarrantyModifications != null)
                {
                    // WarrantyModifications follows the same pattern as Purposes, going through a
                    // Transform overload of this class with the existing model value as its first
                    // argument.
                    model.WarrantyModifications.Value = Transform(model.WarrantyModifications.Value, dc.WarrantyModifications);
                    model.WarrantyModifications.OriginalValue = model.WarrantyModifications.Value;
                }
                if (dc.TotalValue.HasValue)
                {
                    model.TotalValue.Value = dc.TotalValue;
                    model.TotalValue.OriginalValue = model.TotalValue.Value;
                }
                if (dc.FurtherEndDate.HasValue)
                {
                    model.FurtherEndDate.Value = dc.FurtherEndDate;
                    model.FurtherEndDate.OriginalValue = model.FurtherEndDate.Value;
                }
                // IsSeriousnessOfTheOffer sits among guarded fields but has no guard, so it is
                // always overwritten from the contract.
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
                // UniqueIdentifier is copied even when empty, unlike ContractUniqueIdentifier,
                // ParentUniqueIdentifier and SupportDataUniqueIdentifier, which are skipped when
                // null.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // This settings id is a nullable value, so an empty one leaves the model's
                // existing id in place.
                if (dc.ContractNoticeViewFinancialSettingsSupplierWarrantiesId.HasValue)
                {
                    model.ContractNoticeViewFinancialSettingsSupplierWarrantiesId.Value = dc.ContractNoticeViewFinancialSettingsSupplierWarrantiesId;
                    model.ContractNoticeViewFinancialSettingsSupplierWarrantiesId.OriginalValue = model.ContractNoticeViewFinancialSettingsSupplierWarrantiesId.Value;
                }
                // VersionNumber is always overwritten and is the last field copied, after every
                // guarded and nested field.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            // The same model reference is returned whether it was passed in or created above, so
            // callers may pass an existing model and keep using it.
            return model;
        }
    }
}
