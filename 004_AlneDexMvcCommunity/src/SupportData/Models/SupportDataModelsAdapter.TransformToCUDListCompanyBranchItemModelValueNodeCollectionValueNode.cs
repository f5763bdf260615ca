/*
 * Converts support-data view models to service data contracts and back, as one part of a partial
 * static adapter. TransformToCUDList walks a node collection of company branch items and sorts
 * each into a create, update or delete list by its id. The list-level Transform hands a CUD
 * contract and an existing node list to a shared helper, passing the per-item create and update
 * Transform overloads as mappers. The two ISupportData overloads test the runtime type of their
 * argument and forward it to the matching typed Transform overload. The methods shown here keep no
 * state of their own.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{
		/// <summary>
		/// Builds a create/update/delete contract from the node collection. The result and each of
		/// its three lists are created only when the first entry needs them. So a null model, or
		/// one with no values and no removed ids, returns null, and a list with no entries stays
		/// null rather than empty. Callers must check for null at both levels.
		/// </summary>
		public static CompanyBranchItemCUDListDataContract TransformToCUDList(CompanyBranchItemModelValueNodeCollectionValueNode model)
		{
			CompanyBranchItemCUDListDataContract result = null;

			if (model != null)
			{
				// Items are read only when HasValue is set. Removed ids are handled below whether
				// or not it is set.
				if (model.HasValue)
				{
					foreach (var itemNode in model.Value)
					{
						// A missing or non-positive id marks an item that does not exist yet. For
						// example, Id null or Id 0 goes to NewEntities, while Id 7 goes to
						// ExistingEntities.
						if (!itemNode.Value.Id.HasValue || itemNode.Value.Id.Value <= 0)
						{
							// The same lazy creation is repeated in all three branches, so
							// whichever kind of entry comes first creates the shared result.
							if (result == null)
							{
								result = new CompanyBranchItemCUDListDataContract();
							}
							if (result.NewEntities == null)
							{
								// The wrapper is given an empty Items list before the first Add,
								// and later items in the loop reuse it.
								result.NewEntities = new CustomListDataContract<CompanyBranchItemCreateDataContract>();
								result.NewEntities.Items = new CustomList<CompanyBranchItemCreateDataContract>();
							}
							result.NewEntities.Add(TransformToCreate(itemNode.Value));
						}
						else
						{
							if (result == null)
							{
								result = new CompanyBranchItemCUDListDataContract();
							}
							if (result.ExistingEntities == null)
							{
								// Set up the same way as NewEntities, but for items being updated.
								result.ExistingEntities = new CustomListDataContract<CompanyBranchItemUpdateDataContract>();
								result.ExistingEntities.Items = new CustomList<CompanyBranchItemUpdateDataContract>();
							}
							result.ExistingEntities.Add(TransformToUpdate(itemNode.Value));
						}
					}
				}

				// A model with no values but with removed ids still yields a contract that holds
				// only DeletedEntities.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (result == null)
					{
						result = new CompanyBranchItemCUDListDataContract();
					}
					if (result.DeletedEntities == null)
					{
						result.DeletedEntities = new CustomListDataContract<long>();
						result.DeletedEntities.Items = new CustomList<long>();
					}
					// Ids are copied in their given order, with no filtering of duplicates or
					// non-positive values.
					foreach (var id in model.RemovedIds)
					{
						result.DeletedEntities.Add(id);
					}
				}
			}

			// Null when there was nothing to send.
			return result;
		}

		/// <summary>
		/// Merges a CUD contract back into a node list by delegating to
		/// ModelsAdapterHelper.TransformLists. It passes a new, empty NodeBase as the third
		/// argument. The two Func wrappers select the create and update Transform overloads by
		/// their parameter types, so these overloads must keep those exact signatures.
		/// </summary>
		public static NodeBase<CompanyBranchItemModelValueNode> Transform(
			NodeBase<CompanyBranchItemModelValueNode> list, 
			CompanyBranchItemCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<CompanyBranchItemCUDListDataContract, CompanyBranchItemCreateDataContract, CompanyBranchItemUpdateDataContract, CompanyBranchItemModelValueNode, CompanyBranchItemModel>(
				dc,
				list,
				new NodeBase<CompanyBranchItemModelValueNode>(),
				new Func<CompanyBranchItemModel, CompanyBranchItemCreateDataContract, CompanyBranchItemModel>(Transform),
				new Func<CompanyBranchItemModel, CompanyBranchItemUpdateDataContract, CompanyBranchItemModel>(Transform));
		}

		/// <summary>
		/// Applies a data contract to its matching model by testing dc against each known contract
		/// type in turn; the first match wins. If one contract type ever derives from another, the
		/// derived check must come before the base check. The model is cast to the counterpart type
		/// without a check, so a model of the wrong type throws InvalidCastException. A null dc, or
		/// one of an unlisted type, matches no branch.
		/// </summary>
		public static ISupportDataModel Transform(ISupportDataModel model, ISupportDataDataContract dc)
		{
			if (dc is BaseAnnouncementTypeListDataContract)
			{
				model = Transform((BaseAnnouncementTypeListModel)model, (BaseAnnouncementTypeListDataContract)dc);
			}
			else if (dc is BaseCompanyTypeListDataContract)
			{
				model = Transform((BaseCompanyTypeListModel)model, (BaseCompanyTypeListDataContract)dc);
			}
			else if (dc is BaseContractTypeListDataContract)
			{
				model = Transform((BaseContractTypeListModel)model, (BaseContractTypeListDataContract)dc);
			}
			else if (dc is BaseLegalFrameworkListDataContract)
			{
				model = Transform((BaseLegalFrameworkListModel)model, (BaseLegalFrameworkListDataContract)dc);
			}
			else if (dc is BaseProcedureTypeListDataContract)
			{
				model = Transform((BaseProcedureTypeListModel)model, (BaseProcedureTypeListDataContract)dc);
			}
			else if (dc is UnitOfMeasurementPackDataContract)
			{
				// From here on the contract names carry no Base prefix. Each branch still pairs a
				// contract type with the model type of the same stem.
				model = Transform((UnitOfMeasurementPackModel)model, (UnitOfMeasurementPackDataContract)dc);
			}
			else if (dc is DeliveryConditionsDataContract)
			{
				model = Transform((DeliveryConditionsModel)model, (DeliveryConditionsDataContract)dc);
			}
			else if (dc is PaymentModesDataContract)
			{
				model = Transform((PaymentModesModel)model, (PaymentModesDataContract)dc);
			}
			else if (dc is PaymentTermsDataContract)
			{
				model = Transform((PaymentTermsModel)model, (PaymentTermsDataContract)dc);
			}
			else if (dc is LegalFrameworkListDataContract)
			{
				model = Transform((LegalFrameworkListModel)model, (LegalFrameworkListDataContract)dc);
			}
			else if (dc is SpecificLegalFrameworkListDataContract)
			{
				model = Transform((SpecificLegalFrameworkListModel)model, (SpecificLegalFrameworkListDataContract)dc);
			}
			else if (dc is TypeOfContractListDataContract)
			{
				model = Transform((TypeOfContractListModel)model, (TypeOfContractListDataContract)dc);
			}
			else if (dc is CompanyBranchListDataContract)
			{
				model = Transform((CompanyBranchListModel)model, (CompanyBranchListDataContract)dc);
			}
			else if (dc is CompanySectorListDataContract)
			{
				model = Transform((CompanySectorListModel)model, (CompanySectorListDataContract)dc);
			}
			else if (dc is CompanyTaxSystemListDataContract)
			{
				model = Transform((CompanyTaxSystemListModel)model, (CompanyTaxSystemListDataContract)dc);
			}
			else if (dc is ScopeOfInfluenceListDataContract)
			{
				model = Transform((ScopeOfInfluenceListModel)model, (ScopeOfInfluenceListDataContract)dc);
			}
			else if (dc is CommercialAgreementListDataContract)
			{
				model = Transform((CommercialAgreementListModel)model, (CommercialAgreementListDataContract)dc);
			}
			else if (dc is SubProcedureTypeListDataContract)
			{
				model = Transform((SubProcedureTypeListModel)model, (SubProcedureTypeListDataContract)dc);
			}
			else if (dc is JustificationTypeOfContractListDataContract)
			{
				model = Transform((JustificationTypeOfContractListModel)model, (JustificationTypeOfContractListDataContract)dc);
			}
			else if (dc is DocClassificationListDataContract)
			{
				model = Transform((DocClassificationListModel)model, (DocClassificationListDataContract)dc);
			}
			else if (dc is FiduciaryEntityListDataContract)
			{
				model = Transform((FiduciaryEntityListModel)model, (FiduciaryEntityListDataContract)dc);
			}
			else if (dc is ClarificationQuestionTypeListDataContract)
			{
				model = Transform((ClarificationQuestionTypeListModel)model, (ClarificationQuestionTypeListDataContract)dc);
			}
			else if (dc is TypeOfDocumentsListDataContract)
			{
				model = Transform((TypeOfDocumentsListModel)model, (TypeOfDocumentsListDataContract)dc);
			}
			else if (dc is FrameworkAgreementPointListDataContract)
			{
				model = Transform((FrameworkAgreementPointListModel)model, (FrameworkAgreementPointListDataContract)dc);
			}
			else if (dc is FrameworkAgreementPillarListDataContract)
			{
				model = Transform((FrameworkAgreementPillarListModel)model, (FrameworkAgreementPillarListDataContract)dc);
			}
			// Either the reassigned model, or the input unchanged when no branch matched.
			return model;
		}

		/// <summary>
		/// Reverse dispatch: picks the typed Transform overload for the model's runtime type and
		/// returns its contract. The checks follow the same order as the overload above, so any new
		/// support-data type needs a branch in both methods.
		/// </summary>
		public static ISupportDataDataContract Transform(ISupportDataModel model)
		{
			// Stays null for a null model or an unlisted model type.
			ISupportDataDataContract dc = null;
			if (model is BaseAnnouncementTypeListModel)
			{
				dc = Transform((BaseAnnouncementTypeListModel)model);
			}
			else if (model is BaseCompanyTypeListModel)
			{
				dc = Transform((BaseCompanyTypeListModel)model);
			}
			else if (model is BaseContractTypeListModel)
			{
				dc = Transform((BaseContractTypeListModel)model);
			}
			else if (model is BaseLegalFrameworkListModel)
			{
				dc = Transform((BaseLegalFrameworkListModel)model);
			}
			else if (model is BaseProcedureTypeListModel)
			{
				dc = Transform((BaseProcedureTypeListModel)model);
			}
			else if (model is UnitOfMeasurementPackModel)
			{
				dc = Transform((UnitOfMeasurementPackModel)model);
			}
			else if (model is DeliveryConditionsModel)
			{
				dc = Transform((DeliveryConditionsModel)model);
			}
			else if (model is PaymentModesModel)
			{
				dc = Transform((PaymentModesModel)model);
			}
			else if (model is PaymentTermsModel)
			{
				dc = Transform((PaymentTermsModel)model);
			}
			else if (model is LegalFrameworkListModel)
			{
				dc = Transform((LegalFrameworkListModel)model);
			}
			else if (model is SpecificLegalFrameworkListModel)
			{
				dc = Transform((SpecificLegalFrameworkListModel)model);
			}
			else if (model is TypeOfContractListModel)
			{
				dc = Transform((TypeOfContractListModel)model);
			}
			else if (model is CompanyBranchListModel)
			{
				dc = Transform((CompanyBranchListModel)model);
			}
			else if (model is CompanySectorListModel)
			{
				dc = Transform((CompanySectorListModel)model);
			}
			else if (model is CompanyTaxSystemListModel)
			{
				dc = Transform((CompanyTaxSystemListModel)model);
			}
			else if (model is ScopeOfInfluenceListModel)
			{
				dc = Transform((ScopeOfInfluenceListModel)model);
			}
			else if (model is CommercialAgreementListModel)
			{
				dc = Transform((CommercialAgreementListModel)model);
			}
			else if (model is SubProcedureTypeListModel)
			{
				dc = Transform((SubProcedureTypeListModel)model);
			}
			else if (model is JustificationTypeOfContractListModel)
			{
				dc = Transform((JustificationTypeOfContractListModel)model);
			}
			else if (model is DocClassificationListModel)
			{
				dc = Transform((DocClassificationListModel)model);
			}
			else if (model is FiduciaryEntityListModel)
			{
				dc = Transform((FiduciaryEntityListModel)model);
			}
			else if (model is ClarificationQuestionTypeListModel)
			{
				dc = Transform((ClarificationQuestionTypeListModel)model);
			}
			else if (model is TypeOfDocumentsListModel)
			{
				dc = Transform((TypeOfDocumentsListModel)model);
			}
			else if (model is FrameworkAgreementPointListModel)
			{
				dc = Transform((FrameworkAgreementPointListModel)model);
			}
			else if (model is FrameworkAgreementPillarListModel)
			{
				dc = Transform((FrameworkAgreementPillarListModel)model);
			}
			// Callers receive null rather than an exception when no branch matched.
			return dc;
		}
	}
}
