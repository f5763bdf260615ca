/*
 * Converts between tree-node models and service data contracts in both directions. The first
 * Transform merges a batch of update contracts into a node tree keyed by InternalUID: it updates
 * matching models in place, appends nodes for new ones and copies the batch's paging flag. The
 * other two map search-result models to contracts. The single-model overload copies only fields
 * whose value wrappers are present, and the list overload applies it to each child node in order.
 */
namespace AlneDex.Mvc.Community.App.Models {
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Services = AlneDex.Services.Community.Contracts;

    public static partial class AppModelsAdapter {
        /// <summary>
        /// Merges dcs into list and returns it. A null list is created, but only when dcs has at
        /// least one item. When dcs is null or empty, list is returned as passed, possibly null,
        /// and its HasMoreChildNodes flag is left unchanged.
        /// </summary>
        public static NodeBase<AcquisitionRelatedNoticesModelValueNode> Transform(NodeBase<AcquisitionRelatedNoticesModelValueNode> list, CustomListDataContract<Services.App.AcquisitionRelatedNoticesUpdateDataContract> dcs) {
            if ((dcs != null) && (dcs.Count > 0)) {
                if (list == null) {
                    list = new NodeBase<AcquisitionRelatedNoticesModelValueNode>();
                }
                // The paging flag is taken from the incoming batch, so each merge overwrites the
                // value set by the previous one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Keys the existing nodes by InternalUID; ToDictionary throws if two existing
                // nodes share an InternalUID.
                var entityMap = list.ToDictionary(o => (o.Value).InternalUID, o => o.Value);
                AcquisitionRelatedNoticesModel pModel;
                foreach (var dc in dcs.Items) {
                    if (!entityMap.ContainsKey(dc.InternalUID)) {
                        // No node with this InternalUID exists yet, so the Transform overload is
                        // called without an existing model and its result is appended as a new
                        // child node.
                        pModel = Transform(null, dc);
                        list.AddChildNode(new AcquisitionRelatedNoticesModelValueNode(pModel));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        // For example, items with UIDs A, B, A yield two nodes, with the second A
                        // applied onto the first A's model.
                        entityMap.Add(dc.InternalUID, pModel);
                    }
                    else {
                        // The existing model is updated in place. Its return value is not needed
                        // because the node already holds this model.
                        Transform(entityMap[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. Otherwise InternalUID is always copied, and every other
        /// field is copied only when the model's wrapper is non-null and HasValue is true, so
        /// absent fields keep the contract's defaults.
        /// </summary>
        public static Services.App.SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract Transform(SupplierAnnualPurchasingPlanNASearchQueryResultSetModel model) {
            Services.App.SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract dc = null;
            if (model != null) {
                dc = new Services.App.SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if ((model.AppId != null) && model.AppId.HasValue) {
                    // AppId, like Year, BeginDate, ExpectedDurationUnit, DecimalPlaces and
                    // Version, holds a nested value that is unwrapped with a second Value.
                    dc.AppId = model.AppId.Value.Value;
                }
                if ((model.Entity != null) && model.Entity.HasValue) {
                    dc.Entity = model.Entity.Value;
                }
                if ((model.Year != null) && model.Year.HasValue) {
                    dc.Year = model.Year.Value.Value;
                }
                if ((model.Categories != null) && model.Categories.HasValue) {
                    dc.Categories = model.Categories.Value;
                }
                if ((model.Description != null) && model.Description.HasValue) {
                    dc.Description = model.Description.Value;
                }
                if ((model.BeginDate != null) && model.BeginDate.HasValue) {
                    dc.BeginDate = model.BeginDate.Value.Value;
                }
                if ((model.ExpectedDuration != null) && model.ExpectedDuration.HasValue) {
                    dc.ExpectedDuration = model.ExpectedDuration.Value;
                }
                if ((model.ExpectedDurationUnit != null) && model.ExpectedDurationUnit.HasValue) {
                    dc.ExpectedDurationUnit = model.ExpectedDurationUnit.Value.Value;
                }
                if ((model.PPCUniqueName != null) && model.PPCUniqueName.HasValue) {
                    dc.PPCUniqueName = model.PPCUniqueName.Value;
                }
                if ((model.ProcedureTypeName != null) && model.ProcedureTypeName.HasValue) {
                    dc.ProcedureTypeName = model.ProcedureTypeName.Value;
                }
                if ((model.SubProcedureTypeName != null) && model.SubProcedureTypeName.HasValue) {
                    dc.SubProcedureTypeName = model.SubProcedureTypeName.Value;
                }
                if ((model.TotalValue != null) && model.TotalValue.HasValue) {
                    dc.TotalValue = model.TotalValue.Value;
                }
                if ((model.LocationCode != null) && model.LocationCode.HasValue) {
                    dc.LocationCode = model.LocationCode.Value;
                }
                if ((model.LocationVersion != null) && model.LocationVersion.HasValue) {
                    dc.LocationVersion = model.LocationVersion.Value;
                }
                if ((model.LocationNorm != null) && model.LocationNorm.HasValue) {
                    dc.LocationNorm = model.LocationNorm.Value;
                }
                if ((model.ContactName != null) && model.ContactName.HasValue) {
                    dc.ContactName = model.ContactName.Value;
                }
                if ((model.ContactPhone != null) && model.ContactPhone.HasValue) {
                    dc.ContactPhone = model.ContactPhone.Value;
                }
                if ((model.ContactEmail != null) && model.ContactEmail.HasValue) {
                    dc.ContactEmail = model.ContactEmail.Value;
                }
                if ((model.CurrencyCode != null) && model.CurrencyCode.HasValue) {
                    dc.CurrencyCode = model.CurrencyCode.Value;
                }
                if ((model.DecimalPlaces != null) && model.DecimalPlaces.HasValue) {
                    dc.DecimalPlaces = model.DecimalPlaces.Value.Value;
                }
                if ((model.Version != null) && model.Version.HasValue) {
                    dc.Version = model.Version.Value.Value;
                }
                if ((model.SeleccionAbreviadaAcuerdoMarco != null) && model.SeleccionAbreviadaAcuerdoMarco.HasValue) {
                    dc.SeleccionAbreviadaAcuerdoMarco = model.SeleccionAbreviadaAcuerdoMarco.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null when models is null or has no child nodes. Otherwise it returns one
        /// contract per child, in child order, with a null entry for any child whose Value is null,
        /// since the single-model overload returns null for a null model.
        /// </summary>
        public static CustomListDataContract<Services.App.SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract> Transform(NodeBase<SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode> models) {
            CustomListDataContract<Services.App.SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract> dcs = null;
            if ((models != null) && models.HasChildNodes) {
                dcs = new CustomListDataContract<Services.App.SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.App.SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract>();
                foreach (var m in models.ChildNodes) {
                    dcs.Items.Add(Transform((m).Value));
                }
            }
            return dcs;
        }
    }
}
