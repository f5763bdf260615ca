/*
 * Converts query parameters between the view-side models and the service data contracts, for three
 * query kinds. Each kind has up to four Transform overloads: one from a model to a contract, one
 * from a node tree to a contract list, one from a contract to a new or existing model, and one
 * that merges a contract list into a node tree. The tree-to-list overload calls the
 * model-to-contract overload once per child node. The merge overload calls the contract-to-model
 * overload, either for a new child node or for the model already in the tree with the same
 * InternalUID.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Views.CommonViewEngine;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
    /// <summary>
    /// Merges the contracts into the node tree and returns that tree. A missing tree is created
    /// only when there is at least one contract to add.
    /// </summary>
    public static NodeBase<GetActiveBaseCompanyTypeListQueryParametersModelValueNode> Transform(NodeBase<GetActiveBaseCompanyTypeListQueryParametersModelValueNode> list, CustomListDataContract<GetActiveBaseCompanyTypeListQueryParametersDataContract> dcs)
    {
        // With a null or empty contract list, the tree comes back exactly as given, possibly null,
        // and its HasMoreChildNodes flag is left untouched.
        if (dcs != null && dcs.Count > 0)
        {
            if (list == null)
            {
                list = new NodeBase<GetActiveBaseCompanyTypeListQueryParametersModelValueNode>();
            }

            // The paging flag is overwritten on every non-empty merge, so it reflects the most
            // recent batch.
            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // The lookup is keyed by InternalUID over the nodes already in the tree. ToDictionary
            // throws if two existing nodes share an InternalUID.
            var itemsDictionary = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );

            foreach (var entity in dcs.Items)
            {
                if (!itemsDictionary.ContainsKey(entity.InternalUID))
                {
                    var item = Transform(null, entity);
                    list.AddChildNode(new GetActiveBaseCompanyTypeListQueryParametersModelValueNode(item));

                    // The new model is registered at once, so a repeated InternalUID later in the
                    // same batch updates this node instead of adding a second one. For example,
                    // contracts A, B, A give two nodes, and A ends up holding the third contract's
                    // values.
                    itemsDictionary.Add(entity.InternalUID, item);
                }
                else
                {
                    // The return value is not needed: with a non-null model, the overload updates
                    // and returns that same instance.
                    Transform(itemsDictionary[entity.InternalUID], entity);
                }
            }
        }

        return list;
    }
    /// <summary>
    /// Builds a contract from a model, or returns null for a null model. A field is copied only
    /// when its wrapper exists and HasValue is true. Otherwise the contract field keeps its
    /// default.
    /// </summary>
    public static GetActiveDocClassificationListIdQueryParametersDataContract Transform(GetActiveDocClassificationListIdQueryParametersModel model)
    {
        GetActiveDocClassificationListIdQueryParametersDataContract dc = null;
        if (model != null)
        {
            dc = new GetActiveDocClassificationListIdQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
            if (model.AccessType != null && model.AccessType.HasValue)
            {
                // The wrapper's Value is itself a nullable, so the second Value yields the
                // underlying value the contract stores.
                dc.AccessType = model.AccessType.Value.Value;
            }
            if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
            {
                dc.OwnerPortalCode = model.OwnerPortalCode.Value;
            }
            if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
            {
                dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
            }
        }
        return dc;
    }

    /// <summary>
    /// Returns null rather than an empty list when the tree is null or has no child nodes.
    /// Contracts follow the order of ChildNodes, and the list's HasMoreEntities is not set here.
    /// </summary>
    public static CustomListDataContract<GetActiveDocClassificationListIdQueryParametersDataContract> Transform(NodeBase<GetActiveDocClassificationListIdQueryParametersModelValueNode> models)
    {
        CustomListDataContract<GetActiveDocClassificationListIdQueryParametersDataContract> list = null;

        if (models != null && models.HasChildNodes)
        {
            list = new CustomListDataContract<GetActiveDocClassificationListIdQueryParametersDataContract>();
            list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetActiveDocClassificationListIdQueryParametersDataContract>();
            foreach (GetActiveDocClassificationListIdQueryParametersModelValueNode model in models.ChildNodes)
            {
                list.Items.Add(Transform(model.Value));
            }
        }
        return list;
    }

    /// <summary>
    /// Copies a contract into the given model, creating one if it is null. A null contract returns
    /// the model untouched, possibly null. InternalUID is always overwritten. Other fields change
    /// only when the contract supplies them, so absent fields keep the model's earlier values.
    /// </summary>
    public static GetActiveDocClassificationListIdQueryParametersModel Transform(GetActiveDocClassificationListIdQueryParametersModel model, GetActiveDocClassificationListIdQueryParametersDataContract dc)
    {
        if (dc != null)
        {
            if (model == null)
            {
                model = new GetActiveDocClassificationListIdQueryParametersModel();
            }
            model.InternalUID = dc.InternalUID;
            // AccessType is tested with HasValue, while the two code fields are tested against
            // null.
            if (dc.AccessType.HasValue)
            {
                model.AccessType.Value = dc.AccessType;
                // Setting OriginalValue to the freshly loaded Value makes the two agree right
                // after loading from the contract.
                model.AccessType.OriginalValue = model.AccessType.Value;
            }
            if (dc.OwnerPortalCode != null)
            {
                model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
            }
            if (dc.OwnerCompanyCode != null)
            {
                model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
            }
        }
        return model;
    }

    /// <summary>
    /// Same merge as the first overload, for the document classification query. The same rules
    /// hold: nothing happens on an empty batch, the tree is keyed by InternalUID, and a repeated
    /// InternalUID updates the existing node.
    /// </summary>
    public static NodeBase<GetActiveDocClassificationListIdQueryParametersModelValueNode> Transform(NodeBase<GetActiveDocClassificationListIdQueryParametersModelValueNode> list, CustomListDataContract<GetActiveDocClassificationListIdQueryParametersDataContract> dcs)
    {
        if (dcs != null && dcs.Count > 0)
        {
            if (list == null)
            {
                list = new NodeBase<GetActiveDocClassificationListIdQueryParametersModelValueNode>();
            }

            list.HasMoreChildNodes = dcs.HasMoreEntities;

            var itemsDictionary = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );

            foreach (var entity in dcs.Items)
            {
                if (!itemsDictionary.ContainsKey(entity.InternalUID))
                {
                    var item = Transform(null, entity);
                    list.AddChildNode(new GetActiveDocClassificationListIdQueryParametersModelValueNode(item));

                    itemsDictionary.Add(entity.InternalUID, item);
                }
                else
                {
                    Transform(itemsDictionary[entity.InternalUID], entity);
                }
            }
        }

        return list;
    }
    /// <summary>
    /// Same mapping as the document classification overload, plus GetAuditFields. A null model
    /// yields null, and only fields whose wrapper exists and has a value are copied.
    /// </summary>
    public static GetActiveJustificationTypeOfContractsQueryParametersDataContract Transform(GetActiveJustificationTypeOfContractsQueryParametersModel model)
    {
        GetActiveJustificationTypeOfContractsQueryParametersDataContract dc = null;
        if (model != null)
        {
            dc = new GetActiveJustificationTypeOfContractsQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
            if (model.AccessType != null && model.AccessType.HasValue)
            {
                dc.AccessType = model.AccessType.Value.Value;
            }
            if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
            {
                dc.OwnerPortalCode = model.OwnerPortalCode.Value;
            }
            if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
            {
                dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
            }
            if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
            {
                // Unlike AccessType, GetAuditFields is taken with a single Value, so the wrapper's
                // Value already has the contract field's type.
                dc.GetAuditFields = model.GetAuditFields.Value;
            }
        }
        return dc;
    }

    /// <summary>
    /// Returns null for a null or childless tree. Otherwise it returns one contract per child node,
    /// in node order.
    /// </summary>
    public static CustomListDataContract<GetActiveJustificationTypeOfContractsQueryParametersDataContract> Transform(NodeBase<GetActiveJustificationTypeOfContractsQueryParametersModelValueNode> models)
    {
        CustomListDataContract<GetActiveJustificationTypeOfContractsQueryParametersDataContract> list = null;

        if (models != null && models.HasChildNodes)
        {
            list = new CustomListDataContract<GetActiveJustificationTypeOfContractsQueryParametersDataContract>();
            list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetActiveJustificationTypeOfContractsQueryParametersDataContract>();
            foreach (GetActiveJustificationTypeOfContractsQueryParametersModelValueNode model in models.ChildNodes)
            {
                list.Items.Add(Transform(model.Value));
            }
        }
        return list;
    }

    /// <summary>
    /// Fills a new or given model from the contract. Each supplied field gets matching Value and
    /// OriginalValue, and fields the contract leaves empty keep their earlier model values.
    /// </summary>
    public static GetActiveJustificationTypeOfContractsQueryParametersModel Transform(GetActiveJustificationTypeOfContractsQueryParametersModel model, GetActiveJustificationTypeOfContractsQueryParametersDataContract dc)
    {
        if (dc != null)
        {
            if (model == null)
            {
                model = new GetActiveJustificationTypeOfContractsQueryParametersModel();
            }
            model.InternalUID = dc.InternalUID;
            if (dc.AccessType.HasValue)
            {
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
            }
            if (dc.OwnerPortalCode != null)
            {
                model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
            }
            if (dc.OwnerCompanyCode != null)
            {
                model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
            }
            // GetAuditFields is a nullable on the contract, so it is copied only when set. A model
            // reused across merges keeps its earlier value otherwise.
            if (dc.GetAuditFields.HasValue)
            {
                model.GetAuditFields.Value = dc.GetAuditFields;
                model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
            }
        }
        return model;
    }

    /// <summary>
    /// Merges the contract batch into the tree for this query kind, keyed by InternalUID. An empty
    /// or null batch returns the tree unchanged, and a repeated InternalUID updates the node added
    /// earlier instead of duplicating it.
    /// </summary>
    public static NodeBase<GetActiveJustificationTypeOfContractsQueryParametersModelValueNode> Transform(NodeBase<GetActiveJustificationTypeOfContractsQueryParametersModelValueNode> list, CustomListDataContract<GetActiveJustificationTypeOfContractsQueryParametersDataContract> dcs)
    {
        if (dcs != null && dcs.Count > 0)
        {
            if (list == null)
            {
                list = new NodeBase<GetActiveJustificationTypeOfContractsQueryParametersModelValueNode>();
            }

            list.HasMoreChildNodes = dcs.HasMoreEntities;

            var itemsDictionary = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );

            foreach (var entity in dcs.Items)
            {
                if (!itemsDictionary.ContainsKey(entity.InternalUID))
                {
                    var item = Transform(null, entity);
                    list.AddChildNode(new GetActiveJustificationTypeOfContractsQueryParametersModelValueNode(item));

                    itemsDictionary.Add(entity.InternalUID, item);
                }
                else
                {
                    Transform(itemsDictionary[entity.InternalUID], entity);
                }
            }
        }

        return list;
    }
    }

}
