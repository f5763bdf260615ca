/*
 * Maps annual purchasing plan relation supplier models to and from service data contracts, as part
 * of the partial AppModelsAdapter class. Three single-item Transform overloads copy InternalUID,
 * Id and the relation supplier id from the read, create or update contract onto a new or supplied
 * model. Each tree overload merges a contract list into a NodeBase of value nodes by calling the
 * matching single-item overload per contract. Merging keys models by InternalUID, so repeated
 * loads update existing nodes in place instead of duplicating them. TransformToUpdate goes the
 * other way, turning a node tree back into an update contract list.
 */
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.CachedModels;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.App;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter
    {
        

        /// <summary>
        /// Transforms list of AnnualPurchasingPlanRelationSupplierModels into AnnualPurchasingPlanRelationSupplierUpdateDataContract list via CustomList
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<AnnualPurchasingPlanRelationSupplierUpdateDataContract> TransformToUpdate(NodeBase<AnnualPurchasingPlanRelationSupplierModelValueNode> models)
        {
            // Stays null when models is null or has no child nodes, so callers receive null rather
            // than an empty list in both cases.
            CustomListDataContract<AnnualPurchasingPlanRelationSupplierUpdateDataContract> dcs = null;

            if (models != null)
            {
                if (models.HasChildNodes)
                {
                    dcs = new CustomListDataContract<AnnualPurchasingPlanRelationSupplierUpdateDataContract>();
                    dcs.Items = new CustomList<AnnualPurchasingPlanRelationSupplierUpdateDataContract>();

                    // Each child's Value is converted by the single-model TransformToUpdate
                    // overload, and the results are added in child-node order.
                    foreach (var model in models.ChildNodes)
                        dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// (AnnualPurchasingPlanRelationSupplierDataContract > AnnualPurchasingPlanRelationSupplierModel)
        /// </summary>
        /// <param name="dc">DataContract</param>
        /// <returns>AnnualPurchasingPlanRelationSupplierModel</returns>
        public static AnnualPurchasingPlanRelationSupplierModel Transform(AnnualPurchasingPlanRelationSupplierModel model, AnnualPurchasingPlanRelationSupplierDataContract dc)
        {
            // A null contract leaves everything untouched and returns the model as passed, which
            // may itself be null; a null model with a non-null contract yields a fresh model.
            if (dc != null)
            {
                if(model == null)
                    model = new AnnualPurchasingPlanRelationSupplierModel();

				model.InternalUID = dc.InternalUID;
				        // Value and OriginalValue are both set from the contract, so a freshly
				        // filled field shows no difference between them until it is edited.
				        model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;
        model.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.Value = dc.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId;
        model.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.OriginalValue = model.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.Value;

                // Only this read-contract overload passes the model and contract to
                // ModelAdapterHelper.FillModelAudit; the create and update overloads skip that
                // call.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Transforms CustomListDataContract<AnnualPurchasingPlanRelationSupplierDataContract> ir NodeBase<AnnualPurchasingPlanRelationSupplierModelValueNode>    ///         
        /// </summary>
        public static NodeBase<AnnualPurchasingPlanRelationSupplierModelValueNode> Transform(NodeBase<AnnualPurchasingPlanRelationSupplierModelValueNode> list, CustomListDataContract<AnnualPurchasingPlanRelationSupplierDataContract> dcs)
        {
            // A null or empty contract list returns list unchanged, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                    list = new NodeBase<AnnualPurchasingPlanRelationSupplierModelValueNode>();

                // HasMoreChildNodes is overwritten from the contract list on every non-empty
                // merge, so it reflects only the latest batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already in list by their model's InternalUID; ToDictionary
                // throws if two existing nodes share one, so the tree must hold distinct
                // InternalUIDs before the merge.
                var cachedModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AnnualPurchasingPlanRelationSupplierModel model;
                foreach (var dc in dcs.Items)
                {
                    // Unknown InternalUIDs get a new model and node and are added to the index, so
                    // a second contract with the same InternalUID in this batch updates that model
                    // instead of adding another node; for example, existing A plus contracts A, B,
                    // B leaves nodes A and B, with A updated once and B created then updated.
                    if (!cachedModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((AnnualPurchasingPlanRelationSupplierModel)null, dc);
                        list.AddChildNode(new AnnualPurchasingPlanRelationSupplierModelValueNode(model));
                        cachedModels.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(cachedModels[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// (AnnualPurchasingPlanRelationSupplierCreateDataContract > AnnualPurchasingPlanRelationSupplierModel)
        /// </summary>
        /// <param name="dc">DataContract</param>
        /// <returns>AnnualPurchasingPlanRelationSupplierModel</returns>
        public static AnnualPurchasingPlanRelationSupplierModel Transform(AnnualPurchasingPlanRelationSupplierModel model, AnnualPurchasingPlanRelationSupplierCreateDataContract dc)
        {
            // Same mapping as the read-contract overload, but without the audit fill and without
            // VersionNumber.
            if (dc != null)
            {
                if(model == null)
                    model = new AnnualPurchasingPlanRelationSupplierModel();

				model.InternalUID = dc.InternalUID;
				        model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;
        model.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.Value = dc.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId;
        model.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.OriginalValue = model.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.Value;

            }
            return model;
        }

        /// <summary>
        /// Transforms CustomListDataContract<AnnualPurchasingPlanRelationSupplierCreateDataContract> ir NodeBase<AnnualPurchasingPlanRelationSupplierModelValueNode>    ///         
        /// </summary>
        public static NodeBase<AnnualPurchasingPlanRelationSupplierModelValueNode> Transform(NodeBase<AnnualPurchasingPlanRelationSupplierModelValueNode> list, CustomListDataContract<AnnualPurchasingPlanRelationSupplierCreateDataContract> dcs)
        {
            // Merges create contracts exactly like the read-contract tree overload: existing nodes
            // are matched by InternalUID and updated, and new ones are appended in contract order.
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                    list = new NodeBase<AnnualPurchasingPlanRelationSupplierModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var cachedModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AnnualPurchasingPlanRelationSupplierModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!cachedModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((AnnualPurchasingPlanRelationSupplierModel)null, dc);
                        list.AddChildNode(new AnnualPurchasingPlanRelationSupplierModelValueNode(model));
                        cachedModels.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(cachedModels[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// (AnnualPurchasingPlanRelationSupplierUpdateDataContract > AnnualPurchasingPlanRelationSupplierModel)
        /// </summary>
        /// <param name="dc">DataContract</param>
        /// <returns>AnnualPurchasingPlanRelationSupplierModel</returns>
        public static AnnualPurchasingPlanRelationSupplierModel Transform(AnnualPurchasingPlanRelationSupplierModel model, AnnualPurchasingPlanRelationSupplierUpdateDataContract dc)
        {
            if (dc != null)
            {
                if(model == null)
                    model = new AnnualPurchasingPlanRelationSupplierModel();

				model.InternalUID = dc.InternalUID;
				        model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;
        model.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.Value = dc.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId;
        model.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.OriginalValue = model.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.Value;
        // VersionNumber is copied only from the update contract; the read and create overloads
        // leave it as it was on the model.
        model.VersionNumber.Value = dc.VersionNumber;
        model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }
            return model;
        }

        /// <summary>
        /// Transforms CustomListDataContract<AnnualPurchasingPlanRelationSupplierUpdateDataContract> ir NodeBase<AnnualPurchasingPlanRelationSupplierModelValueNode>    ///         
        /// </summary>
        public static NodeBase<AnnualPurchasingPlanRelationSupplierModelValueNode> Transform(NodeBase<AnnualPurchasingPlanRelationSupplierModelValueNode> list, CustomListDataContract<AnnualPurchasingPlanRelationSupplierUpdateDataContract> dcs)
        {
            // Same merge by InternalUID as the other tree overloads, here dispatching to the
            // update overload, so matched and new models also receive VersionNumber.
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                    list = new NodeBase<AnnualPurchasingPlanRelationSupplierModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var cachedModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AnnualPurchasingPlanRelationSupplierModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!cachedModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((AnnualPurchasingPlanRelationSupplierModel)null, dc);
                        list.AddChildNode(new AnnualPurchasingPlanRelationSupplierModelValueNode(model));
                        cachedModels.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(cachedModels[dc.InternalUID], dc);
                }
            }
            return list;
        }        
    }
}
