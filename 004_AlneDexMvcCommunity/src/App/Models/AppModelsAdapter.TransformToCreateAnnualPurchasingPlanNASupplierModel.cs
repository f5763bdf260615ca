/*
 * Converts annual purchasing plan NA supplier view models into the create data contracts used by
 * the service layer, either one model at a time or as a list built from a tree node. The
 * single-model overload copies each optional field only when its wrapper exists and reports
 * HasValue, so a field the model does not carry keeps whatever default the new contract gives it.
 * The list overload walks a node's child nodes and sends each node's value through the
 * single-model overload, so both paths follow the same per-field rules. Both return null, not an
 * empty object, when given nothing to convert.
 */
using System;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Business.Models;
using AlneDex.Mvc.ReferenceData.Models;
using AlneDex.Mvc.Translator.Models;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.Mvc.Business.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common.Classes;
using AlneDex.Services.Community.Contracts.App.Generated;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.Models.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
    #region Create
    public static partial class AppModelsAdapter
    {
        public static AnnualPurchasingPlanNASupplierCreateDataContract TransformToCreate(AnnualPurchasingPlanNASupplierModel model)
        {
            // Starts as null so that a null model returns null instead of an empty contract.
            AnnualPurchasingPlanNASupplierCreateDataContract result = null;
            if (model != null)
            {
                result = new AnnualPurchasingPlanNASupplierCreateDataContract();

                if (model != null)
                {
                    // InternalUID is the only field copied without a HasValue test, so it is
                    // passed through whatever it holds, including null.
                    result.InternalUID = model.InternalUID;
                }              
                // Each field is guarded in two steps: the null test runs first so that HasValue is
                // never read on a missing wrapper, and a field that fails either test is skipped
                // rather than cleared.
                if (model.Description != null && model.Description.HasValue)
                {
                    result.Description = model.Description.Value;

                }               
                if (model.ExpectedBeginDate != null && model.ExpectedBeginDate.HasValue)
                {
                    // The date wrappers' Value is unwrapped a second time to reach the value
                    // stored in the contract, so this step relies on HasValue meaning that inner
                    // value is present too.
                    result.ExpectedBeginDate = model.ExpectedBeginDate.Value.Value;

                }               
                if (model.ExpectedDueDateReceivingReplies != null && model.ExpectedDueDateReceivingReplies.HasValue)
                {
                    result.ExpectedDueDateReceivingReplies = model.ExpectedDueDateReceivingReplies.Value.Value;

                }               
                if (model.ExpectedDuration != null && model.ExpectedDuration.HasValue)
                {
                    result.ExpectedDuration = model.ExpectedDuration.Value;

                }               
                // As with the dates, the duration unit, budget origin and budget state are stored
                // by unwrapping Value a second time, while the numeric expected duration above is
                // assigned with a single unwrap.
                if (model.ExpectedDurationUnit != null && model.ExpectedDurationUnit.HasValue)
                {
                    result.ExpectedDurationUnit = model.ExpectedDurationUnit.Value.Value;

                }               
                if (model.BudgetOrigin != null && model.BudgetOrigin.HasValue)
                {
                    result.BudgetOrigin = model.BudgetOrigin.Value.Value;

                }               
                if (model.ExpectedTotalValue != null && model.ExpectedTotalValue.HasValue)
                {
                    result.ExpectedTotalValue = model.ExpectedTotalValue.Value;

                }               
                if (model.ExpectedValueActualBudget != null && model.ExpectedValueActualBudget.HasValue)
                {
                    result.ExpectedValueActualBudget = model.ExpectedValueActualBudget.Value;

                }               
                // FutureBudgetRequired is taken with a single unwrap, unlike FutureBudgetState
                // below, so the two wrappers hand over their values at different depths.
                if (model.FutureBudgetRequired != null && model.FutureBudgetRequired.HasValue)
                {
                    result.FutureBudgetRequired = model.FutureBudgetRequired.Value;

                }               
                if (model.FutureBudgetState != null && model.FutureBudgetState.HasValue)
                {
                    result.FutureBudgetState = model.FutureBudgetState.Value.Value;

                }               
                // The contact fields are copied one by one, so a model with only an email filled
                // in yields a contract that has an email and no name or phone set by this method.
                if (model.ContactName != null && model.ContactName.HasValue)
                {
                    result.ContactName = model.ContactName.Value;

                }               
                if (model.ContactPhone != null && model.ContactPhone.HasValue)
                {
                    result.ContactPhone = model.ContactPhone.Value;

                }               
                if (model.ContactEmail != null && model.ContactEmail.HasValue)
                {
                    result.ContactEmail = model.ContactEmail.Value;

                }               
                if (model.PPCUniqueName != null && model.PPCUniqueName.HasValue)
                {
                    result.PPCUniqueName = model.PPCUniqueName.Value;

                }               
                if (model.PPCName != null && model.PPCName.HasValue)
                {
                    result.PPCName = model.PPCName.Value;

                }               
                if (model.PPCIdId != null && model.PPCIdId.HasValue)
                {
                    result.PPCIdId = model.PPCIdId.Value;

                }               
                // Imported, HasImportErrors and Type use the double unwrap, so their wrappers hold
                // a value that is itself unwrapped before assignment.
                if (model.Imported != null && model.Imported.HasValue)
                {
                    result.Imported = model.Imported.Value.Value;

                }               
                if (model.HasImportErrors != null && model.HasImportErrors.HasValue)
                {
                    result.HasImportErrors = model.HasImportErrors.Value.Value;

                }               
                if (model.Type != null && model.Type.HasValue)
                {
                    result.Type = model.Type.Value.Value;

                }               
                if (model.OperationName != null && model.OperationName.HasValue)
                {
                    result.OperationName = model.OperationName.Value;

                }               
                if (model.OperationReference != null && model.OperationReference.HasValue)
                {
                    result.OperationReference = model.OperationReference.Value;

                }               
                if (model.SubProcedureTypeCode != null && model.SubProcedureTypeCode.HasValue)
                {
                    result.SubProcedureTypeCode = model.SubProcedureTypeCode.Value;

                }               
                // Categories is assigned directly from the wrapper's Value, so the contract
                // receives the object the wrapper holds rather than a new collection built here.
                if (model.Categories != null && model.Categories.HasValue)
                {
                    result.Categories = model.Categories.Value;

                }               
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;

                }               
                // The procurement flags from here down to LotsAssociatedToSMEs are all
                // single-unwrap copies that follow the same skip-if-absent rule.
                if (model.SeleccionAbreviadaAcuerdoMarco != null && model.SeleccionAbreviadaAcuerdoMarco.HasValue)
                {
                    result.SeleccionAbreviadaAcuerdoMarco = model.SeleccionAbreviadaAcuerdoMarco.Value;

                }               
                if (model.ComplyWithMinimalPurchaseFromSmallProducers != null && model.ComplyWithMinimalPurchaseFromSmallProducers.HasValue)
                {
                    result.ComplyWithMinimalPurchaseFromSmallProducers = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;

                }               
                if (model.HasItemsNotRelatedToTheArticle != null && model.HasItemsNotRelatedToTheArticle.HasValue)
                {
                    result.HasItemsNotRelatedToTheArticle = model.HasItemsNotRelatedToTheArticle.Value;

                }               
                if (model.TenderAssociatedToSMEs != null && model.TenderAssociatedToSMEs.HasValue)
                {
                    result.TenderAssociatedToSMEs = model.TenderAssociatedToSMEs.Value;

                }               
                if (model.LotsAssociatedToSMEs != null && model.LotsAssociatedToSMEs.HasValue)
                {
                    result.LotsAssociatedToSMEs = model.LotsAssociatedToSMEs.Value;

                }               
                // Id is double unwrapped like the dates, so an Id wrapper that reports a value
                // must also have an inner value for this assignment to succeed.
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;

                }               
                // The three location fields are copied independently, so a model can produce a
                // contract with a code but no version or norm.
                if (model.LocationCode != null && model.LocationCode.HasValue)
                {
                    result.LocationCode = model.LocationCode.Value;

                }               
                if (model.LocationVersion != null && model.LocationVersion.HasValue)
                {
                    result.LocationVersion = model.LocationVersion.Value;

                }               
                if (model.LocationNorm != null && model.LocationNorm.HasValue)
                {
                    result.LocationNorm = model.LocationNorm.Value;

                }               
                // Both supplier relation identifiers use a single unwrap and are left at the
                // contract's default when the model does not carry them.
                if (model.AnnualPurchasingPlanRelationSupplierAPPIdId != null && model.AnnualPurchasingPlanRelationSupplierAPPIdId.HasValue)
                {
                    result.AnnualPurchasingPlanRelationSupplierAPPIdId = model.AnnualPurchasingPlanRelationSupplierAPPIdId.Value;

                }               
                if (model.AnnualPurchasingPlanSupplierAPPIdId != null && model.AnnualPurchasingPlanSupplierAPPIdId.HasValue)
                {
                    result.AnnualPurchasingPlanSupplierAPPIdId = model.AnnualPurchasingPlanSupplierAPPIdId.Value;

                }               
            }
            return result;
        }

        /// <summary>
        /// Builds a list contract from the child nodes of a tree node, one create contract per
        /// child, in the order ChildNodes yields them.
        /// </summary>
        public static CustomListDataContract<AnnualPurchasingPlanNASupplierCreateDataContract> TransformToCreate(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AnnualPurchasingPlanNASupplierModelValueNode> models)
        {
            CustomListDataContract<AnnualPurchasingPlanNASupplierCreateDataContract> result = null;
            // A null node and a node with no children are treated alike, and both return null
            // rather than a list with zero items.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AnnualPurchasingPlanNASupplierCreateDataContract>();
                // Items is given a fresh list before any child is added, so the loop below appends
                // to a list this method created.
                result.Items = new CustomList<AnnualPurchasingPlanNASupplierCreateDataContract>();
                foreach (AnnualPurchasingPlanNASupplierModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload; a child whose
                    // Value is null therefore adds a null entry instead of being skipped, so three
                    // children always give three items.
                    result.Items.Add(TransformToCreate(model.Value));
                }
            }
            // Returns the filled list contract, or null when the node was null or had no children.
            return result;
        }
        #endregion //Create
    }
}
