/*
 * Converts categorization view models to service data contracts and back. In the outgoing
 * direction, each child of a model tree node is mapped to a read, create or update contract,
 * copying only the model fields that are set. In the incoming direction, a contract is copied into
 * a model, and both Value and OriginalValue are set so the loaded state becomes the model's
 * baseline. A contract list is merged into an existing node tree by InternalUID, reusing matching
 * models and appending new ones. Nested collections go through TransformToCUDList outward and
 * through the list Transform overload inward, so whole trees are converted recursively.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Structures;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    public static partial class CategoriesModelsAdapter 
    {
        #region Transform
        /// <summary>
        /// Transforms collection of CategorizationModel to a CategorizationDataContract list
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<CategorizationDataContract> Transform(NodeBase<CategorizationModelValueNode> models)
        {
            // The list stays null unless the node has at least one child, so callers get null
            // rather than an empty list for a null or childless node.
            CustomListDataContract<CategorizationDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<CategorizationDataContract>();
                list.Items = new CustomList<CategorizationDataContract>();
                // Items are added in ChildNodes order, and each child's model is mapped by the
                // single-model Transform overload.
                foreach (var objValueNode in models.ChildNodes)
                {
                    list.Items.Add(Transform(objValueNode.Value));
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms CategorizationModel to a CategorizationCreateDataContract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static CategorizationCreateDataContract TransformToCreate(CategorizationModel model)
        {
            CategorizationCreateDataContract dataContract = null;

            // A null model yields a null contract, not an empty one.
            if (model != null)
            {
                dataContract = new CategorizationCreateDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                // Each wrapped field is copied only when its wrapper exists and holds a value;
                // otherwise the contract property keeps its default.
                if (model.MetaModelUniqueName != null && model.MetaModelUniqueName.HasValue)
                {
                    dataContract.MetaModelUniqueName = model.MetaModelUniqueName.Value;
                }
                if (model.CatalogVersion != null && model.CatalogVersion.HasValue)
                {
                    dataContract.CatalogVersion = model.CatalogVersion.Value;
                }
                // Nested collections are converted through TransformToCUDList; a null collection
                // leaves the contract property unset.
                if (model.Items != null)
                {
                    dataContract.Items = TransformToCUDList(model.Items);
                }
                // The wrapper's Value is itself nullable, so .Value.Value reads the underlying
                // value once HasValue has been checked; IsSelected is unwrapped the same way.
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.SimpleNodes != null)
                {
                    dataContract.SimpleNodes = TransformToCUDList(model.SimpleNodes);
                }
                if (model.MultipleNodes != null)
                {
                    dataContract.MultipleNodes = TransformToCUDList(model.MultipleNodes);
                }
                if (model.ComplexNodes != null)
                {
                    dataContract.ComplexNodes = TransformToCUDList(model.ComplexNodes);
                }
                if (model.IsSelected != null && model.IsSelected.HasValue)
                {
                    dataContract.IsSelected = model.IsSelected.Value.Value;
                }
            }
            return dataContract;
        }

        /// <summary>
        /// Transforms collection of CategorizationModel to a CategorizationCreateDataContract list
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<CategorizationCreateDataContract> TransformToCreate(NodeBase<CategorizationModelValueNode> models)
        {
            CustomListDataContract<CategorizationCreateDataContract> list = null;

            // Same null and empty handling as the read-contract list: a null or childless node
            // returns null.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<CategorizationCreateDataContract>();
                list.Items = new CustomList<CategorizationCreateDataContract>();
                foreach (var objValueNode in models.ChildNodes)
                {
                    list.Items.Add(TransformToCreate(objValueNode.Value));
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms CategorizationModel to a CategorizationUpdateDataContract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static CategorizationUpdateDataContract TransformToUpdate(CategorizationModel model)
        {
            CategorizationUpdateDataContract dataContract = null;

            // Copies the same fields under the same rules as TransformToCreate, then adds
            // VersionNumber.
            if (model != null)
            {
                dataContract = new CategorizationUpdateDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.MetaModelUniqueName != null && model.MetaModelUniqueName.HasValue)
                {
                    dataContract.MetaModelUniqueName = model.MetaModelUniqueName.Value;
                }
                if (model.CatalogVersion != null && model.CatalogVersion.HasValue)
                {
                    dataContract.CatalogVersion = model.CatalogVersion.Value;
                }
                if (model.Items != null)
                {
                    dataContract.Items = TransformToCUDList(model.Items);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.SimpleNodes != null)
                {
                    dataContract.SimpleNodes = TransformToCUDList(model.SimpleNodes);
                }
                if (model.MultipleNodes != null)
                {
                    dataContract.MultipleNodes = TransformToCUDList(model.MultipleNodes);
                }
                if (model.ComplexNodes != null)
                {
                    dataContract.ComplexNodes = TransformToCUDList(model.ComplexNodes);
                }
                if (model.IsSelected != null && model.IsSelected.HasValue)
                {
                    dataContract.IsSelected = model.IsSelected.Value.Value;
                }
                // VersionNumber is the one field the update contract carries beyond the create
                // contract's set.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dataContract;
        }

        /// <summary>
        /// Transforms collection of CategorizationModel to a CategorizationUpdateDataContract list
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<CategorizationUpdateDataContract> TransformToUpdate(NodeBase<CategorizationModelValueNode> models)
        {
            CustomListDataContract<CategorizationUpdateDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<CategorizationUpdateDataContract>();
                list.Items = new CustomList<CategorizationUpdateDataContract>();
                foreach (var objValueNode in models.ChildNodes)
                {
                    list.Items.Add(TransformToUpdate(objValueNode.Value));
                }
            }
            return list;
        }

        /// <summary>
        /// Transform the specified Data Contract (CategorizationDataContract)
        /// And based on that Data Contract fills the specified Model (CategorizationModel)
        /// If specifed Model is null then the Model will be constructed automatically.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dataContract"></param>
        /// <returns></returns>
        public static CategorizationModel Transform(CategorizationModel model, CategorizationDataContract dataContract)
        {
            // A null contract returns the given model unchanged, which may itself be null.
            if (dataContract != null)
            {
                if(model == null)
                {
                    model = new CategorizationModel();
                }
                // The wrapper properties below are dereferenced without null checks, so the model,
                // including a newly constructed one, must already hold instances of them.
                model.InternalUID = dataContract.InternalUID;

                model.Id.Value = dataContract.Id;
                // Setting OriginalValue to the just-loaded value records it as the unchanged
                // baseline for this field.
                model.Id.OriginalValue = model.Id.Value;

                model.MetaModelUniqueName.Value = dataContract.MetaModelUniqueName;
                model.MetaModelUniqueName.OriginalValue = model.MetaModelUniqueName.Value;

                // CatalogVersion is overwritten only when the contract has one, so an existing
                // model keeps its previous CatalogVersion. By contrast, Id, MetaModelUniqueName
                // and IsSelected are always overwritten.
                if (dataContract.CatalogVersion.HasValue)
                {
                    model.CatalogVersion.Value = dataContract.CatalogVersion;
                    model.CatalogVersion.OriginalValue = model.CatalogVersion.Value;
                }

                // Items
                if (dataContract.Items != null)
                {
                    // Passing the current Value lets the list overload merge into the existing
                    // child tree instead of replacing it. Nested models matched by InternalUID are
                    // updated in place.
                    model.Items.Value = Transform(model.Items.Value, dataContract.Items);
                    model.Items.OriginalValue = model.Items.Value;
                }

                // SimpleNodes
                if (dataContract.SimpleNodes != null)
                {
                    model.SimpleNodes.Value = Transform(model.SimpleNodes.Value, dataContract.SimpleNodes);
                    model.SimpleNodes.OriginalValue = model.SimpleNodes.Value;
                }

                // MultipleNodes
                if (dataContract.MultipleNodes != null)
                {
                    model.MultipleNodes.Value = Transform(model.MultipleNodes.Value, dataContract.MultipleNodes);
                    model.MultipleNodes.OriginalValue = model.MultipleNodes.Value;
                }

                // ComplexNodes
                if (dataContract.ComplexNodes != null)
                {
                    model.ComplexNodes.Value = Transform(model.ComplexNodes.Value, dataContract.ComplexNodes);
                    model.ComplexNodes.OriginalValue = model.ComplexNodes.Value;
                }

                // IsSelected is always overwritten, even if the contract carries its default.
                model.IsSelected.Value = dataContract.IsSelected;
                model.IsSelected.OriginalValue = model.IsSelected.Value;
                // Audit fields are filled by the helper after all other fields have been copied.
                ModelAdapterHelper.FillModelAudit(model, dataContract);
            }
            return model;
        }

        /// <summary>
        /// Transforms collection of Data Contracts (CategorizationDataContract)
        /// To collection of Models (CategorizationModel)
        /// If specified list is null than the new collection (NodeBase<CategorizationModelValueNode>) of Models (CategorizationModel) will be constructed automatically.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dataContracts"></param>
        /// <returns></returns>
        public static NodeBase<CategorizationModelValueNode> Transform(NodeBase<CategorizationModelValueNode> list, CustomListDataContract<CategorizationDataContract> dataContracts)
        {
            // A null or empty contract list returns the given list untouched, possibly null.
            // Existing children are never removed, even when they are absent from the contracts.
            if (dataContracts != null && dataContracts.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CategorizationModelValueNode>();
                }
                // HasMoreChildNodes mirrors the contract's HasMoreEntities flag. A caller can use
                // it to tell that more children exist beyond this batch.
                list.HasMoreChildNodes = dataContracts.HasMoreEntities;

                // Indexes the current children by InternalUID. Enumerable.ToDictionary throws
                // ArgumentException if two existing children share an InternalUID.
                Dictionary<Guid, CategorizationModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CategorizationModel targetModel;
                foreach (var obj in dataContracts.Items)
                {
                    // A matching model is updated in place, so its node stays where it is in the
                    // tree.
                    if (existingModels.ContainsKey(obj.InternalUID)) // Get and transform existing model (when ItemModel has his reference)
                    {
                        Transform(existingModels[obj.InternalUID], obj);
                    }
                    else // Could not find Model with specified InternalUID, then create a new one and add into collection (when ItemModel has his reference)
                    {
                        targetModel = Transform(null, obj);
                        list.AddChildNode(new CategorizationModelValueNode(targetModel));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it instead of adding a duplicate node.
                        // For example, contracts with UIDs A, B, A on an empty list give two
                        // nodes, and node A ends up holding the third contract's values.
                        existingModels.Add(obj.InternalUID, targetModel);
                    }
                }
            }
            return list;
        }

        #endregion Transform
    }
}
