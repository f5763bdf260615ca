/*
 * A single static Transform method fills a model from an update data contract and returns it,
 * creating the model when none is passed in. For each field it sets the wrapper's Value from the
 * contract and then sets OriginalValue to that same Value, so both match once the copy is done.
 * Most fields are copied only when the contract holds a non-null value, which lets an existing
 * model keep its earlier data for anything the contract leaves null. InternalUID, Id, Imported,
 * HasImportErrors, Type and VersionNumber are written with no null check. The method keeps no
 * state of its own; everything it changes is on the model it returns.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.App;
using AlneDex.Services.Community.Contracts.App.TreeModel.Nodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.TreeModel.Nodes;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Common.TreeModel.Nodes.SimpleItemNodes;

using Fenlalio.Receiver.Services.Contracts.Interface.Common;

namespace AlneDex.Mvc.Community.App.Models {
    public static partial class AppModelsAdapter {
        #region Transforms

        #region AnnualPurchasingPlanNASupplier

        /// <summary>
        /// Fills and returns the model it was given, or a new one, rather than building a separate
        /// result. A null contract returns the model as passed, so the result is null when both
        /// arguments are null.
        /// </summary>
        public static AnnualPurchasingPlanNASupplierModel Transform(AnnualPurchasingPlanNASupplierModel model, AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanNASupplierUpdateDataContract dc) {
            if (dc == null) {
                return model;
            }
            // Every step below reads a wrapper property such as model.Id before setting its Value,
            // so a model created here depends on its constructor providing those wrappers.
            if (model == null) {
                model = new AnnualPurchasingPlanNASupplierModel();
            }
            // InternalUID is a plain assignment with no OriginalValue pair, and it always
            // overwrites whatever the model held.
            model.InternalUID = dc.InternalUID;
            // Id has no null check, so the contract's Id always replaces the model's Id, even when
            // the contract carries only a default.
            model.Id.Value = dc.Id;
            // OriginalValue is read back from model.Id.Value after that assignment. The two steps
            // must stay in this order, or OriginalValue would take the model's previous Id.
            model.Id.OriginalValue = model.Id.Value;
            // Each null-guarded block merges instead of clearing. If the model's Description is
            // "A", a null dc.Description leaves both Value and OriginalValue at "A", while
            // dc.Description "B" sets both to "B". A null in the contract therefore cannot be used
            // to blank a field on an existing model.
            if (dc.Description != null) {
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
            }
            if (dc.ExpectedBeginDate != null) {
                model.ExpectedBeginDate.Value = dc.ExpectedBeginDate;
                model.ExpectedBeginDate.OriginalValue = model.ExpectedBeginDate.Value;
            }
            if (dc.ExpectedDueDateReceivingReplies != null) {
                model.ExpectedDueDateReceivingReplies.Value = dc.ExpectedDueDateReceivingReplies;
                model.ExpectedDueDateReceivingReplies.OriginalValue = model.ExpectedDueDateReceivingReplies.Value;
            }
            if (dc.ExpectedDuration != null) {
                model.ExpectedDuration.Value = dc.ExpectedDuration;
                model.ExpectedDuration.OriginalValue = model.ExpectedDuration.Value;
            }
            if (dc.ExpectedDurationUnit != null) {
                model.ExpectedDurationUnit.Value = dc.ExpectedDurationUnit;
                model.ExpectedDurationUnit.OriginalValue = model.ExpectedDurationUnit.Value;
            }
            // The budget-related fields in this block and the ones that follow are each guarded on
            // their own, so a contract that sets only some of them updates just those.
            if (dc.BudgetOrigin != null) {
                model.BudgetOrigin.Value = dc.BudgetOrigin;
                model.BudgetOrigin.OriginalValue = model.BudgetOrigin.Value;
            }
            if (dc.ExpectedTotalValue != null) {
                model.ExpectedTotalValue.Value = dc.ExpectedTotalValue;
                model.ExpectedTotalValue.OriginalValue = model.ExpectedTotalValue.Value;
            }
            if (dc.ExpectedValueActualBudget != null) {
                model.ExpectedValueActualBudget.Value = dc.ExpectedValueActualBudget;
                model.ExpectedValueActualBudget.OriginalValue = model.ExpectedValueActualBudget.Value;
            }
            if (dc.FutureBudgetRequired != null) {
                model.FutureBudgetRequired.Value = dc.FutureBudgetRequired;
                model.FutureBudgetRequired.OriginalValue = model.FutureBudgetRequired.Value;
            }
            if (dc.FutureBudgetState != null) {
                model.FutureBudgetState.Value = dc.FutureBudgetState;
                model.FutureBudgetState.OriginalValue = model.FutureBudgetState.Value;
            }
            if (dc.ContactName != null) {
                model.ContactName.Value = dc.ContactName;
                model.ContactName.OriginalValue = model.ContactName.Value;
            }
            if (dc.ContactPhone != null) {
                model.ContactPhone.Value = dc.ContactPhone;
                model.ContactPhone.OriginalValue = model.ContactPhone.Value;
            }
            if (dc.ContactEmail != null) {
                model.ContactEmail.Value = dc.ContactEmail;
                model.ContactEmail.OriginalValue = model.ContactEmail.Value;
            }
            if (dc.PPCUniqueName != null) {
                model.PPCUniqueName.Value = dc.PPCUniqueName;
                model.PPCUniqueName.OriginalValue = model.PPCUniqueName.Value;
            }
            if (dc.PPCName != null) {
                model.PPCName.Value = dc.PPCName;
                model.PPCName.OriginalValue = model.PPCName.Value;
            }
            if (dc.PPCIdId != null) {
                model.PPCIdId.Value = dc.PPCIdId;
                model.PPCIdId.OriginalValue = model.PPCIdId.Value;
            }
            // Imported, HasImportErrors and Type skip the null check that most other fields get,
            // so the contract's values always overwrite the model's.
            model.Imported.Value = dc.Imported;
            model.Imported.OriginalValue = model.Imported.Value;
            model.HasImportErrors.Value = dc.HasImportErrors;
            model.HasImportErrors.OriginalValue = model.HasImportErrors.Value;
            model.Type.Value = dc.Type;
            model.Type.OriginalValue = model.Type.Value;
            if (dc.OperationName != null) {
                model.OperationName.Value = dc.OperationName;
                model.OperationName.OriginalValue = model.OperationName.Value;
            }
            if (dc.OperationReference != null) {
                model.OperationReference.Value = dc.OperationReference;
                model.OperationReference.OriginalValue = model.OperationReference.Value;
            }
            if (dc.SubProcedureTypeCode != null) {
                model.SubProcedureTypeCode.Value = dc.SubProcedureTypeCode;
                model.SubProcedureTypeCode.OriginalValue = model.SubProcedureTypeCode.Value;
            }
            // Categories follows the same guard as the scalar fields: the contract's Categories is
            // assigned to both Value and OriginalValue only when it is non-null.
            if (dc.Categories != null) {
                model.Categories.Value = dc.Categories;
                model.Categories.OriginalValue = model.Categories.Value;
            }
            if (dc.UniqueIdentifier != null) {
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            }
            if (dc.SeleccionAbreviadaAcuerdoMarco != null) {
                model.SeleccionAbreviadaAcuerdoMarco.Value = dc.SeleccionAbreviadaAcuerdoMarco;
                model.SeleccionAbreviadaAcuerdoMarco.OriginalValue = model.SeleccionAbreviadaAcuerdoMarco.Value;
            }
            if (dc.ComplyWithMinimalPurchaseFromSmallProducers != null) {
                model.ComplyWithMinimalPurchaseFromSmallProducers.Value = dc.ComplyWithMinimalPurchaseFromSmallProducers;
                model.ComplyWithMinimalPurchaseFromSmallProducers.OriginalValue = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
            }
            if (dc.HasItemsNotRelatedToTheArticle != null) {
                model.HasItemsNotRelatedToTheArticle.Value = dc.HasItemsNotRelatedToTheArticle;
                model.HasItemsNotRelatedToTheArticle.OriginalValue = model.HasItemsNotRelatedToTheArticle.Value;
            }
            if (dc.TenderAssociatedToSMEs != null) {
                model.TenderAssociatedToSMEs.Value = dc.TenderAssociatedToSMEs;
                model.TenderAssociatedToSMEs.OriginalValue = model.TenderAssociatedToSMEs.Value;
            }
            if (dc.LotsAssociatedToSMEs != null) {
                model.LotsAssociatedToSMEs.Value = dc.LotsAssociatedToSMEs;
                model.LotsAssociatedToSMEs.OriginalValue = model.LotsAssociatedToSMEs.Value;
            }
            // LocationCode, LocationVersion and LocationNorm are checked one by one. A contract
            // that fills only LocationCode leaves the model's earlier version and norm in place
            // beside the new code.
            if (dc.LocationCode != null) {
                model.LocationCode.Value = dc.LocationCode;
                model.LocationCode.OriginalValue = model.LocationCode.Value;
            }
            if (dc.LocationVersion != null) {
                model.LocationVersion.Value = dc.LocationVersion;
                model.LocationVersion.OriginalValue = model.LocationVersion.Value;
            }
            if (dc.LocationNorm != null) {
                model.LocationNorm.Value = dc.LocationNorm;
                model.LocationNorm.OriginalValue = model.LocationNorm.Value;
            }
            // The two identifier fields below follow the same rule as the rest: each is set only
            // from a non-null contract value, so the model can keep a previously loaded identifier
            // when the contract omits it.
            if (dc.AnnualPurchasingPlanRelationSupplierAPPIdId != null) {
                model.AnnualPurchasingPlanRelationSupplierAPPIdId.Value = dc.AnnualPurchasingPlanRelationSupplierAPPIdId;
                model.AnnualPurchasingPlanRelationSupplierAPPIdId.OriginalValue = model.AnnualPurchasingPlanRelationSupplierAPPIdId.Value;
            }
            if (dc.AnnualPurchasingPlanSupplierAPPIdId != null) {
                model.AnnualPurchasingPlanSupplierAPPIdId.Value = dc.AnnualPurchasingPlanSupplierAPPIdId;
                model.AnnualPurchasingPlanSupplierAPPIdId.OriginalValue = model.AnnualPurchasingPlanSupplierAPPIdId.Value;
            }
            // VersionNumber is always taken from the contract, so the model ends up carrying the
            // contract's version even when many other fields were skipped.
            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            // The instance returned is the same one the caller passed when it was not null, so
            // callers holding that reference see every change made above.
            return model;
        }
        #endregion
        #endregion
    }
}
