/*
 * Converts contract-modification detail models from the MVC layer into service data contracts. The
 * single-model overload copies each optional field that carries a value onto a new contract, then
 * passes both objects to the shared audit helper. The tree overload walks the direct children of a
 * node and runs the single-model overload on each one, collecting the results into a list
 * contract. Both overloads return null, rather than an empty object, when there is nothing to
 * convert. No state is kept between calls, so the methods can be called in any order.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.ExternalParticipant.Models;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.Receiver.Services.Contracts.BaseProcurement;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Orders;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Services.Community.Contracts.VariantSupplier;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Builds one data contract from one model, or returns null when the model is null. Only
        /// the fields listed below are carried over, so a field added to the contract later stays
        /// at its default until a matching copy step is added here.
        /// </summary>
        public static ContractDetailModificationDetailDataContract Transform(ContractDetailModificationDetailModel model)
        {
            // Starts as null so that a null model falls straight through to the return.
            ContractDetailModificationDetailDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new ContractDetailModificationDetailDataContract();

				// InternalUID is copied without checking for a value, unlike every field after it,
				// so the contract always receives whatever the model holds.
				if (model != null) dataContract.InternalUID = model.InternalUID;


				// Each optional field is copied only when it holds a value. Otherwise the contract
				// keeps whatever its constructor set. For example, a model whose NewValue is empty
				// leaves dataContract.NewValue untouched instead of writing an explicit empty
				// value.
				if (model.TargetPIMId != null && model.TargetPIMId.HasValue)
                {
                    dataContract.TargetPIMId = model.TargetPIMId.Value;
                }

				if (model.TargetOutlineId != null && model.TargetOutlineId.HasValue)
                {
                    dataContract.TargetOutlineId = model.TargetOutlineId.Value;
                }

				if (model.TargetLineId != null && model.TargetLineId.HasValue)
                {
                    dataContract.TargetLineId = model.TargetLineId.Value;
                }

				if (model.TargetFieldName != null && model.TargetFieldName.HasValue)
                {
                    // This member's value is unwrapped twice (.Value.Value), so the contract
                    // receives the inner value rather than the wrapper.
                    // ContractDocumentChangeType, ChangeType and Id follow the same pattern.
                    dataContract.TargetFieldName = model.TargetFieldName.Value.Value;
                }

				if (model.TargetAttachment != null && model.TargetAttachment.HasValue)
                {
                    dataContract.TargetAttachment = model.TargetAttachment.Value;
                }

				if (model.TargetBankInformation != null && model.TargetBankInformation.HasValue)
                {
                    dataContract.TargetBankInformation = model.TargetBankInformation.Value;
                }

				if (model.TargetSPGRIntegrationItem != null && model.TargetSPGRIntegrationItem.HasValue)
                {
                    dataContract.TargetSPGRIntegrationItem = model.TargetSPGRIntegrationItem.Value;
                }

				if (model.TargetSIIFIntegrationItem != null && model.TargetSIIFIntegrationItem.HasValue)
                {
                    dataContract.TargetSIIFIntegrationItem = model.TargetSIIFIntegrationItem.Value;
                }

				if (model.TargetSIIFCommitmentIntegrationItem != null && model.TargetSIIFCommitmentIntegrationItem.HasValue)
                {
                    dataContract.TargetSIIFCommitmentIntegrationItem = model.TargetSIIFCommitmentIntegrationItem.Value;
                }

				if (model.TargetContractAttachment != null && model.TargetContractAttachment.HasValue)
                {
                    dataContract.TargetContractAttachment = model.TargetContractAttachment.Value;
                }

				if (model.TargetContractFinalDocument != null && model.TargetContractFinalDocument.HasValue)
                {
                    dataContract.TargetContractFinalDocument = model.TargetContractFinalDocument.Value;
                }

				if (model.TargetAdditionalContractLocation != null && model.TargetAdditionalContractLocation.HasValue)
                {
                    dataContract.TargetAdditionalContractLocation = model.TargetAdditionalContractLocation.Value;
                }

				if (model.ContractDocumentChangeType != null && model.ContractDocumentChangeType.HasValue)
                {
                    // The same double unwrap as TargetFieldName. Changing the model property's
                    // type means changing this line too.
                    dataContract.ContractDocumentChangeType = model.ContractDocumentChangeType.Value.Value;
                }

				if (model.NewPIMId != null && model.NewPIMId.HasValue)
                {
                    dataContract.NewPIMId = model.NewPIMId.Value;
                }

				if (model.NewOutlineId != null && model.NewOutlineId.HasValue)
                {
                    dataContract.NewOutlineId = model.NewOutlineId.Value;
                }

				if (model.NewLineId != null && model.NewLineId.HasValue)
                {
                    dataContract.NewLineId = model.NewLineId.Value;
                }

				if (model.ChangeType != null && model.ChangeType.HasValue)
                {
                    dataContract.ChangeType = model.ChangeType.Value.Value;
                }

				if (model.OldValue != null && model.OldValue.HasValue)
                {
                    dataContract.OldValue = model.OldValue.Value;
                }

				if (model.NewValue != null && model.NewValue.HasValue)
                {
                    dataContract.NewValue = model.NewValue.Value;
                }

				if (model.QuestionType != null && model.QuestionType.HasValue)
                {
                    dataContract.QuestionType = model.QuestionType.Value;
                }

				if (model.TargetType != null && model.TargetType.HasValue)
                {
                    dataContract.TargetType = model.TargetType.Value;
                }

				if (model.AuxiliaryText != null && model.AuxiliaryText.HasValue)
                {
                    dataContract.AuxiliaryText = model.AuxiliaryText.Value;
                }

				if (model.ResponsibleUserId != null && model.ResponsibleUserId.HasValue)
                {
                    dataContract.ResponsibleUserId = model.ResponsibleUserId.Value;
                }

				if (model.ExtraInfo != null && model.ExtraInfo.HasValue)
                {
                    dataContract.ExtraInfo = model.ExtraInfo.Value;
                }

				if (model.BusinessItemDescription != null && model.BusinessItemDescription.HasValue)
                {
                    dataContract.BusinessItemDescription = model.BusinessItemDescription.Value;
                }

				if (model.BusinessItemLOT != null && model.BusinessItemLOT.HasValue)
                {
                    dataContract.BusinessItemLOT = model.BusinessItemLOT.Value;
                }

				if (model.BusinessItemChangedColumnName != null && model.BusinessItemChangedColumnName.HasValue)
                {
                    dataContract.BusinessItemChangedColumnName = model.BusinessItemChangedColumnName.Value;
                }

				if (model.BusinessItemCode != null && model.BusinessItemCode.HasValue)
                {
                    dataContract.BusinessItemCode = model.BusinessItemCode.Value;
                }

				if (model.TargetAmortizationPlan != null && model.TargetAmortizationPlan.HasValue)
                {
                    dataContract.TargetAmortizationPlan = model.TargetAmortizationPlan.Value;
                }

				if (model.IsBuyerSide != null && model.IsBuyerSide.HasValue)
                {
                    dataContract.IsBuyerSide = model.IsBuyerSide.Value;
                }

				if (model.Id != null && model.Id.HasValue)
                {
                    // Id is unwrapped twice like the other wrapped members.
                    // ContractDetailModificationDetailsId below is unwrapped only once.
                    dataContract.Id = model.Id.Value.Value;
                }

				if (model.ContractDetailModificationDetailsId != null && model.ContractDetailModificationDetailsId.HasValue)
                {
                    dataContract.ContractDetailModificationDetailsId = model.ContractDetailModificationDetailsId.Value;
                }

				// Runs after every field copy, with the finished contract and the source model, so
				// the helper sees the fully populated contract.
				ModelHelper.FillAuditData(dataContract, model);

            }

            // Null here means the input model was null.
            return dataContract;
        }

		/// <summary>
		/// Converts the direct children of a tree node into a list contract, in the order
		/// ChildNodes returns them. Grandchildren are not visited by this loop. A node with three
		/// children yields a list of three items.
		/// </summary>
		public static CustomListDataContract<ContractDetailModificationDetailDataContract> Transform(NodeBase<ContractDetailModificationDetailModelValueNode> models)
        {
            CustomListDataContract<ContractDetailModificationDetailDataContract> dataContracts = null;

            // A null node and a node without children both produce null, not an empty list.
            // Callers must handle null instead of checking for zero items.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<ContractDetailModificationDetailDataContract>();
                // Items is created explicitly, so a non-null result always has a usable list to
                // add to.
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDetailModificationDetailDataContract>();
				// The explicitly typed foreach casts each child. A child of any other node type
				// throws InvalidCastException and aborts the whole conversion.
				foreach (ContractDetailModificationDetailModelValueNode child in models.ChildNodes)
				{
					// Calls the single-model overload for each child. A child whose Value is null
					// adds a null entry rather than being skipped, so the item count always equals
					// the child count.
					dataContracts.Items.Add(Transform(child.Value));
				}
            }

            // Returns null when the node was null or had no children. Otherwise it returns the
            // populated list contract.
            return dataContracts;
        }
    }
}
