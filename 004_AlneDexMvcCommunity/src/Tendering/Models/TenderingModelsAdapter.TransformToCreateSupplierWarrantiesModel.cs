/*
 * Converts a supplier warranty view model into the service's create data contract, and converts a
 * tree node's children into a list of such contracts. The list overload hands each child node's
 * value to the single-model overload, so both follow the same property rules. A property is copied
 * only when its wrapper exists and reports HasValue, nested collections go through their own
 * CUD-list converters, and model enums are cast to the contract enums. Null input yields null at
 * both levels rather than an empty object.
 */
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using AlneDex.Services.Community.Contracts.Tenderer;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.TranslatorMvc.Models;

//NVT # BEGIN - UserDefinedUsings
using System.Linq.Expressions;
using AlneDex.Archive.DataContract.Models;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common.NumberUtils;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.TranslatorMvc;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcLib.Platform;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using MetaModels = Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.ReferenceData.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.ReferenceData.Mvc;
using EntityDataContractCache = AlneDex.Services.Community.Contracts.Tendering.Generated.EntityDataContractCache;
using EntityDataContractComparer = AlneDex.Services.Community.Contracts.Tendering.Generated.EntityDataContractComparer;
using IEntityDataContractCache = AlneDex.Services.Community.Contracts.Tendering.Generated.IEntityDataContractCache;
using IEntityDataContractComparer = AlneDex.Services.Community.Contracts.Tendering.Generated.IEntityDataContractComparer;
using Fenlalio.CommonLibrary.DocumentsManager.Ws.Contracts;
using Fenlalio.ReferenceData.MvcLib;
using ReferenceDataMvcUtils;
using AlneDex.Services.Community.Contracts.Common.Lookups;
using AlneDex.CertificateValidator.Client;
using AlneDex.ReferenceData.Client;
using Fenlalio.CommonLibrary.SOA.Common;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.ContractNotice;
using Fenlalio.Meetings.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Services;
//NVT # END

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {

        /// <summary>
        /// Builds a fresh contract and fills it field by field; properties that are skipped are
        /// never assigned, so they keep whatever value a new contract instance starts with. For
        /// example, with IsApproved absent from the model, the contract's IsApproved is left at its
        /// initial value, not cleared.
        /// </summary>
        public static SupplierWarrantiesCreateDataContract TransformToCreate(SupplierWarrantiesModel model)
        {

            //NVT # BEGIN - BeforeConvertCreate(SupplierWarrantiesCreateDataContract)

            //NVT # END

            SupplierWarrantiesCreateDataContract result = null;

            // A null model falls through to the null result declared above, so callers must handle
            // a null contract.
            if (model != null)
            {

                //NVT # BEGIN - BeforeCreateDataContract(SupplierWarrantiesCreateDataContract)

                //NVT # END

                result = new SupplierWarrantiesCreateDataContract();

                #region Assign properties

                //NVT # BEGIN - OnBeforeConvertCreateProperties(SupplierWarrantiesCreateDataContract)

                //NVT # END

                if (model != null)
				{
					// InternalUID is the one scalar copied without a HasValue check, so whatever
					// the model holds is passed through as is.
					result.InternalUID = model.InternalUID;
				}

				// Each guard tests both the wrapper reference and its HasValue; without the null
				// test, reading HasValue on a property the model never initialized would throw
				// NullReferenceException.
				if (model.ContractUniqueIdentifier != null && model.ContractUniqueIdentifier.HasValue)
				{
					result.ContractUniqueIdentifier = model.ContractUniqueIdentifier.Value;
				}

				if (model.ParentUniqueIdentifier != null && model.ParentUniqueIdentifier.HasValue)
				{
					result.ParentUniqueIdentifier = model.ParentUniqueIdentifier.Value;
				}

				if (model.IsBuyerSide != null && model.IsBuyerSide.HasValue)
				{
					// The wrapper's Value is unwrapped a second time here, so the contract
					// receives the plain underlying value rather than the intermediate wrapped
					// type; the same double unwrap is used for WarrantyAnchorId, the enum fields,
					// IsSeriousnessOfTheOffer and Id.
					result.IsBuyerSide = model.IsBuyerSide.Value.Value;
				}

				if (model.WarrantyAnchorId != null && model.WarrantyAnchorId.HasValue)
				{
					result.WarrantyAnchorId = model.WarrantyAnchorId.Value.Value;
				}

				if (model.WarrantyType != null && model.WarrantyType.HasValue)
				{
					// The explicit cast converts by underlying numeric value, not by member name:
					// a model value whose number is 2 becomes whichever WarrantyTypeDataContract
					// member is 2, so both sides must keep matching numbers. WarrantySubType and
					// BaseState follow the same rule.
					result.WarrantyType = (WarrantyTypeDataContract)model.WarrantyType.Value.Value;
				}

				if (model.WarrantyNumber != null && model.WarrantyNumber.HasValue)
				{
					result.WarrantyNumber = model.WarrantyNumber.Value;
				}

				if (model.WarrantyReference != null && model.WarrantyReference.HasValue)
				{
					result.WarrantyReference = model.WarrantyReference.Value;
				}

				if (model.InsuranceCompany != null && model.InsuranceCompany.HasValue)
				{
					result.InsuranceCompany = model.InsuranceCompany.Value;
				}

				if (model.InsurancePolicyNumber != null && model.InsurancePolicyNumber.HasValue)
				{
					result.InsurancePolicyNumber = model.InsurancePolicyNumber.Value;
				}

				if (model.InsuredCompany != null && model.InsuredCompany.HasValue)
				{
					result.InsuredCompany = model.InsuredCompany.Value;
				}

				if (model.InsuredBeneficiary != null && model.InsuredBeneficiary.HasValue)
				{
					result.InsuredBeneficiary = model.InsuredBeneficiary.Value;
				}

				if (model.SupportDataUniqueIdentifier != null && model.SupportDataUniqueIdentifier.HasValue)
				{
					result.SupportDataUniqueIdentifier = model.SupportDataUniqueIdentifier.Value;
				}

				if (model.Entity != null && model.Entity.HasValue)
				{
					result.Entity = model.Entity.Value;
				}

				if (model.Bank != null && model.Bank.HasValue)
				{
					result.Bank = model.Bank.Value;
				}

				if (model.WarrantySubType != null && model.WarrantySubType.HasValue)
				{
					result.WarrantySubType = (WarrantySubTypeDataContract)model.WarrantySubType.Value.Value;
				}

				// Collections are checked only for null, not for emptiness, so an empty Purposes
				// collection is still passed to TransformToCUDList and its result is assigned.
				if (model.Purposes != null)
				{
					result.Purposes = TransformToCUDList(model.Purposes);
				}

				if (model.BaseState != null && model.BaseState.HasValue)
				{
					result.BaseState = (WarrantyStateDataContract)model.BaseState.Value.Value;
				}

				// Attachments are converted by the documents library's TransformToCUDList rather
				// than by this class's own overload.
				if (model.SupplierAttachments != null)
				{
					result.SupplierAttachments = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.TransformToCUDList(model.SupplierAttachments);
				}

				if (model.WarrantySupplierAttachmentsIds != null)
				{
					// The attachment id collection goes through SOAAdapter.Transform; when it is
					// null the step is skipped and the contract's property stays unassigned.
					result.WarrantySupplierAttachmentsIds = SOAAdapter.Transform(model.WarrantySupplierAttachmentsIds);
				}

				if (model.CreateWarrantyUserCode != null && model.CreateWarrantyUserCode.HasValue)
				{
					result.CreateWarrantyUserCode = model.CreateWarrantyUserCode.Value;
				}

				if (model.CreateWarrantyDate != null && model.CreateWarrantyDate.HasValue)
				{
					result.CreateWarrantyDate = model.CreateWarrantyDate.Value;
				}

				if (model.IsApproved != null && model.IsApproved.HasValue)
				{
					result.IsApproved = model.IsApproved.Value;
				}

				if (model.ApprovalUserCode != null && model.ApprovalUserCode.HasValue)
				{
					result.ApprovalUserCode = model.ApprovalUserCode.Value;
				}

				if (model.ApprovalDate != null && model.ApprovalDate.HasValue)
				{
					result.ApprovalDate = model.ApprovalDate.Value;
				}

				if (model.RejectReason != null && model.RejectReason.HasValue)
				{
					result.RejectReason = model.RejectReason.Value;
				}

				if (model.CancelReason != null && model.CancelReason.HasValue)
				{
					result.CancelReason = model.CancelReason.Value;
				}

				if (model.CertificateNumber != null && model.CertificateNumber.HasValue)
				{
					result.CertificateNumber = model.CertificateNumber.Value;
				}

				if (model.WarrantyModifications != null)
				{
                    // Modifications use the same null-only check as Purposes, so an empty
                    // collection is still converted and assigned.
                    result.WarrantyModifications = TransformToCUDList(model.WarrantyModifications);
				}

				if (model.TotalValue != null && model.TotalValue.HasValue)
				{
					result.TotalValue = model.TotalValue.Value;
				}

				if (model.FurtherEndDate != null && model.FurtherEndDate.HasValue)
				{
					result.FurtherEndDate = model.FurtherEndDate.Value;
				}

				if (model.IsSeriousnessOfTheOffer != null && model.IsSeriousnessOfTheOffer.HasValue)
				{
					result.IsSeriousnessOfTheOffer = model.IsSeriousnessOfTheOffer.Value.Value;
				}
                if (model.StateCode != null && model.StateCode.HasValue)
                {
                    result.StateCode = model.StateCode.Value;
                }

                if (model.StateName != null && model.StateName.HasValue)
                {
                    result.StateName = model.StateName.Value;
                }

                if (model.Id != null && model.Id.HasValue)
				{
					// Id and UniqueIdentifier are both copied when present, so a model that
					// already carries an identity passes it unchanged into the create contract.
					result.Id = model.Id.Value.Value;
				}

				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					result.UniqueIdentifier = model.UniqueIdentifier.Value;
				}

				if (model.ContractNoticeViewFinancialSettingsSupplierWarrantiesId != null && model.ContractNoticeViewFinancialSettingsSupplierWarrantiesId.HasValue)
				{
					result.ContractNoticeViewFinancialSettingsSupplierWarrantiesId = model.ContractNoticeViewFinancialSettingsSupplierWarrantiesId.Value;
				}

                #endregion

                //NVT # BEGIN - OnAfterConvertCreateProperties(SupplierWarrantiesCreateDataContract)

                //NVT # END

                //NVT # BEGIN - AfterConvertCreate(SupplierWarrantiesCreateDataContract)

                //NVT # END
            }

            //NVT # BEGIN - BeforeReturnConvertCreate(SupplierWarrantiesCreateDataContract)

            //NVT # END

            return result;
        }

		/// <summary>
		/// Only the direct children of the given node are converted; the loop does not descend into
		/// deeper levels of the tree.
		/// </summary>
		public static CustomListDataContract<SupplierWarrantiesCreateDataContract> TransformToCreate(NodeBase<SupplierWarrantiesModelValueNode> models)
		{
			CustomListDataContract<SupplierWarrantiesCreateDataContract> result = null;

			// A null node and a node with no children both return null, not an empty list; for
			// example, a root with zero children yields null, so callers need a null check before
			// reading Items.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<SupplierWarrantiesCreateDataContract>();
				// Items must exist before the loop, because each converted child is appended
				// straight into it with Add.
				result.Items = new CustomList<SupplierWarrantiesCreateDataContract>();

				foreach (var item in models.ChildNodes)
				{
					// Each child's Value goes through the single-model overload and is added in
					// ChildNodes order, so a child with a null Value adds a null entry instead of
					// being skipped; with three children where one has no value, Items holds three
					// entries, one of them null.
					result.Items.Add(TransformToCreate(item.Value));
				}
			}

			// The result is either null or a list whose item count equals the number of child
			// nodes.
			return result;
		}


    }
}
