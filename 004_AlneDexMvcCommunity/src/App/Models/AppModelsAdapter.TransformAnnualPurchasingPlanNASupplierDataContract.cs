/*
 * Copies one service data contract into its MVC model counterpart, where each model field carries
 * a current Value and an OriginalValue. The single Transform method fills an existing model or
 * creates one, sets each field's Value from the contract and then sets OriginalValue to match it.
 * Afterwards the two hold the same value, so the field reads as unedited. Contract fields that are
 * null are skipped, so the model keeps whatever those fields already held. Audit data is filled
 * last through a shared helper, and nothing happens at all when the contract is null.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models.AjaxModels;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using DataContracts = AlneDex.Services.Community.Contracts.App;

namespace AlneDex.Mvc.Community.App.Models {
	public static partial class AppModelsAdapter {
		/// <summary>
		/// Returns the passed model untouched when dc is null, and that model may itself be null.
		/// Otherwise it returns the same instance it was given, updated in place, or a new one. For
		/// example, Transform(null, null) gives null, while Transform(null, dc) gives a fresh model
		/// filled from dc.
		/// </summary>
		public static AnnualPurchasingPlanNASupplierModel Transform(AnnualPurchasingPlanNASupplierModel model, DataContracts.AnnualPurchasingPlanNASupplierDataContract dc) {
			if (dc != null) {
				// A model is created only inside the dc check, so a missing contract never
				// produces an empty model.
				if (model == null) {
					model = new AnnualPurchasingPlanNASupplierModel();
				}
				// InternalUID is a plain property with no Value and OriginalValue pair, so it is
				// copied once and has no original to reset.
				model.InternalUID = dc.InternalUID;
				// Id has no null guard and is always overwritten. OriginalValue is read back from
				// the model after the assignment, so both halves end up equal.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				// Every guarded field follows this pattern: a null contract value leaves both
				// Value and OriginalValue untouched. If a reused model already held a Description
				// of "Old" and dc.Description is null, the model still shows "Old" afterwards
				// instead of being cleared.
				if (dc.Description != null) { /*mutual*/ 
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				if (dc.ExpectedBeginDate != null) { /*mutual*/ 
					model.ExpectedBeginDate.Value = dc.ExpectedBeginDate;
					model.ExpectedBeginDate.OriginalValue = model.ExpectedBeginDate.Value;
				}
				if (dc.ExpectedDueDateReceivingReplies != null) { /*mutual*/ 
					model.ExpectedDueDateReceivingReplies.Value = dc.ExpectedDueDateReceivingReplies;
					model.ExpectedDueDateReceivingReplies.OriginalValue = model.ExpectedDueDateReceivingReplies.Value;
				}
				if (dc.ExpectedDuration != null) { /*mutual*/ 
					model.ExpectedDuration.Value = dc.ExpectedDuration;
					model.ExpectedDuration.OriginalValue = model.ExpectedDuration.Value;
				}
				if (dc.ExpectedDurationUnit != null) { /*mutual*/ 
					model.ExpectedDurationUnit.Value = dc.ExpectedDurationUnit;
					model.ExpectedDurationUnit.OriginalValue = model.ExpectedDurationUnit.Value;
				}
				if (dc.BudgetOrigin != null) { /*mutual*/ 
					model.BudgetOrigin.Value = dc.BudgetOrigin;
					model.BudgetOrigin.OriginalValue = model.BudgetOrigin.Value;
				}
				if (dc.ExpectedTotalValue != null) { /*mutual*/ 
					model.ExpectedTotalValue.Value = dc.ExpectedTotalValue;
					model.ExpectedTotalValue.OriginalValue = model.ExpectedTotalValue.Value;
				}
				if (dc.ExpectedValueActualBudget != null) { /*mutual*/ 
					model.ExpectedValueActualBudget.Value = dc.ExpectedValueActualBudget;
					model.ExpectedValueActualBudget.OriginalValue = model.ExpectedValueActualBudget.Value;
				}
				if (dc.FutureBudgetRequired != null) { /*mutual*/ 
					model.FutureBudgetRequired.Value = dc.FutureBudgetRequired;
					model.FutureBudgetRequired.OriginalValue = model.FutureBudgetRequired.Value;
				}
				if (dc.FutureBudgetState != null) { /*mutual*/ 
					model.FutureBudgetState.Value = dc.FutureBudgetState;
					model.FutureBudgetState.OriginalValue = model.FutureBudgetState.Value;
				}
				if (dc.ContactName != null) { /*mutual*/ 
					model.ContactName.Value = dc.ContactName;
					model.ContactName.OriginalValue = model.ContactName.Value;
				}
				if (dc.ContactPhone != null) { /*mutual*/ 
					model.ContactPhone.Value = dc.ContactPhone;
					model.ContactPhone.OriginalValue = model.ContactPhone.Value;
				}
				if (dc.ContactEmail != null) { /*mutual*/ 
					model.ContactEmail.Value = dc.ContactEmail;
					model.ContactEmail.OriginalValue = model.ContactEmail.Value;
				}
				if (dc.PPCUniqueName != null) { /*mutual*/ 
					model.PPCUniqueName.Value = dc.PPCUniqueName;
					model.PPCUniqueName.OriginalValue = model.PPCUniqueName.Value;
				}
				if (dc.PPCName != null) { /*mutual*/ 
					model.PPCName.Value = dc.PPCName;
					model.PPCName.OriginalValue = model.PPCName.Value;
				}
				if (dc.PPCIdId != null) { /*mutual*/ 
					model.PPCIdId.Value = dc.PPCIdId;
					model.PPCIdId.OriginalValue = model.PPCIdId.Value;
				}
				// Imported, HasImportErrors and Type have no null check, so these three always
				// replace the model's current values, as Id does.
				model.Imported.Value = dc.Imported;
				model.Imported.OriginalValue = model.Imported.Value;
				model.HasImportErrors.Value = dc.HasImportErrors;
				model.HasImportErrors.OriginalValue = model.HasImportErrors.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				if (dc.OperationName != null) { /*mutual*/ 
					model.OperationName.Value = dc.OperationName;
					model.OperationName.OriginalValue = model.OperationName.Value;
				}
				if (dc.OperationReference != null) { /*mutual*/ 
					model.OperationReference.Value = dc.OperationReference;
					model.OperationReference.OriginalValue = model.OperationReference.Value;
				}
				if (dc.SubProcedureTypeCode != null) { /*mutual*/ 
					model.SubProcedureTypeCode.Value = dc.SubProcedureTypeCode;
					model.SubProcedureTypeCode.OriginalValue = model.SubProcedureTypeCode.Value;
				}
				// Categories follows the same guard, so a null list from the contract leaves any
				// categories already on the model in place.
				if (dc.Categories != null) { /*mutual*/ 
					model.Categories.Value = dc.Categories;
					model.Categories.OriginalValue = model.Categories.Value;
				}
				if (dc.UniqueIdentifier != null) { /*mutual*/ 
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				}
				if (dc.SeleccionAbreviadaAcuerdoMarco != null) { /*mutual*/ 
					model.SeleccionAbreviadaAcuerdoMarco.Value = dc.SeleccionAbreviadaAcuerdoMarco;
					model.SeleccionAbreviadaAcuerdoMarco.OriginalValue = model.SeleccionAbreviadaAcuerdoMarco.Value;
				}
				if (dc.ComplyWithMinimalPurchaseFromSmallProducers != null) { /*mutual*/ 
					model.ComplyWithMinimalPurchaseFromSmallProducers.Value = dc.ComplyWithMinimalPurchaseFromSmallProducers;
					model.ComplyWithMinimalPurchaseFromSmallProducers.OriginalValue = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
				}
				if (dc.HasItemsNotRelatedToTheArticle != null) { /*mutual*/ 
					model.HasItemsNotRelatedToTheArticle.Value = dc.HasItemsNotRelatedToTheArticle;
					model.HasItemsNotRelatedToTheArticle.OriginalValue = model.HasItemsNotRelatedToTheArticle.Value;
				}
				if (dc.TenderAssociatedToSMEs != null) { /*mutual*/ 
					model.TenderAssociatedToSMEs.Value = dc.TenderAssociatedToSMEs;
					model.TenderAssociatedToSMEs.OriginalValue = model.TenderAssociatedToSMEs.Value;
				}
				if (dc.LotsAssociatedToSMEs != null) { /*mutual*/ 
					model.LotsAssociatedToSMEs.Value = dc.LotsAssociatedToSMEs;
					model.LotsAssociatedToSMEs.OriginalValue = model.LotsAssociatedToSMEs.Value;
				}
				if (dc.LocationCode != null) { /*mutual*/ 
					model.LocationCode.Value = dc.LocationCode;
					model.LocationCode.OriginalValue = model.LocationCode.Value;
				}
				if (dc.LocationVersion != null) { /*mutual*/ 
					model.LocationVersion.Value = dc.LocationVersion;
					model.LocationVersion.OriginalValue = model.LocationVersion.Value;
				}
				if (dc.LocationNorm != null) { /*mutual*/ 
					model.LocationNorm.Value = dc.LocationNorm;
					model.LocationNorm.OriginalValue = model.LocationNorm.Value;
				}
				// The two supplier link fields use the same guard, so a null link in the contract
				// does not remove a link already present on a reused model.
				if (dc.AnnualPurchasingPlanRelationSupplierAPPIdId != null) { /*mutual*/ 
					model.AnnualPurchasingPlanRelationSupplierAPPIdId.Value = dc.AnnualPurchasingPlanRelationSupplierAPPIdId;
					model.AnnualPurchasingPlanRelationSupplierAPPIdId.OriginalValue = model.AnnualPurchasingPlanRelationSupplierAPPIdId.Value;
				}
				if (dc.AnnualPurchasingPlanSupplierAPPIdId != null) { /*mutual*/ 
					model.AnnualPurchasingPlanSupplierAPPIdId.Value = dc.AnnualPurchasingPlanSupplierAPPIdId;
					model.AnnualPurchasingPlanSupplierAPPIdId.OriginalValue = model.AnnualPurchasingPlanSupplierAPPIdId.Value;
				}
				// Audit fields are filled after all other fields and only when dc is present, from
				// the same model and contract pair.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			// Callers should use this return value, because the model may have been created inside
			// the method rather than passed in.
			return model;
		}
	}
}
