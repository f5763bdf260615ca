// The part's own code that no file holds: the Tendering models adapter's transform of the SupplierWarranties data contract (its get by id's
// answer) to its model, which the model's GetById and the financial settings' transform
// (TenderingModelsAdapter.TransformContractNoticeViewFinancialSettingsDataContract.cs, the list) call: each field the answer
// holds is set on the model's node of that name.
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Takes the data contract returned for one supplier warranty and writes it into a model.
        /// If the contract is null, the model comes back as passed in, possibly null. If only the
        /// model is null, a new one is created and filled.
        /// </summary>
        public static SupplierWarrantiesModel Transform(SupplierWarrantiesModel model, SupplierWarrantiesDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new SupplierWarrantiesModel();
                // InternalUID and Id are copied without a null check, so they always take the
                // answer's values. The list overload below relies on InternalUID to merge items.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Every field from here on is set only when the answer's value is not null. A null
                // leaves the model's earlier value in place. For example, a model whose
                // RejectReason already holds text keeps that text when dc.RejectReason is null, so
                // this transform cannot clear a field by sending null.
                if (dc.ContractUniqueIdentifier != null) model.ContractUniqueIdentifier.Value = dc.ContractUniqueIdentifier;
                if (dc.ParentUniqueIdentifier != null) model.ParentUniqueIdentifier.Value = dc.ParentUniqueIdentifier;
                if (dc.IsBuyerSide != null) model.IsBuyerSide.Value = dc.IsBuyerSide;
                if (dc.WarrantyAnchorId != null) model.WarrantyAnchorId.Value = dc.WarrantyAnchorId;
                if (dc.WarrantyType != null) model.WarrantyType.Value = dc.WarrantyType;
                if (dc.WarrantyNumber != null) model.WarrantyNumber.Value = dc.WarrantyNumber;
                if (dc.WarrantyReference != null) model.WarrantyReference.Value = dc.WarrantyReference;
                if (dc.InsuranceCompany != null) model.InsuranceCompany.Value = dc.InsuranceCompany;
                if (dc.InsurancePolicyNumber != null) model.InsurancePolicyNumber.Value = dc.InsurancePolicyNumber;
                if (dc.InsuredCompany != null) model.InsuredCompany.Value = dc.InsuredCompany;
                if (dc.InsuredBeneficiary != null) model.InsuredBeneficiary.Value = dc.InsuredBeneficiary;
                if (dc.SupportDataUniqueIdentifier != null) model.SupportDataUniqueIdentifier.Value = dc.SupportDataUniqueIdentifier;
                if (dc.Entity != null) model.Entity.Value = dc.Entity;
                if (dc.Bank != null) model.Bank.Value = dc.Bank;
                if (dc.WarrantySubType != null) model.WarrantySubType.Value = dc.WarrantySubType;
                if (dc.BaseState != null) model.BaseState.Value = dc.BaseState;
                if (dc.CreateWarrantyUserCode != null) model.CreateWarrantyUserCode.Value = dc.CreateWarrantyUserCode;
                if (dc.CreateWarrantyDate != null) model.CreateWarrantyDate.Value = dc.CreateWarrantyDate;
                if (dc.IsApproved != null) model.IsApproved.Value = dc.IsApproved;
                if (dc.ApprovalUserCode != null) model.ApprovalUserCode.Value = dc.ApprovalUserCode;
                if (dc.ApprovalDate != null) model.ApprovalDate.Value = dc.ApprovalDate;
                if (dc.RejectReason != null) model.RejectReason.Value = dc.RejectReason;
                if (dc.CancelReason != null) model.CancelReason.Value = dc.CancelReason;
                if (dc.CertificateNumber != null) model.CertificateNumber.Value = dc.CertificateNumber;
                if (dc.TotalValue != null) model.TotalValue.Value = dc.TotalValue;
                if (dc.FurtherEndDate != null) model.FurtherEndDate.Value = dc.FurtherEndDate;
                if (dc.IsSeriousnessOfTheOffer != null) model.IsSeriousnessOfTheOffer.Value = dc.IsSeriousnessOfTheOffer;
                if (dc.StateCode != null) model.StateCode.Value = dc.StateCode;
                if (dc.StateName != null) model.StateName.Value = dc.StateName;
                if (dc.UniqueIdentifier != null) model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                if (dc.ContractNoticeViewFinancialSettingsSupplierWarrantiesId != null) model.ContractNoticeViewFinancialSettingsSupplierWarrantiesId.Value = dc.ContractNoticeViewFinancialSettingsSupplierWarrantiesId;
            }
            // The same instance that was passed in or created above is returned. When both
            // arguments are null, the result is null.
            return model;
        }

        // The list of them that the financial settings' answer holds, merged into the model's list by their InternalUID.
        public static NodeBase<SupplierWarrantiesModelValueNode> Transform(NodeBase<SupplierWarrantiesModelValueNode> list, CustomListDataContract<SupplierWarrantiesDataContract> dcs)
        {
            // The method group Transform resolves to the single-warranty overload above. Merge
            // receives it as the conversion to apply to each contract in the list. The type
            // arguments name the list node, the model and the contract types that Merge works
            // with.
            return Merge<SupplierWarrantiesModelValueNode, SupplierWarrantiesModel, SupplierWarrantiesDataContract>(list, dcs, Transform);
        }
    }
}
