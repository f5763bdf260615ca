/*
 * Maps a create data contract for an annual purchasing plan NA supplier onto the model used by the
 * MVC layer. Transform either fills a model the caller passes in or creates one. It then copies
 * each contract field into the matching model property's Value and sets that property's
 * OriginalValue to the same value, so after mapping each copied property holds equal current and
 * original values. Most fields are copied only when the contract value is non-null, while
 * InternalUID, Id, Imported, HasImportErrors and Type are always copied. The method keeps no state
 * of its own: it changes the model passed in and returns it.
 */
namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter 
    {
        /// <summary>
        /// Returns the model it was given, filled in place, or a new one when model is null and dc
        /// is not. When dc is null nothing is touched, and the incoming model is returned as is,
        /// even if it is null. Each property wrapper, such as model.Id, is used without a null
        /// check, so every wrapper on the model must already exist or a NullReferenceException is
        /// thrown.
        /// </summary>
        public static AnnualPurchasingPlanNASupplierModel Transform(AnnualPurchasingPlanNASupplierModel model, AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanNASupplierCreateDataContract dc)
        {
            if(dc != null) 
            {
                // A model is created only once there is contract data to copy, so a null contract
                // together with a null model still returns null.
                if (model == null)
                {
                    model = new AnnualPurchasingPlanNASupplierModel();		
                }
                // InternalUID is assigned directly rather than through a Value/OriginalValue pair,
                // and it is assigned on every call.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
    			// OriginalValue is read back from Value after the assignment. Swapping the two
    			// lines would store the model's previous value as the original instead of the
    			// contract's value. Every field below follows the same order.
    			model.Id.OriginalValue = model.Id.Value;
                // A null contract field is skipped, so on an existing model the earlier value
                // survives. For example, if the model's Description is "A" and dc.Description is
                // null, Description stays "A" and its OriginalValue is not reset.
                if(dc.Description != null) 
                {
                    model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.ExpectedBeginDate != null)
                {
                    model.ExpectedBeginDate.Value = dc.ExpectedBeginDate;
					model.ExpectedBeginDate.OriginalValue = model.ExpectedBeginDate.Value;
                }
                if (dc.ExpectedDueDateReceivingReplies != null)
                {
                    model.ExpectedDueDateReceivingReplies.Value = dc.ExpectedDueDateReceivingReplies;
					model.ExpectedDueDateReceivingReplies.OriginalValue = model.ExpectedDueDateReceivingReplies.Value;
                }
                if (dc.ExpectedDuration != null)
                {
                    model.ExpectedDuration.Value = dc.ExpectedDuration;
					model.ExpectedDuration.OriginalValue = model.ExpectedDuration.Value;
                }
                if (dc.ExpectedDurationUnit != null)
                {
                    model.ExpectedDurationUnit.Value = dc.ExpectedDurationUnit;
					model.ExpectedDurationUnit.OriginalValue = model.ExpectedDurationUnit.Value;
                }
                if (dc.BudgetOrigin != null)
                {
                    model.BudgetOrigin.Value = dc.BudgetOrigin;
					model.BudgetOrigin.OriginalValue = model.BudgetOrigin.Value;
                }
                if (dc.ExpectedTotalValue != null)
                {
                    model.ExpectedTotalValue.Value = dc.ExpectedTotalValue;
					model.ExpectedTotalValue.OriginalValue = model.ExpectedTotalValue.Value;
                }
                if (dc.ExpectedValueActualBudget != null)
                {
                    model.ExpectedValueActualBudget.Value = dc.ExpectedValueActualBudget;
					model.ExpectedValueActualBudget.OriginalValue = model.ExpectedValueActualBudget.Value;
                }
                if (dc.FutureBudgetRequired != null)
                {
                    model.FutureBudgetRequired.Value = dc.FutureBudgetRequired;
					model.FutureBudgetRequired.OriginalValue = model.FutureBudgetRequired.Value;
                }
                if (dc.FutureBudgetState != null)
                {
                    model.FutureBudgetState.Value = dc.FutureBudgetState;
					model.FutureBudgetState.OriginalValue = model.FutureBudgetState.Value;
                }
                if (dc.ContactName != null) 
                {
                    model.ContactName.Value = dc.ContactName;
					model.ContactName.OriginalValue = model.ContactName.Value;
                }
                if (dc.ContactPhone != null) 
                {
                    model.ContactPhone.Value = dc.ContactPhone;
					model.ContactPhone.OriginalValue = model.ContactPhone.Value;
                }
                if (dc.ContactEmail != null) 
                {
                    model.ContactEmail.Value = dc.ContactEmail;
					model.ContactEmail.OriginalValue = model.ContactEmail.Value;
                }
                if (dc.PPCUniqueName != null) 
                {
                    model.PPCUniqueName.Value = dc.PPCUniqueName;
					model.PPCUniqueName.OriginalValue = model.PPCUniqueName.Value;
                }
                if (dc.PPCName != null) 
                {
                    model.PPCName.Value = dc.PPCName;
					model.PPCName.OriginalValue = model.PPCName.Value;
                }
                // PPCIdId is copied only when the contract value is non-null, so the model can
                // keep a PPC id from an earlier state alongside freshly copied PPCName and
                // PPCUniqueName values.
                if (dc.PPCIdId != null)
                {
                    model.PPCIdId.Value = dc.PPCIdId;
					model.PPCIdId.OriginalValue = model.PPCIdId.Value;
                }
                    // Imported, HasImportErrors and Type have no null guard, so they always
                    // overwrite the model, even when the model passed in already held other
                    // values.
                    model.Imported.Value = dc.Imported;
					model.Imported.OriginalValue = model.Imported.Value;
                    model.HasImportErrors.Value = dc.HasImportErrors;
					model.HasImportErrors.OriginalValue = model.HasImportErrors.Value;
                    model.Type.Value = dc.Type;
					model.Type.OriginalValue = model.Type.Value;
                if (dc.OperationName != null) 
                {
                    model.OperationName.Value = dc.OperationName;
					model.OperationName.OriginalValue = model.OperationName.Value;
                }
                if (dc.OperationReference != null) 
                {
                    model.OperationReference.Value = dc.OperationReference;
					model.OperationReference.OriginalValue = model.OperationReference.Value;
                }
                if (dc.SubProcedureTypeCode != null) 
                {
                    model.SubProcedureTypeCode.Value = dc.SubProcedureTypeCode;
					model.SubProcedureTypeCode.OriginalValue = model.SubProcedureTypeCode.Value;
                }
                // Categories follows the null-skip rule as well: a null contract value leaves both
                // the existing model value and its original in place.
                if (dc.Categories != null) 
                {
                    model.Categories.Value = dc.Categories;
					model.Categories.OriginalValue = model.Categories.Value;
                }
                if (dc.UniqueIdentifier != null) 
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if (dc.SeleccionAbreviadaAcuerdoMarco != null)
                {
                    model.SeleccionAbreviadaAcuerdoMarco.Value = dc.SeleccionAbreviadaAcuerdoMarco;
					model.SeleccionAbreviadaAcuerdoMarco.OriginalValue = model.SeleccionAbreviadaAcuerdoMarco.Value;
                }
                if (dc.ComplyWithMinimalPurchaseFromSmallProducers != null)
                {
                    model.ComplyWithMinimalPurchaseFromSmallProducers.Value = dc.ComplyWithMinimalPurchaseFromSmallProducers;
					model.ComplyWithMinimalPurchaseFromSmallProducers.OriginalValue = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
                }
                if (dc.HasItemsNotRelatedToTheArticle != null)
                {
                    model.HasItemsNotRelatedToTheArticle.Value = dc.HasItemsNotRelatedToTheArticle;
					model.HasItemsNotRelatedToTheArticle.OriginalValue = model.HasItemsNotRelatedToTheArticle.Value;
                }
                if (dc.TenderAssociatedToSMEs != null)
                {
                    model.TenderAssociatedToSMEs.Value = dc.TenderAssociatedToSMEs;
					model.TenderAssociatedToSMEs.OriginalValue = model.TenderAssociatedToSMEs.Value;
                }
                if (dc.LotsAssociatedToSMEs != null)
                {
                    model.LotsAssociatedToSMEs.Value = dc.LotsAssociatedToSMEs;
					model.LotsAssociatedToSMEs.OriginalValue = model.LotsAssociatedToSMEs.Value;
                }
                if (dc.LocationCode != null) 
                {
                    model.LocationCode.Value = dc.LocationCode;
					model.LocationCode.OriginalValue = model.LocationCode.Value;
                }
                if (dc.LocationVersion != null) 
                {
                    model.LocationVersion.Value = dc.LocationVersion;
					model.LocationVersion.OriginalValue = model.LocationVersion.Value;
                }
                if (dc.LocationNorm != null) 
                {
                    model.LocationNorm.Value = dc.LocationNorm;
					model.LocationNorm.OriginalValue = model.LocationNorm.Value;
                }
                // The two plan id fields are copied independently. If only one of them is non-null
                // in the contract, the other keeps its earlier model value.
                if (dc.AnnualPurchasingPlanRelationSupplierAPPIdId != null)
                {
                    model.AnnualPurchasingPlanRelationSupplierAPPIdId.Value = dc.AnnualPurchasingPlanRelationSupplierAPPIdId;
					model.AnnualPurchasingPlanRelationSupplierAPPIdId.OriginalValue = model.AnnualPurchasingPlanRelationSupplierAPPIdId.Value;
                }
                if (dc.AnnualPurchasingPlanSupplierAPPIdId != null)
                {
                    model.AnnualPurchasingPlanSupplierAPPIdId.Value = dc.AnnualPurchasingPlanSupplierAPPIdId;
					model.AnnualPurchasingPlanSupplierAPPIdId.OriginalValue = model.AnnualPurchasingPlanSupplierAPPIdId.Value;
                }
            }
            // Both paths end here, so a caller that passes two nulls gets null back and must
            // handle it.
            return model;
        }      
    }
}
