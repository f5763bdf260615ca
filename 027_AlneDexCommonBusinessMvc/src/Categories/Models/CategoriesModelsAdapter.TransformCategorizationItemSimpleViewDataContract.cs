/*
 * Converts category data contracts into tree-based view models, and catalog view models back into
 * data contracts. The two list transforms merge a contract list into an existing node tree. They
 * match items by InternalUID, update matching models in place and append the rest. The create-item
 * transform copies scalar fields and rebuilds its nested node lists through the create list
 * transform, so whole contract trees are merged recursively. The catalog transforms go the other
 * way: they copy only properties that hold a value, and the list version maps each child node in
 * order.
 */
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    public static partial class CategoriesModelsAdapter
    {

        /// <summary>
        /// Merges dcs into list and returns list. When dcs is null or empty nothing happens, so a
        /// null list comes back as null rather than as an empty tree. For example, if list holds A
        /// and dcs holds A and B, A's model is updated in place and a node for B is appended after
        /// it.
        /// </summary>
        public static NodeBase<CategorizationItemModelValueNode> Transform(NodeBase<CategorizationItemModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategorizationItemSimpleViewDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CategorizationItemModelValueNode>();
                }

                // The paging flag is taken from the incoming contract list even when every item
                // already exists in the tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the tree's current children, so existing items are
                // found by key rather than by position. ToDictionary throws ArgumentException if
                // two existing children share an InternalUID, and every child must have a non-null
                // Value.
                IDictionary<Guid, CategorizationItemModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CategorizationItemSimpleViewDataContract dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        CategorizationItemModel model = Transform(null, dc);

                        list.AddChildNode(new CategorizationItemModelValueNode(model));
                        // Registering the new model here also covers duplicates inside dcs. A
                        // second contract with the same InternalUID updates the node just added
                        // instead of appending another one.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded. This branch relies on Transform writing
                        // into the model it is given.
                        CategoriesModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Copies dc into model, creating the model when it is null, and returns it. A null dc
        /// returns model untouched, which may be null. After each assignment OriginalValue is set
        /// equal to Value, so the loaded model's original and current values match.
        /// </summary>
        public static CategorizationItemModel Transform(CategorizationItemModel model, CategorizationItemCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CategorizationItemModel();
                }
                // InternalUID, Id, Identifier, Type, IsMain and IsSelected are always overwritten.
                // The fields below that are guarded by a null check keep their previous values on
                // an existing model when the contract leaves them null.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Identifier.Value = dc.Identifier;
                model.Identifier.OriginalValue = model.Identifier.Value;
                if (dc.CategoryTypeRefDataCode != null)
                {
                    model.CategoryTypeRefDataCode.Value = dc.CategoryTypeRefDataCode;
                    model.CategoryTypeRefDataCode.OriginalValue = model.CategoryTypeRefDataCode.Value;
                }
                if (dc.CategoryRefDataCode != null)
                {
                    model.CategoryRefDataCode.Value = dc.CategoryRefDataCode;
                    model.CategoryRefDataCode.OriginalValue = model.CategoryRefDataCode.Value;
                }
                if (dc.CategoryRefDataVersion != null)
                {
                    model.CategoryRefDataVersion.Value = dc.CategoryRefDataVersion;
                    model.CategoryRefDataVersion.OriginalValue = model.CategoryRefDataVersion.Value;
                }
                if (dc.CategoryRefDataNorm != null)
                {
                    model.CategoryRefDataNorm.Value = dc.CategoryRefDataNorm;
                    model.CategoryRefDataNorm.OriginalValue = model.CategoryRefDataNorm.Value;
                }
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.IsMain.Value = dc.IsMain;
                model.IsMain.OriginalValue = model.IsMain.Value;
                if (dc.Items != null)
                {
                    // Passing the existing Items tree lets nested items merge by InternalUID
                    // instead of being rebuilt. The recursion goes as deep as the contract tree
                    // does.
                    model.Items.Value = CategoriesModelsAdapter.Transform(model.Items.Value, dc.Items);
                    model.Items.OriginalValue = model.Items.Value;
                }
                if (dc.ItemLabel != null)
                {
                    model.ItemLabel.Value = dc.ItemLabel;
                    model.ItemLabel.OriginalValue = model.ItemLabel.Value;
                }
                if (dc.CategoryRefDataDescription != null)
                {
                    model.CategoryRefDataDescription.Value = dc.CategoryRefDataDescription;
                    model.CategoryRefDataDescription.OriginalValue = model.CategoryRefDataDescription.Value;
                }
                if (dc.SimpleNodes != null)
                {
                    // The same merge is used for the simple, multiple and complex node lists. Each
                    // one is replaced only when the contract supplies it.
                    model.SimpleNodes.Value = CategoriesModelsAdapter.Transform(model.SimpleNodes.Value, dc.SimpleNodes);
                    model.SimpleNodes.OriginalValue = model.SimpleNodes.Value;
                }
                if (dc.MultipleNodes != null)
                {
                    model.MultipleNodes.Value = CategoriesModelsAdapter.Transform(model.MultipleNodes.Value, dc.MultipleNodes);
                    model.MultipleNodes.OriginalValue = model.MultipleNodes.Value;
                }
                if (dc.ComplexNodes != null)
                {
                    model.ComplexNodes.Value = CategoriesModelsAdapter.Transform(model.ComplexNodes.Value, dc.ComplexNodes);
                    model.ComplexNodes.OriginalValue = model.ComplexNodes.Value;
                }
                model.IsSelected.Value = dc.IsSelected;
                model.IsSelected.OriginalValue = model.IsSelected.Value;
                if (dc.CategorizationItemItemsId != null)
                {
                    model.CategorizationItemItemsId.Value = dc.CategorizationItemItemsId;
                    model.CategorizationItemItemsId.OriginalValue = model.CategorizationItemItemsId.Value;
                }
                if (dc.CategorizationItemsId != null)
                {
                    model.CategorizationItemsId.Value = dc.CategorizationItemsId;
                    model.CategorizationItemsId.OriginalValue = model.CategorizationItemsId.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Uses the same merge algorithm as the simple-view overload, but for create contracts. New
        /// items go through the create-item transform, which recurses into nested lists through
        /// this method.
        /// </summary>
        public static NodeBase<CategorizationItemModelValueNode> Transform(NodeBase<CategorizationItemModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategorizationItemCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CategorizationItemModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                IDictionary<Guid, CategorizationItemModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CategorizationItemCreateDataContract dc in dcs.Items)
                {
                    // An InternalUID that is not yet in the tree gets a freshly built model,
                    // because null is passed as the target.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        CategorizationItemModel model = Transform(null, dc);

                        list.AddChildNode(new CategorizationItemModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        CategoriesModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a catalog contract from model and returns null for a null model. A property is
        /// copied only when its wrapper is non-null and HasValue is true. Anything else keeps the
        /// contract's default, so an unset model field never clears a contract field.
        /// </summary>
        public static CategorizationCatalogDataContract Transform(CategorizationCatalogModel model)
        {
            CategorizationCatalogDataContract dc = null;

            if (model != null)
            {
                dc = new CategorizationCatalogDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.MetaModelUniqueName != null && model.MetaModelUniqueName.HasValue)
                {
                    dc.MetaModelUniqueName = model.MetaModelUniqueName.Value;
                }
                if (model.CatalogVersion != null && model.CatalogVersion.HasValue)
                {
                    dc.CatalogVersion = model.CatalogVersion.Value;
                }
                if (model.Active != null && model.Active.HasValue)
                {
                    dc.Active = model.Active.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id's value is unwrapped twice: first the wrapper's Value, then the inner
                    // nullable. The HasValue check above is what this unwrapping depends on.
                    dc.Id = model.Id.Value.Value;
                }
                // Audit data is filled only here. The create variant below does not call
                // FillAuditData.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes, so callers
        /// must handle null. Children are converted in order. A child whose Value is null adds a
        /// null entry, because Transform returns null for it.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategorizationCatalogDataContract> Transform(NodeBase<CategorizationCatalogModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategorizationCatalogDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategorizationCatalogDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategorizationCatalogDataContract>();
                foreach (CategorizationCatalogModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Copies the same guarded catalog fields as Transform into a create contract. Audit data
        /// is not filled and no collection is built.
        /// </summary>
        public static CategorizationCatalogCreateDataContract TransformToCreate(CategorizationCatalogModel model)
        {
            CategorizationCatalogCreateDataContract dc = null;

            if (model != null)
            {
                dc = new CategorizationCatalogCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.MetaModelUniqueName != null && model.MetaModelUniqueName.HasValue)
                {
                    dc.MetaModelUniqueName = model.MetaModelUniqueName.Value;
                }
                if (model.CatalogVersion != null && model.CatalogVersion.HasValue)
                {
                    dc.CatalogVersion = model.CatalogVersion.Value;
                }
                if (model.Active != null && model.Active.HasValue)
                {
                    dc.Active = model.Active.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }

            return dc;
        }
    }
}
