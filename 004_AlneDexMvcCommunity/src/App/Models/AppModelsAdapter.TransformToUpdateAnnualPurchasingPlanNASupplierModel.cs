/*
 * Converts an annual purchasing plan NA supplier edit model into the update data contract sent to
 * the service layer. A field is copied only when its model wrapper exists and reports HasValue, so
 * a field left unset keeps whatever value a newly created contract holds. A second overload takes
 * a tree node, runs each child node's value through the single-model conversion and gathers the
 * results, in child order, into a custom list contract. Both overloads return null rather than an
 * empty object: the first when the model is null, the second when the node is null or has no
 * children.
 */
using System;
using AlneDex.Services.Community.Contracts.Document;
using AlneDex.Services.Community.Contracts.App;

using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.Services.Contracts.Administration;
using AlneDex.Services.Community.Contracts.Document.Business;
using AlneDex.Services.Community.Contracts.App.Business;
using AlneDex.Services.Community.Contracts.Administration.Business;



using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter
    {
        /// <summary>
        /// Each model property is a wrapper object that may itself be null, so every copy is
        /// guarded by a null test and then HasValue. Only when both pass is the wrapped value
        /// assigned; otherwise that contract property is left untouched. The result is a partial
        /// update contract built from only the fields that carry a value.
        /// </summary>
        public static AnnualPurchasingPlanNASupplierUpdateDataContract TransformToUpdate(AnnualPurchasingPlanNASupplierModel model)
        {
            // Starting from null is what makes a null model come back as a null contract instead
            // of an empty one.
            AnnualPurchasingPlanNASupplierUpdateDataContract contract = null;

            if (model != null)
            {
                contract = new AnnualPurchasingPlanNASupplierUpdateDataContract();

                // InternalUID has no HasValue guard and is copied whenever the model exists, so it
                // is always set on a returned contract.
                if (model != null)
                    contract.InternalUID = model.InternalUID;
                if (model.Description != null && model.Description.HasValue)
                    contract.Description = model.Description.Value;
                // Date, unit, budget, flag, type, Id and version fields are read through two Value
                // levels. Text and numeric fields such as Description read through only one.
                if (model.ExpectedBeginDate != null && model.ExpectedBeginDate.HasValue)
                    contract.ExpectedBeginDate = model.ExpectedBeginDate.Value.Value;
                if (model.ExpectedDueDateReceivingReplies != null && model.ExpectedDueDateReceivingReplies.HasValue)
                    contract.ExpectedDueDateReceivingReplies = model.ExpectedDueDateReceivingReplies.Value.Value;
                if (model.ExpectedDuration != null && model.ExpectedDuration.HasValue)
                    contract.ExpectedDuration = model.ExpectedDuration.Value;
                if (model.ExpectedDurationUnit != null && model.ExpectedDurationUnit.HasValue)
                    contract.ExpectedDurationUnit = model.ExpectedDurationUnit.Value.Value;
                if (model.BudgetOrigin != null && model.BudgetOrigin.HasValue)
                    contract.BudgetOrigin = model.BudgetOrigin.Value.Value;
                if (model.ExpectedTotalValue != null && model.ExpectedTotalValue.HasValue)
                    contract.ExpectedTotalValue = model.ExpectedTotalValue.Value;
                if (model.ExpectedValueActualBudget != null && model.ExpectedValueActualBudget.HasValue)
                    contract.ExpectedValueActualBudget = model.ExpectedValueActualBudget.Value;
                if (model.FutureBudgetRequired != null && model.FutureBudgetRequired.HasValue)
                    contract.FutureBudgetRequired = model.FutureBudgetRequired.Value;
                if (model.FutureBudgetState != null && model.FutureBudgetState.HasValue)
                    contract.FutureBudgetState = model.FutureBudgetState.Value.Value;
                if (model.ContactName != null && model.ContactName.HasValue)
                    contract.ContactName = model.ContactName.Value;
                if (model.ContactPhone != null && model.ContactPhone.HasValue)
                    contract.ContactPhone = model.ContactPhone.Value;
                if (model.ContactEmail != null && model.ContactEmail.HasValue)
                    contract.ContactEmail = model.ContactEmail.Value;
                // The three PPC fields are copied independently, so a contract can carry any
                // subset of them, for example PPCName without PPCIdId.
                if (model.PPCUniqueName != null && model.PPCUniqueName.HasValue)
                    contract.PPCUniqueName = model.PPCUniqueName.Value;
                if (model.PPCName != null && model.PPCName.HasValue)
                    contract.PPCName = model.PPCName.Value;
                if (model.PPCIdId != null && model.PPCIdId.HasValue)
                    contract.PPCIdId = model.PPCIdId.Value;
                if (model.Imported != null && model.Imported.HasValue)
                    contract.Imported = model.Imported.Value.Value;
                if (model.HasImportErrors != null && model.HasImportErrors.HasValue)
                    contract.HasImportErrors = model.HasImportErrors.Value.Value;
                if (model.Type != null && model.Type.HasValue)
                    contract.Type = model.Type.Value.Value;
                if (model.OperationName != null && model.OperationName.HasValue)
                    contract.OperationName = model.OperationName.Value;
                if (model.OperationReference != null && model.OperationReference.HasValue)
                    contract.OperationReference = model.OperationReference.Value;
                if (model.SubProcedureTypeCode != null && model.SubProcedureTypeCode.HasValue)
                    contract.SubProcedureTypeCode = model.SubProcedureTypeCode.Value;
                if (model.Categories != null && model.Categories.HasValue)
                    contract.Categories = model.Categories.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    contract.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.SeleccionAbreviadaAcuerdoMarco != null && model.SeleccionAbreviadaAcuerdoMarco.HasValue)
                    contract.SeleccionAbreviadaAcuerdoMarco = model.SeleccionAbreviadaAcuerdoMarco.Value;
                if (model.ComplyWithMinimalPurchaseFromSmallProducers != null && model.ComplyWithMinimalPurchaseFromSmallProducers.HasValue)
                    contract.ComplyWithMinimalPurchaseFromSmallProducers = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
                if (model.HasItemsNotRelatedToTheArticle != null && model.HasItemsNotRelatedToTheArticle.HasValue)
                    contract.HasItemsNotRelatedToTheArticle = model.HasItemsNotRelatedToTheArticle.Value;
                if (model.TenderAssociatedToSMEs != null && model.TenderAssociatedToSMEs.HasValue)
                    contract.TenderAssociatedToSMEs = model.TenderAssociatedToSMEs.Value;
                if (model.LotsAssociatedToSMEs != null && model.LotsAssociatedToSMEs.HasValue)
                    contract.LotsAssociatedToSMEs = model.LotsAssociatedToSMEs.Value;
                // Id is copied like the other fields, only when its wrapper has a value, so an
                // update built from a model with no Id leaves the contract's Id at its default.
                if (model.Id != null && model.Id.HasValue)
                    contract.Id = model.Id.Value.Value;
                if (model.LocationCode != null && model.LocationCode.HasValue)
                    contract.LocationCode = model.LocationCode.Value;
                if (model.LocationVersion != null && model.LocationVersion.HasValue)
                    contract.LocationVersion = model.LocationVersion.Value;
                if (model.LocationNorm != null && model.LocationNorm.HasValue)
                    contract.LocationNorm = model.LocationNorm.Value;
                // Relation and supplier plan identifiers are copied separately, so a contract can
                // carry either one without the other.
                if (model.AnnualPurchasingPlanRelationSupplierAPPIdId != null && model.AnnualPurchasingPlanRelationSupplierAPPIdId.HasValue)
                    contract.AnnualPurchasingPlanRelationSupplierAPPIdId = model.AnnualPurchasingPlanRelationSupplierAPPIdId.Value;
                if (model.AnnualPurchasingPlanSupplierAPPIdId != null && model.AnnualPurchasingPlanSupplierAPPIdId.HasValue)
                    contract.AnnualPurchasingPlanSupplierAPPIdId = model.AnnualPurchasingPlanSupplierAPPIdId.Value;
                // VersionNumber follows the same guard. When the model's wrapper has no value, the
                // contract keeps its default version.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    contract.VersionNumber = model.VersionNumber.Value.Value;
            }

            return contract;
        }
        /// <summary>
        /// Converts a tree of model value nodes into a list contract by delegating each child to
        /// the single-model overload above. Only the direct ChildNodes of the given node are
        /// visited, and the contract's Items list is created inside this method.
        /// </summary>
        public static CustomListDataContract<AnnualPurchasingPlanNASupplierUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AnnualPurchasingPlanNASupplierModelValueNode> models)
        {
            CustomListDataContract < AnnualPurchasingPlanNASupplierUpdateDataContract> contract = null;

            // A null node and a node without children both return null, not an empty list, so
            // callers must handle a null result.
            if (models != null && models.HasChildNodes)
            {
                contract = new CustomListDataContract<AnnualPurchasingPlanNASupplierUpdateDataContract>();

                contract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AnnualPurchasingPlanNASupplierUpdateDataContract>();
                // The foreach names the element type explicitly, so each child is converted to
                // AnnualPurchasingPlanNASupplierModelValueNode. A child of an incompatible runtime
                // type throws InvalidCastException.
                foreach (AnnualPurchasingPlanNASupplierModelValueNode item in models.ChildNodes)
                {
                    // A child whose Value is null makes the overload return null, and that null is
                    // what is passed to Add. For example, with three children and a null Value in
                    // the second, the second result handed to Add is null.
                    contract.Items.Add(TransformToUpdate(item.Value));
                }
            }

            return contract;
        }
    }
}
