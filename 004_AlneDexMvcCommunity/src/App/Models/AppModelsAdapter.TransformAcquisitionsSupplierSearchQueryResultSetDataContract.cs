/*
 * Copies a supplier search result from its service data contract into the matching MVC model,
 * creating the model when none is given. Each field is written to its Value and then mirrored into
 * OriginalValue, so both match once the call ends. Most nullable contract fields are copied only
 * when non-null, which leaves any earlier value in a reused model; a few are always copied. When
 * the contract is null, nothing is copied or created and the given model, possibly null, is
 * returned as is.
 */
using AlneDex.Services.Community.Contracts.App;
using AlneDex.Services.Community.Contracts.App.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter
    {
        public static AcquisitionsSupplierSearchQueryResultSetModel Transform(AcquisitionsSupplierSearchQueryResultSetModel model, AcquisitionsSupplierSearchQueryResultSetDataContract dc)
        {
            // Every write below sits inside this guard, so with a null contract the method does
            // nothing.
            if (dc != null)
            {
                // Creating the model here lets callers pass null and use the return value. Id and
                // the other wrappers are dereferenced without checks, so they have to be non-null
                // once the model is constructed.
                if (model == null)
                    model = new AcquisitionsSupplierSearchQueryResultSetModel();

                // InternalUID is assigned directly, without the Value/OriginalValue pair the other
                // fields use.
                model.InternalUID = dc.InternalUID;
                // Id has no null guard and is always overwritten.
                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value rather than from dc, so it takes whatever
                // the Value setter stored.
                model.Id.OriginalValue = model.Id.Value;

				// When dc.Description is null, a reused model keeps its earlier Description
				// instead of being cleared. For example, a model holding an old description,
				// passed with a contract whose Description is null, still shows the old text
				// afterwards.
				if (dc.Description != null)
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

				// Categories, PPCUniqueName, PPCName, OperationName and SubProcedureTypeCode are
				// copied without guards, so a null in the contract replaces whatever the model
				// held.
				model.Categories.Value = dc.Categories;
                model.Categories.OriginalValue = model.Categories.Value;

                model.PPCUniqueName.Value = dc.PPCUniqueName;
                model.PPCUniqueName.OriginalValue = model.PPCUniqueName.Value;

                model.PPCName.Value = dc.PPCName;
                model.PPCName.OriginalValue = model.PPCName.Value;

                model.OperationName.Value = dc.OperationName;
                model.OperationName.OriginalValue = model.OperationName.Value;

                model.SubProcedureTypeCode.Value = dc.SubProcedureTypeCode;
                model.SubProcedureTypeCode.OriginalValue = model.SubProcedureTypeCode.Value;

				// Null guards resume here and cover the rest of the fields, except
				// HasImportErrors.
				if (dc.SubProcedureTypeName != null)
				{
					model.SubProcedureTypeName.Value = dc.SubProcedureTypeName;
					model.SubProcedureTypeName.OriginalValue = model.SubProcedureTypeName.Value;
				}

				if (dc.SeleccionAbreviadaAcuerdoMarco != null)
				{
					model.SeleccionAbreviadaAcuerdoMarco.Value = dc.SeleccionAbreviadaAcuerdoMarco;
					model.SeleccionAbreviadaAcuerdoMarco.OriginalValue = model.SeleccionAbreviadaAcuerdoMarco.Value;
				}

				if (dc.UniqueIdentifier != null)
				{
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				}

				// HasImportErrors is copied unconditionally, like Id and the unguarded group
				// above.
				model.HasImportErrors.Value = dc.HasImportErrors;
                model.HasImportErrors.OriginalValue = model.HasImportErrors.Value;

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

			}
            // When a model was passed in, the same reference comes back, already updated. Callers
            // that passed null must use the return value to get the new instance.
            return model;
        }
    }
}
