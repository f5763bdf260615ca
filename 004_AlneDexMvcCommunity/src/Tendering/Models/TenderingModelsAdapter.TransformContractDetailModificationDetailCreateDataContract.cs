/*
 * Copies the values of a create data contract for a contract detail modification detail into the
 * MVC model of the same shape. The single Transform method either fills a model the caller
 * supplies or creates one when none is given. InternalUID, Id and ChangeType are always copied
 * when the contract is present. Every other field is copied only when the contract carries a
 * value, so fields the contract leaves null keep whatever the model already held. Each copied
 * field also has its OriginalValue set to the value just written.
 */
namespace AlneDex.Mvc.Community.Tendering.Models {
	
		public static partial class TenderingModelsAdapter {
				
				/// <summary>
				/// Returns the same model instance it was given when one is supplied, so callers
				/// may pass an existing model to overlay contract values onto it.
				/// </summary>
				public static AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModel Transform(AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModel model, AlneDex.Services.Community.Contracts.Tendering.ContractDetailModificationDetailCreateDataContract dc) {
						// A null contract skips all copying, and the passed model comes back
						// untouched, which is null when the caller also passed null.
						if ((dc != null)) {
								// A fresh model is built only here, so a caller passing null for
								// both arguments gets null back rather than an empty model.
								if ((model == null)) {
										model = new AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModel();
								}
								// InternalUID is a plain assignment, unlike the wrapped fields
								// below that expose Value and OriginalValue.
								model.InternalUID = dc.InternalUID;
								// Id is copied without a null check, so a contract Id always
								// overwrites the model's Id.
								model.Id.Value = dc.Id;
								// Reading back from model.Id.Value rather than dc.Id makes
								// OriginalValue hold exactly what the model stored, so the two
								// agree after the copy.
								model.Id.OriginalValue = model.Id.Value;
								// Null reference fields are skipped rather than written; for
								// example, a model holding TargetPIMId X and a contract with
								// TargetPIMId null still holds X afterwards.
								if ((dc.TargetPIMId != null)) {
										model.TargetPIMId.Value = dc.TargetPIMId;
										model.TargetPIMId.OriginalValue = model.TargetPIMId.Value;
								}
								if ((dc.TargetOutlineId != null)) {
										model.TargetOutlineId.Value = dc.TargetOutlineId;
										model.TargetOutlineId.OriginalValue = model.TargetOutlineId.Value;
								}
								if ((dc.TargetLineId != null)) {
										model.TargetLineId.Value = dc.TargetLineId;
										model.TargetLineId.OriginalValue = model.TargetLineId.Value;
								}
								// TargetFieldName is a nullable value type, so HasValue replaces
								// the null comparison, with the same skip-when-empty effect.
								if (dc.TargetFieldName.HasValue) {
										model.TargetFieldName.Value = dc.TargetFieldName;
										model.TargetFieldName.OriginalValue = model.TargetFieldName.Value;
								}
								if ((dc.TargetAttachment != null)) {
										model.TargetAttachment.Value = dc.TargetAttachment;
										model.TargetAttachment.OriginalValue = model.TargetAttachment.Value;
								}
								if ((dc.TargetBankInformation != null)) {
										model.TargetBankInformation.Value = dc.TargetBankInformation;
										model.TargetBankInformation.OriginalValue = model.TargetBankInformation.Value;
								}
								if ((dc.TargetSPGRIntegrationItem != null)) {
										model.TargetSPGRIntegrationItem.Value = dc.TargetSPGRIntegrationItem;
										model.TargetSPGRIntegrationItem.OriginalValue = model.TargetSPGRIntegrationItem.Value;
								}
								if ((dc.TargetSIIFIntegrationItem != null)) {
										model.TargetSIIFIntegrationItem.Value = dc.TargetSIIFIntegrationItem;
										model.TargetSIIFIntegrationItem.OriginalValue = model.TargetSIIFIntegrationItem.Value;
								}
								if ((dc.TargetSIIFCommitmentIntegrationItem != null)) {
										model.TargetSIIFCommitmentIntegrationItem.Value = dc.TargetSIIFCommitmentIntegrationItem;
										model.TargetSIIFCommitmentIntegrationItem.OriginalValue = model.TargetSIIFCommitmentIntegrationItem.Value;
								}
								if ((dc.TargetContractAttachment != null)) {
										model.TargetContractAttachment.Value = dc.TargetContractAttachment;
										model.TargetContractAttachment.OriginalValue = model.TargetContractAttachment.Value;
								}
								if ((dc.TargetContractFinalDocument != null)) {
										model.TargetContractFinalDocument.Value = dc.TargetContractFinalDocument;
										model.TargetContractFinalDocument.OriginalValue = model.TargetContractFinalDocument.Value;
								}
								if ((dc.TargetAdditionalContractLocation != null)) {
										model.TargetAdditionalContractLocation.Value = dc.TargetAdditionalContractLocation;
										model.TargetAdditionalContractLocation.OriginalValue = model.TargetAdditionalContractLocation.Value;
								}
								// As with TargetFieldName, a contract without a change type leaves
								// the model's current ContractDocumentChangeType and its
								// OriginalValue as they were.
								if (dc.ContractDocumentChangeType.HasValue) {
										model.ContractDocumentChangeType.Value = dc.ContractDocumentChangeType;
										model.ContractDocumentChangeType.OriginalValue = model.ContractDocumentChangeType.Value;
								}
								if ((dc.NewPIMId != null)) {
										model.NewPIMId.Value = dc.NewPIMId;
										model.NewPIMId.OriginalValue = model.NewPIMId.Value;
								}
								if ((dc.NewOutlineId != null)) {
										model.NewOutlineId.Value = dc.NewOutlineId;
										model.NewOutlineId.OriginalValue = model.NewOutlineId.Value;
								}
								if ((dc.NewLineId != null)) {
										model.NewLineId.Value = dc.NewLineId;
										model.NewLineId.OriginalValue = model.NewLineId.Value;
								}
								// ChangeType is written unconditionally, like Id, so even an empty
								// contract value replaces what the model held.
								model.ChangeType.Value = dc.ChangeType;
								model.ChangeType.OriginalValue = model.ChangeType.Value;
								// OldValue and NewValue are each copied on their own null check,
								// so a contract can set one while the model keeps its existing
								// other.
								if ((dc.OldValue != null)) {
										model.OldValue.Value = dc.OldValue;
										model.OldValue.OriginalValue = model.OldValue.Value;
								}
								if ((dc.NewValue != null)) {
										model.NewValue.Value = dc.NewValue;
										model.NewValue.OriginalValue = model.NewValue.Value;
								}
								if ((dc.QuestionType != null)) {
										model.QuestionType.Value = dc.QuestionType;
										model.QuestionType.OriginalValue = model.QuestionType.Value;
								}
								if ((dc.TargetType != null)) {
										model.TargetType.Value = dc.TargetType;
										model.TargetType.OriginalValue = model.TargetType.Value;
								}
								if ((dc.AuxiliaryText != null)) {
										model.AuxiliaryText.Value = dc.AuxiliaryText;
										model.AuxiliaryText.OriginalValue = model.AuxiliaryText.Value;
								}
								{
										// The block scopes the local copy of ResponsibleUserId;
										// the test uses the local, while the assignment below
										// reads dc.ResponsibleUserId again.
										long? attr = dc.ResponsibleUserId;
										if (attr.HasValue) {
												model.ResponsibleUserId.Value = dc.ResponsibleUserId;
												model.ResponsibleUserId.OriginalValue = model.ResponsibleUserId.Value;
										}
										if ((dc.ExtraInfo != null)) {
												model.ExtraInfo.Value = dc.ExtraInfo;
												model.ExtraInfo.OriginalValue = model.ExtraInfo.Value;
										}
										if ((dc.BusinessItemDescription != null)) {
												model.BusinessItemDescription.Value = dc.BusinessItemDescription;
												model.BusinessItemDescription.OriginalValue = model.BusinessItemDescription.Value;
										}
										if ((dc.BusinessItemLOT != null)) {
												model.BusinessItemLOT.Value = dc.BusinessItemLOT;
												model.BusinessItemLOT.OriginalValue = model.BusinessItemLOT.Value;
										}
										if ((dc.BusinessItemChangedColumnName != null)) {
												model.BusinessItemChangedColumnName.Value = dc.BusinessItemChangedColumnName;
												model.BusinessItemChangedColumnName.OriginalValue = model.BusinessItemChangedColumnName.Value;
										}
										if ((dc.BusinessItemCode != null)) {
												model.BusinessItemCode.Value = dc.BusinessItemCode;
												model.BusinessItemCode.OriginalValue = model.BusinessItemCode.Value;
										}
										if ((dc.TargetAmortizationPlan != null)) {
												model.TargetAmortizationPlan.Value = dc.TargetAmortizationPlan;
												model.TargetAmortizationPlan.OriginalValue = model.TargetAmortizationPlan.Value;
										}
										// IsBuyerSide is copied only when set, so a contract
										// without it does not clear an existing true or false on
										// the model.
										if (dc.IsBuyerSide.HasValue) {
												model.IsBuyerSide.Value = dc.IsBuyerSide;
												model.IsBuyerSide.OriginalValue = model.IsBuyerSide.Value;
										}
										// The parent details id follows the same rule: an empty
										// value on the contract leaves the model's existing link
										// in place.
										if (dc.ContractDetailModificationDetailsId.HasValue) {
												model.ContractDetailModificationDetailsId.Value = dc.ContractDetailModificationDetailsId;
												model.ContractDetailModificationDetailsId.OriginalValue = model.ContractDetailModificationDetailsId.Value;
										}
										
								}
						}
						// The result is null only when both arguments were null; otherwise it is
						// the supplied or newly created model.
						return model;
				}
		}
}
