/*
 * Copies entity data between service data contracts and MVC view models for two record kinds. For
 * contract-notice records, each incoming contract (plain, update or create) is written into a
 * model whose fields each hold a Value and an OriginalValue. The list overloads merge a page of
 * these contracts into a tree node and reuse models already present by InternalUID. For
 * relation-supplier records the data goes the other way: models become plain, create or update
 * contracts, and a field is copied only when it holds a value. Each list overload loops over its
 * items and calls the single-item overload of the matching type.
 */
using AlneDex.Services.Community.Contracts.App;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter
    {
        #region AnnualPurchasingPlanNAContractNotice
        /// <summary>
        /// Fills the model from a plain contract and returns it. A null model is replaced by a
        /// fresh one. A null contract returns the model as passed, which may itself be null.
        /// </summary>
        public static AnnualPurchasingPlanNAContractNoticeModel Transform(AnnualPurchasingPlanNAContractNoticeModel model, AnnualPurchasingPlanNAContractNoticeDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AnnualPurchasingPlanNAContractNoticeModel();
                }
                // InternalUID is the key the list overloads use to find this model again; the list
                // code calls Transform before dict.Add, so the key is already set when the model
                // is indexed.
                model.InternalUID = dc.InternalUID;
                // Each field sets OriginalValue from the value just stored, so after loading,
                // Value and OriginalValue match; on a model passed in, any earlier edits are
                // overwritten in both.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.AcquisitionUniqueIdentifier.Value = dc.AcquisitionUniqueIdentifier;
                model.AcquisitionUniqueIdentifier.OriginalValue = model.AcquisitionUniqueIdentifier.Value;
                model.PPI.Value = dc.PPI;
                model.PPI.OriginalValue = model.PPI.Value;
                model.APPId.Value = dc.APPId;
                model.APPId.OriginalValue = model.APPId.Value;

                // Audit fields come from the contract through the helper; the update and create
                // overloads do not take this step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges one page of contracts into the tree node and returns it. A null or empty page
        /// returns list untouched, even when it is null, and leaves HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<AnnualPurchasingPlanNAContractNoticeModelValueNode> Transform(NodeBase<AnnualPurchasingPlanNAContractNoticeModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AnnualPurchasingPlanNAContractNoticeDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AnnualPurchasingPlanNAContractNoticeModelValueNode>();
                }
                // Copies the page's more-entities flag onto the node; each non-empty page replaces
                // the value set by the previous one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the node's current children by InternalUID; ToDictionary throws
                // ArgumentException if two children already share a key. The entries are the
                // children's own model objects, so refilling an entry changes the child in the
                // node.
                Dictionary<Guid, AnnualPurchasingPlanNAContractNoticeModel> dict = list.ToDictionary((o) => { return o.Value.InternalUID; }, (o) => { return o.Value; });

                foreach (AnnualPurchasingPlanNAContractNoticeDataContract dc in dcs.Items)
                {
                    // Example: the page holds A, B, A and the node already holds B. A is new and
                    // gets a node. B is refilled in place. The second A finds the entry added for
                    // the first A and overwrites it, so the node ends with B and A, one child
                    // each.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        AnnualPurchasingPlanNAContractNoticeModel model = Transform((AnnualPurchasingPlanNAContractNoticeModel)null, dc);
                        list.AddChildNode(new AnnualPurchasingPlanNAContractNoticeModelValueNode(model));
                        // Recording the new model here lets a later duplicate in the same page
                        // refill it instead of adding a second child.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is refilled from this contract, and no new child is
                        // added.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same mapping for update contracts, plus VersionNumber; no audit data is copied here.
        /// </summary>
        public static AnnualPurchasingPlanNAContractNoticeModel Transform(AnnualPurchasingPlanNAContractNoticeModel model, AnnualPurchasingPlanNAContractNoticeUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AnnualPurchasingPlanNAContractNoticeModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.AcquisitionUniqueIdentifier.Value = dc.AcquisitionUniqueIdentifier;
                model.AcquisitionUniqueIdentifier.OriginalValue = model.AcquisitionUniqueIdentifier.Value;
                model.PPI.Value = dc.PPI;
                model.PPI.OriginalValue = model.PPI.Value;
                model.APPId.Value = dc.APPId;
                model.APPId.OriginalValue = model.APPId.Value;
                // Only update contracts supply VersionNumber; the plain and create overloads leave
                // the model's current version untouched.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the plain-contract list overload, but it goes through the update
        /// single-item Transform, so the merged models also receive VersionNumber.
        /// </summary>
        public static NodeBase<AnnualPurchasingPlanNAContractNoticeModelValueNode> Transform(NodeBase<AnnualPurchasingPlanNAContractNoticeModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AnnualPurchasingPlanNAContractNoticeUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AnnualPurchasingPlanNAContractNoticeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, AnnualPurchasingPlanNAContractNoticeModel> dict = list.ToDictionary((o) => { return o.Value.InternalUID; }, (o) => { return o.Value; });

                foreach (AnnualPurchasingPlanNAContractNoticeUpdateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        AnnualPurchasingPlanNAContractNoticeModel model = Transform((AnnualPurchasingPlanNAContractNoticeModel)null, dc);
                        list.AddChildNode(new AnnualPurchasingPlanNAContractNoticeModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Create-contract mapping: InternalUID and the same four fields, with no VersionNumber and
        /// no audit data.
        /// </summary>
        public static AnnualPurchasingPlanNAContractNoticeModel Transform(AnnualPurchasingPlanNAContractNoticeModel model, AnnualPurchasingPlanNAContractNoticeCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AnnualPurchasingPlanNAContractNoticeModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.AcquisitionUniqueIdentifier.Value = dc.AcquisitionUniqueIdentifier;
                model.AcquisitionUniqueIdentifier.OriginalValue = model.AcquisitionUniqueIdentifier.Value;
                model.PPI.Value = dc.PPI;
                model.PPI.OriginalValue = model.PPI.Value;
                model.APPId.Value = dc.APPId;
                model.APPId.OriginalValue = model.APPId.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge loop, routed through the create single-item Transform.
        /// </summary>
        public static NodeBase<AnnualPurchasingPlanNAContractNoticeModelValueNode> Transform(NodeBase<AnnualPurchasingPlanNAContractNoticeModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AnnualPurchasingPlanNAContractNoticeCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AnnualPurchasingPlanNAContractNoticeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, AnnualPurchasingPlanNAContractNoticeModel> dict = list.ToDictionary((o) => { return o.Value.InternalUID; }, (o) => { return o.Value; });

                foreach (AnnualPurchasingPlanNAContractNoticeCreateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        AnnualPurchasingPlanNAContractNoticeModel model = Transform((AnnualPurchasingPlanNAContractNoticeModel)null, dc);
                        list.AddChildNode(new AnnualPurchasingPlanNAContractNoticeModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region AnnualPurchasingPlanRelationSupplier

        #region Model to DataContract
        /// <summary>
        /// Builds a plain contract from a model; a null model returns null.
        /// </summary>
        public static AnnualPurchasingPlanRelationSupplierDataContract Transform(AnnualPurchasingPlanRelationSupplierModel model)
        {
            AnnualPurchasingPlanRelationSupplierDataContract dc = null;
            if (model != null)
            {
                dc = new AnnualPurchasingPlanRelationSupplierDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // A field is copied only when its wrapper exists and HasValue is true; otherwise
                // the contract keeps whatever its constructor set.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId != null && model.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.HasValue)
                {
                    dc.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId = model.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.Value.Value;
                }
                // Of the model-to-contract overloads, only this one carries audit data over.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Turns a node's children into a contract list. A null node, or one without children,
        /// returns null rather than an empty list.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AnnualPurchasingPlanRelationSupplierDataContract> Transform(NodeBase<AnnualPurchasingPlanRelationSupplierModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AnnualPurchasingPlanRelationSupplierDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AnnualPurchasingPlanRelationSupplierDataContract>();
                dcs.Items = new CustomList<AnnualPurchasingPlanRelationSupplierDataContract>();

                foreach (AnnualPurchasingPlanRelationSupplierModelValueNode vn in models.ChildNodes)
                {
                    // Items follow the order of ChildNodes; a child whose Value is null adds a
                    // null entry, since Transform returns null for it.
                    dcs.Items.Add(Transform(vn.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Create contract: InternalUID, Id and the supplier link id, without audit data or
        /// VersionNumber.
        /// </summary>
        public static AnnualPurchasingPlanRelationSupplierCreateDataContract TransformToCreate(AnnualPurchasingPlanRelationSupplierModel model)
        {
            AnnualPurchasingPlanRelationSupplierCreateDataContract dc = null;
            if (model != null)
            {
                dc = new AnnualPurchasingPlanRelationSupplierCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId != null && model.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.HasValue)
                {
                    dc.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId = model.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Same loop as the plain list overload, producing create contracts; it also returns null
        /// for a missing or childless node.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AnnualPurchasingPlanRelationSupplierCreateDataContract> TransformToCreate(NodeBase<AnnualPurchasingPlanRelationSupplierModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AnnualPurchasingPlanRelationSupplierCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AnnualPurchasingPlanRelationSupplierCreateDataContract>();
                dcs.Items = new CustomList<AnnualPurchasingPlanRelationSupplierCreateDataContract>();

                foreach (AnnualPurchasingPlanRelationSupplierModelValueNode vn in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(vn.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Update contract: the same fields as the create contract, plus VersionNumber.
        /// </summary>
        public static AnnualPurchasingPlanRelationSupplierUpdateDataContract TransformToUpdate(AnnualPurchasingPlanRelationSupplierModel model)
        {
            AnnualPurchasingPlanRelationSupplierUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new AnnualPurchasingPlanRelationSupplierUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId != null && model.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.HasValue)
                {
                    dc.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId = model.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.Value.Value;
                }

                // VersionNumber is copied only when present; a model without one sends whatever
                // the new contract was constructed with.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }
        #endregion

        #endregion
    }
}
