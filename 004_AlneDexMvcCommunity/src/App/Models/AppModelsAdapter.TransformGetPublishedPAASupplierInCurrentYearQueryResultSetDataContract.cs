/*
 * Converts between service data contracts and MVC models for two query result sets. The first
 * Transform merges a page of contracts into a model tree. Existing child nodes are matched by
 * InternalUID and updated in place, new ones are appended, and the tree's more-items flag follows
 * the contract list. The other two methods go the other way: one model is copied field by field
 * into a new contract, and a tree of model nodes becomes a contract list by running the
 * single-model converter on each child. Null or empty input yields null from the model-to-contract
 * methods, while the merge hands back the given list untouched.
 */
using AlneDex.Services.Community.Contracts.App;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Resources;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter
    {
        //<from_dc_to_model>
        public static NodeBase<GetPublishedPAASupplierInCurrentYearQueryResultSetModelValueNode> Transform(NodeBase<GetPublishedPAASupplierInCurrentYearQueryResultSetModelValueNode> list, CustomListDataContract<GetPublishedPAASupplierInCurrentYearQueryResultSetDataContract> dcs)
        {
            // When dcs is null or has no items, nothing is created or changed, so a null list
            // comes back null and HasMoreChildNodes keeps its old value.
            if (dcs != null)
                if (dcs.Count > 0)
                {

                    // The tree is created only when at least one contract is waiting to be added,
                    // so an empty page never produces an empty tree.
                    if (list == null)
                    {
                        list = new NodeBase<GetPublishedPAASupplierInCurrentYearQueryResultSetModelValueNode>();
                    }
                    // HasMoreChildNodes is overwritten from the latest page on every non-empty
                    // call, so it reflects the last page merged, not any earlier one.
                    list.HasMoreChildNodes = dcs.HasMoreEntities;

                    // Existing children are indexed by InternalUID for lookup; ToDictionary
                    // requires those IDs to be distinct among the nodes already in the tree and
                    // throws otherwise.
                    Dictionary<Guid, GetPublishedPAASupplierInCurrentYearQueryResultSetModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                    GetPublishedPAASupplierInCurrentYearQueryResultSetModel model;
                    foreach (var dc in dcs.Items)
                    {
                        // For an InternalUID already present, the else branch passes the existing
                        // model to the per-item Transform and discards its return value, so only
                        // changes made to that same instance reach the tree.
                        if (!dic.ContainsKey(dc.InternalUID))
                        {
                            // Casting null to the model type makes the call bind to the overload
                            // taking a single model and contract rather than this list overload;
                            // its result is then wrapped in a new value node.
                            model = Transform((GetPublishedPAASupplierInCurrentYearQueryResultSetModel)null, dc);
                            list.AddChildNode(new GetPublishedPAASupplierInCurrentYearQueryResultSetModelValueNode(model));
                            // Registering the new model right away means a duplicate later in the
                            // same page updates it instead of adding a second node; items A, B, A
                            // give two nodes, and the second A updates the first.
                            dic.Add(dc.InternalUID, model);
                        }
                        else
                            Transform(dic[dc.InternalUID], dc);
                    }
                }
            // When list was passed in non-null, the same instance is returned after being modified
            // in place.
            return list;
        }
        //</from_dc_to_model>

        //<from_model_ot_dc>

        public static AcquisitionsSupplierSearchQueryResultSetDataContract Transform(AcquisitionsSupplierSearchQueryResultSetModel model)
        {
            // A null model produces a null contract rather than an empty one.
            AcquisitionsSupplierSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AcquisitionsSupplierSearchQueryResultSetDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;
                // Each model property is a wrapper that may itself be null or lack a value. A
                // field is copied only when the wrapper exists and HasValue is true; otherwise the
                // contract keeps its default. Properties read through .Value.Value unwrap one more
                // level before assignment.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;
                if (model.ExpectedBeginDate != null && model.ExpectedBeginDate.HasValue)
                    dc.ExpectedBeginDate = model.ExpectedBeginDate.Value.Value;
                if (model.ExpectedDueDateReceivingReplies != null && model.ExpectedDueDateReceivingReplies.HasValue)
                    dc.ExpectedDueDateReceivingReplies = model.ExpectedDueDateReceivingReplies.Value.Value;
                if (model.ExpectedDuration != null && model.ExpectedDuration.HasValue)
                    dc.ExpectedDuration = model.ExpectedDuration.Value;
                if (model.ExpectedDurationUnit != null && model.ExpectedDurationUnit.HasValue)
                    dc.ExpectedDurationUnit = model.ExpectedDurationUnit.Value.Value;
                if (model.BudgetOrigin != null && model.BudgetOrigin.HasValue)
                    dc.BudgetOrigin = model.BudgetOrigin.Value.Value;
                if (model.ExpectedTotalValue != null && model.ExpectedTotalValue.HasValue)
                    dc.ExpectedTotalValue = model.ExpectedTotalValue.Value;
                if (model.ExpectedValueActualBudget != null && model.ExpectedValueActualBudget.HasValue)
                    dc.ExpectedValueActualBudget = model.ExpectedValueActualBudget.Value;
                if (model.FutureBudgetRequired != null && model.FutureBudgetRequired.HasValue)
                    dc.FutureBudgetRequired = model.FutureBudgetRequired.Value;
                if (model.FutureBudgetState != null && model.FutureBudgetState.HasValue)
                    dc.FutureBudgetState = model.FutureBudgetState.Value.Value;
                if (model.LocationCode != null && model.LocationCode.HasValue)
                    dc.LocationCode = model.LocationCode.Value;
                if (model.LocationVersion != null && model.LocationVersion.HasValue)
                    dc.LocationVersion = model.LocationVersion.Value;
                if (model.LocationNorm != null && model.LocationNorm.HasValue)
                    dc.LocationNorm = model.LocationNorm.Value;
                if (model.ContactName != null && model.ContactName.HasValue)
                    dc.ContactName = model.ContactName.Value;
                if (model.ContactPhone != null && model.ContactPhone.HasValue)
                    dc.ContactPhone = model.ContactPhone.Value;
                if (model.ContactEmail != null && model.ContactEmail.HasValue)
                    dc.ContactEmail = model.ContactEmail.Value;
                if (model.Categories != null && model.Categories.HasValue)
                    dc.Categories = model.Categories.Value;
                if (model.PPCUniqueName != null && model.PPCUniqueName.HasValue)
                    dc.PPCUniqueName = model.PPCUniqueName.Value;
                if (model.PPCName != null && model.PPCName.HasValue)
                    dc.PPCName = model.PPCName.Value;
                if (model.OperationName != null && model.OperationName.HasValue)
                    dc.OperationName = model.OperationName.Value;
                if (model.SubProcedureTypeCode != null && model.SubProcedureTypeCode.HasValue)
                    dc.SubProcedureTypeCode = model.SubProcedureTypeCode.Value;
                if (model.SubProcedureTypeName != null && model.SubProcedureTypeName.HasValue)
                    dc.SubProcedureTypeName = model.SubProcedureTypeName.Value;
                if (model.SeleccionAbreviadaAcuerdoMarco != null && model.SeleccionAbreviadaAcuerdoMarco.HasValue)
                    dc.SeleccionAbreviadaAcuerdoMarco = model.SeleccionAbreviadaAcuerdoMarco.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.HasImportErrors != null && model.HasImportErrors.HasValue)
                    dc.HasImportErrors = model.HasImportErrors.Value.Value;
                if (model.ComplyWithMinimalPurchaseFromSmallProducers != null && model.ComplyWithMinimalPurchaseFromSmallProducers.HasValue)
                    dc.ComplyWithMinimalPurchaseFromSmallProducers = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
                if (model.HasItemsNotRelatedToTheArticle != null && model.HasItemsNotRelatedToTheArticle.HasValue)
                    dc.HasItemsNotRelatedToTheArticle = model.HasItemsNotRelatedToTheArticle.Value;
                if (model.TenderAssociatedToSMEs != null && model.TenderAssociatedToSMEs.HasValue)
                    dc.TenderAssociatedToSMEs = model.TenderAssociatedToSMEs.Value;
                // Only the properties listed above are carried over; any other model data is not
                // transferred to the contract.
                if (model.LotsAssociatedToSMEs != null && model.LotsAssociatedToSMEs.HasValue)
                    dc.LotsAssociatedToSMEs = model.LotsAssociatedToSMEs.Value;
            }

            return dc;
        }
        public static CustomListDataContract<AcquisitionsSupplierSearchQueryResultSetDataContract> Transform(NodeBase<AcquisitionsSupplierSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AcquisitionsSupplierSearchQueryResultSetDataContract> dc = null;

            // A null tree or one with no children returns null, not an empty list, so callers must
            // handle null.
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<AcquisitionsSupplierSearchQueryResultSetDataContract>();
                // Items is created explicitly so that Add has a collection to append to; the
                // contract's other list properties, such as HasMoreEntities, are left at their
                // defaults.
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AcquisitionsSupplierSearchQueryResultSetDataContract>();
                // Children are converted in tree order. A child whose Value is null adds a null
                // entry, because the single-model Transform returns null for null input.
                foreach (AcquisitionsSupplierSearchQueryResultSetModelValueNode m in models.ChildNodes)
                    dc.Items.Add(Transform(m.Value));
            }

            return dc;
        }
        //</from_model_ot_dc>
    }
}
