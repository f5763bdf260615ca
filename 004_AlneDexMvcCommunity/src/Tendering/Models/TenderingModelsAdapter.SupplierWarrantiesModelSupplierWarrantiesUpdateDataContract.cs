/*
 * Converts a supplier warranty view model into the update data contract sent to the community
 * service, and a tree of such models into a list of those contracts. The single-model overload
 * copies each scalar only when the model marks it as having a value, so unset fields keep the
 * contract's defaults, and hands nested collections to other adapters. The tree overload walks the
 * root's direct children and passes each child's value through the single-model overload, so both
 * share one field mapping.
 */
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using System; 		//DateTime
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Dates;
using Fenlalio.CommonLibrary.Metamodels;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.SecurityData;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Types.DBAccessTypesEnum;
using AlneDex.Services.Community.Contracts.Tendering.Procurement;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using AlneDex.Services.Community.Contracts.Tendering.Generated.Procurement;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {

        #region SupplierWarrantiesModel SupplierWarrantiesUpdateDataContract

        /// <summary>
        /// Returns null when the model is null; otherwise a new contract whose fields are filled
        /// one by one from the model. Nothing is validated here: a model with no values set still
        /// yields a contract, with only InternalUID copied.
        /// </summary>
        public static SupplierWarrantiesUpdateDataContract TransformToUpdate(SupplierWarrantiesModel model)
        {
            SupplierWarrantiesUpdateDataContract result = null;
            if (model != null)
            {
                result = new SupplierWarrantiesUpdateDataContract();
                if (model != null)
                {
                    // InternalUID is copied without a HasValue test, unlike every other scalar
                    // below, so it always reaches the contract.
                    result.InternalUID = model.InternalUID;
                };
                // Each scalar follows the same rule: the wrapper must be non-null and report
                // HasValue before its Value is copied, otherwise the contract field is left
                // untouched. For example, an unset ContractUniqueIdentifier leaves
                // result.ContractUniqueIdentifier at whatever a new contract starts with.
                if ((model.ContractUniqueIdentifier != null) && model.ContractUniqueIdentifier.HasValue)
                    result.ContractUniqueIdentifier = model.ContractUniqueIdentifier.Value;
                if ((model.ParentUniqueIdentifier != null) && model.ParentUniqueIdentifier.HasValue)
                    result.ParentUniqueIdentifier = model.ParentUniqueIdentifier.Value;
                // IsBuyerSide, WarrantyAnchorId, WarrantyType, WarrantySubType, BaseState,
                // IsSeriousnessOfTheOffer, Id and VersionNumber are read through Value.Value,
                // unwrapping two levels, while the other scalars need only one; a new field has to
                // match its contract property's type the same way.
                if ((model.IsBuyerSide != null) && model.IsBuyerSide.HasValue)
                    result.IsBuyerSide = model.IsBuyerSide.Value.Value;
                if ((model.WarrantyAnchorId != null) && model.WarrantyAnchorId.HasValue)
                    result.WarrantyAnchorId = model.WarrantyAnchorId.Value.Value;
                if ((model.WarrantyType != null) && model.WarrantyType.HasValue)
                    result.WarrantyType=model.WarrantyType.Value.Value;
                if ((model.WarrantyNumber != null) && model.WarrantyNumber.HasValue)
                    result.WarrantyNumber = model.WarrantyNumber.Value;
                if ((model.WarrantyReference != null) && model.WarrantyReference.HasValue)
                    result.WarrantyReference = model.WarrantyReference.Value;
                if ((model.InsuranceCompany != null) && model.InsuranceCompany.HasValue)
                    result.InsuranceCompany = model.InsuranceCompany.Value;
                if ((model.InsurancePolicyNumber != null) && model.InsurancePolicyNumber.HasValue)
                    result.InsurancePolicyNumber = model.InsurancePolicyNumber.Value;
                if ((model.InsuredCompany != null) && model.InsuredCompany.HasValue)
                    result.InsuredCompany = model.InsuredCompany.Value;
                if ((model.InsuredBeneficiary != null) && model.InsuredBeneficiary.HasValue)
                    result.InsuredBeneficiary = model.InsuredBeneficiary.Value;
                if ((model.SupportDataUniqueIdentifier != null) && model.SupportDataUniqueIdentifier.HasValue)
                    result.SupportDataUniqueIdentifier = model.SupportDataUniqueIdentifier.Value;
                if ((model.Entity != null) && model.Entity.HasValue)
                    result.Entity = model.Entity.Value;
                if ((model.Bank != null) && model.Bank.HasValue)
                    result.Bank = model.Bank.Value;
                if ((model.WarrantySubType != null) && model.WarrantySubType.HasValue)
                    result.WarrantySubType=model.WarrantySubType.Value.Value;
                // Collections are tested only for null, not HasValue; Purposes goes through this
                // class's own TransformToCUDList, the same call used for WarrantyModifications
                // below.
                if (model.Purposes != null)
                    result.Purposes = TransformToCUDList(model.Purposes);
                if ((model.BaseState != null) && model.BaseState.HasValue)
                    result.BaseState=model.BaseState.Value.Value;
                // Attachments go through the shared documents adapter and their ids through the
                // SOA adapter, so the rules for converting them live outside this class.
                if (model.SupplierAttachments != null)
                    result.SupplierAttachments = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.TransformToCUDList(model.SupplierAttachments);
                if (model.WarrantySupplierAttachmentsIds != null)
                    result.WarrantySupplierAttachmentsIds = Fenlalio.CommonLibrary.MvcLib.SOA.SOAAdapter.Transform(model.WarrantySupplierAttachmentsIds);
                if ((model.CreateWarrantyUserCode != null) && model.CreateWarrantyUserCode.HasValue)
                    result.CreateWarrantyUserCode = model.CreateWarrantyUserCode.Value;
                if ((model.CreateWarrantyDate != null) && model.CreateWarrantyDate.HasValue)
                    result.CreateWarrantyDate = model.CreateWarrantyDate.Value;
                if ((model.IsApproved != null) && model.IsApproved.HasValue)
                    result.IsApproved = model.IsApproved.Value;
                if ((model.ApprovalUserCode != null) && model.ApprovalUserCode.HasValue)
                    result.ApprovalUserCode = model.ApprovalUserCode.Value;
                if ((model.ApprovalDate != null) && model.ApprovalDate.HasValue)
                    result.ApprovalDate = model.ApprovalDate.Value;
                if ((model.RejectReason != null) && model.RejectReason.HasValue)
                    result.RejectReason = model.RejectReason.Value;
                if ((model.CancelReason != null) && model.CancelReason.HasValue)
                    result.CancelReason = model.CancelReason.Value;
                if ((model.CertificateNumber != null) && model.CertificateNumber.HasValue)
                    result.CertificateNumber = model.CertificateNumber.Value;
                // When WarrantyModifications is null, the contract's list stays unset rather than
                // being replaced by an empty list.
                if (model.WarrantyModifications != null)
                    result.WarrantyModifications = TransformToCUDList(model.WarrantyModifications);
                if ((model.TotalValue != null) && model.TotalValue.HasValue)
                    result.TotalValue = model.TotalValue.Value;
                if ((model.FurtherEndDate != null) && model.FurtherEndDate.HasValue)
                    result.FurtherEndDate = model.FurtherEndDate.Value;
                if ((model.IsSeriousnessOfTheOffer != null) && model.IsSeriousnessOfTheOffer.HasValue)
                    result.IsSeriousnessOfTheOffer = model.IsSeriousnessOfTheOffer.Value.Value;
                if ((model.StateCode != null) && model.StateCode.HasValue)
                    result.StateCode = model.StateCode.Value;
                if ((model.StateName != null) && model.StateName.HasValue)
                    result.StateName = model.StateName.Value;
                if ((model.Id != null) && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                if ((model.UniqueIdentifier != null) && model.UniqueIdentifier.HasValue)
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                if ((model.ContractNoticeViewFinancialSettingsSupplierWarrantiesId != null) && model.ContractNoticeViewFinancialSettingsSupplierWarrantiesId.HasValue)
                    result.ContractNoticeViewFinancialSettingsSupplierWarrantiesId = model.ContractNoticeViewFinancialSettingsSupplierWarrantiesId.Value;
                if ((model.VersionNumber != null) && model.VersionNumber.HasValue)
                    result.VersionNumber = model.VersionNumber.Value.Value;
            }
            // Null only when the input model was null.
            return result;
        }

        /// <summary>
        /// Converts only the direct children of the given node: the root node's own Value is never
        /// transformed, and grandchildren are not visited.
        /// </summary>
        public static CustomListDataContract<SupplierWarrantiesUpdateDataContract> TransformToUpdate(NodeBase<SupplierWarrantiesModelValueNode> models)
        {
            CustomListDataContract<SupplierWarrantiesUpdateDataContract> result = null;
            // A null tree or one without children returns null, not an empty list, so callers must
            // handle null.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SupplierWarrantiesUpdateDataContract>();
                // Items follow the order of ChildNodes, one Add per child.
                result.Items = new CustomList<SupplierWarrantiesUpdateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                 // A child whose Value is null becomes null from the single-model overload, and
                 // that null is passed to Add as is.
                 result.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return result;
        }

        #endregion
    }
}
