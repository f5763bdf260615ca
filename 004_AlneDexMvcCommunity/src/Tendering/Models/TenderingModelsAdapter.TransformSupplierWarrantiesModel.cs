/*
 * Converts a supplier-warranty view model, or a tree node holding several of them, into the
 * service-layer data contract. The single-item Transform copies each model field onto a new
 * SupplierWarrantiesDataContract, but only when the field's wrapper exists and reports a value.
 * Nested lists are converted by other list helpers. The tree overload walks a node's children and
 * runs each child's Value through the single-item method, so both paths give the same per-item
 * result.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Base;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. A field that is absent or has no value is not assigned,
        /// so the contract keeps whatever default its own constructor gives it; an unset model
        /// field can't be told apart from that default afterwards.
        /// </summary>
        public static SupplierWarrantiesDataContract Transform(SupplierWarrantiesModel model)
        {
            // Stays null unless a model is supplied, and callers get that null back directly.
            SupplierWarrantiesDataContract dc = null;

            if (model != null)
            {
                dc = new SupplierWarrantiesDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Each wrapped field uses the same two-part guard: the wrapper object must be
                // non-null and its HasValue must be true. Only then is Value read, so a missing
                // wrapper and an empty wrapper are both skipped.
                if (model.ContractUniqueIdentifier != null && model.ContractUniqueIdentifier.HasValue)
                    dc.ContractUniqueIdentifier = model.ContractUniqueIdentifier.Value;

                if (model.ParentUniqueIdentifier != null && model.ParentUniqueIdentifier.HasValue)
                    dc.ParentUniqueIdentifier = model.ParentUniqueIdentifier.Value;

                if (model.IsBuyerSide != null && model.IsBuyerSide.HasValue)
                    dc.IsBuyerSide = model.IsBuyerSide.Value.Value;

                if (model.WarrantyAnchorId != null && model.WarrantyAnchorId.HasValue)
                    dc.WarrantyAnchorId = model.WarrantyAnchorId.Value.Value;

                if (model.WarrantyType != null && model.WarrantyType.HasValue)
                    dc.WarrantyType = model.WarrantyType.Value.Value;

                if (model.WarrantyNumber != null && model.WarrantyNumber.HasValue)
                    dc.WarrantyNumber = model.WarrantyNumber.Value;

                if (model.WarrantyReference != null && model.WarrantyReference.HasValue)
                    dc.WarrantyReference = model.WarrantyReference.Value;

                if (model.InsuranceCompany != null && model.InsuranceCompany.HasValue)
                    dc.InsuranceCompany = model.InsuranceCompany.Value;

                if (model.InsurancePolicyNumber != null && model.InsurancePolicyNumber.HasValue)
                    dc.InsurancePolicyNumber = model.InsurancePolicyNumber.Value;

                if (model.InsuredCompany != null && model.InsuredCompany.HasValue)
                    dc.InsuredCompany = model.InsuredCompany.Value;

                if (model.InsuredBeneficiary != null && model.InsuredBeneficiary.HasValue)
                    dc.InsuredBeneficiary = model.InsuredBeneficiary.Value;

                if (model.SupportDataUniqueIdentifier != null && model.SupportDataUniqueIdentifier.HasValue)
                    dc.SupportDataUniqueIdentifier = model.SupportDataUniqueIdentifier.Value;

                if (model.Entity != null && model.Entity.HasValue)
                    dc.Entity = model.Entity.Value;

                if (model.Bank != null && model.Bank.HasValue)
                    dc.Bank = model.Bank.Value;

                if (model.WarrantySubType != null && model.WarrantySubType.HasValue)
                    dc.WarrantySubType = model.WarrantySubType.Value.Value;

                // Collection fields are checked for null only, with no HasValue test, and are
                // converted as a whole by a list helper rather than copied item by item here.
                if (model.Purposes != null)
                    dc.Purposes = TransformToCUDList(model.Purposes);

                if (model.BaseState != null && model.BaseState.HasValue)
                    dc.BaseState = model.BaseState.Value.Value;

                // Attachments go through the documents adapter's list conversion instead of this
                // class's own TransformToCUDList.
                if (model.SupplierAttachments != null)
                    dc.SupplierAttachments = DocumentsModelsAdapter.TransformToCUDList(model.SupplierAttachments);

                // The attachment id collection is converted by the SOA adapter, separately from
                // the attachment list above, so the two can be set independently.
                if (model.WarrantySupplierAttachmentsIds != null)
                    dc.WarrantySupplierAttachmentsIds = SOAAdapter.Transform(model.WarrantySupplierAttachmentsIds);

                if (model.CreateWarrantyUserCode != null && model.CreateWarrantyUserCode.HasValue)
                    dc.CreateWarrantyUserCode = model.CreateWarrantyUserCode.Value;

                if (model.CreateWarrantyDate != null && model.CreateWarrantyDate.HasValue)
                    dc.CreateWarrantyDate = model.CreateWarrantyDate.Value;

                if (model.IsApproved != null && model.IsApproved.HasValue)
                    dc.IsApproved = model.IsApproved.Value;

                if (model.ApprovalUserCode != null && model.ApprovalUserCode.HasValue)
                    dc.ApprovalUserCode = model.ApprovalUserCode.Value;

                if (model.ApprovalDate != null && model.ApprovalDate.HasValue)
                    dc.ApprovalDate = model.ApprovalDate.Value;

                if (model.RejectReason != null && model.RejectReason.HasValue)
                    dc.RejectReason = model.RejectReason.Value;

                if (model.CancelReason != null && model.CancelReason.HasValue)
                    dc.CancelReason = model.CancelReason.Value;

                if (model.CertificateNumber != null && model.CertificateNumber.HasValue)
                    dc.CertificateNumber = model.CertificateNumber.Value;

                if (model.WarrantyModifications != null)
                    dc.WarrantyModifications = TransformToCUDList(model.WarrantyModifications);

                if (model.TotalValue != null && model.TotalValue.HasValue)
                    dc.TotalValue = model.TotalValue.Value;

                if (model.FurtherEndDate != null && model.FurtherEndDate.HasValue)
                    dc.FurtherEndDate = model.FurtherEndDate.Value;

                if (model.IsSeriousnessOfTheOffer != null && model.IsSeriousnessOfTheOffer.HasValue)
                    dc.IsSeriousnessOfTheOffer = model.IsSeriousnessOfTheOffer.Value.Value;

                if (model.StateCode != null && model.StateCode.HasValue)
                    dc.StateCode = model.StateCode.Value;

                if (model.StateName != null && model.StateName.HasValue)
                    dc.StateName = model.StateName.Value;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;

                if (model.ContractNoticeViewFinancialSettingsSupplierWarrantiesId != null && model.ContractNoticeViewFinancialSettingsSupplierWarrantiesId.HasValue)
                    dc.ContractNoticeViewFinancialSettingsSupplierWarrantiesId = model.ContractNoticeViewFinancialSettingsSupplierWarrantiesId.Value;

                // Runs after every field has been mapped and receives both the finished contract
                // and the source model.
                ModelHelper.FillAuditData(dc, model);
            }

            // Returns either null or a contract holding only the fields that had values.
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children, so callers
        /// must handle null for an empty tree.
        /// </summary>
        public static CustomListDataContract<SupplierWarrantiesDataContract> Transform(NodeBase<SupplierWarrantiesModelValueNode> models)
        {
            CustomListDataContract<SupplierWarrantiesDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<SupplierWarrantiesDataContract>();
                // The Items list is created only once at least one child is known to exist.
                dc.Items = new CustomList<SupplierWarrantiesDataContract>();

                // Items are added in the order ChildNodes enumerates them, so the result keeps the
                // tree's child order.
                foreach (SupplierWarrantiesModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-item Transform. A child whose
                    // Value is null therefore adds a null entry rather than being skipped. For
                    // example, three children, one with a null Value, give three items, one of
                    // them null.
                    dc.Items.Add(Transform(model.Value));
                }
            }

            // Null for an empty or missing tree. Otherwise the list has exactly one entry per
            // child node.
            return dc;
        }
    }
}
