/*
 * Converts four categories query result sets between their MVC models and their service data
 * contracts, in both directions. Each model-to-contract method copies only the model fields that
 * hold a value. The list form walks a tree node's child nodes and builds a CustomListDataContract
 * by calling the single-item method on each child. Each contract-to-model method writes every
 * field and sets its OriginalValue equal to its Value. Three of the result sets also have a merge
 * method that folds a contract list into a node tree, matched by InternalUID. The total repeated
 * categories result set has the single and list contract methods and the single model method, but
 * no merge method.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Categories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Categories.Models
{
    /// <summary>
    /// <see cref="CategoriesModels"/> adapter class.
    /// Provedes transforming methods for all models of scope CategoriesModels.
    /// </summary>
    public static partial class CategoriesModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise it returns a new contract, and any field whose
        /// model wrapper is null or has no value keeps the contract's default. For example, if Id
        /// has HasValue true and Value 7 while Name has no value, the result has Id 7 and Name left
        /// at its default.
        /// </summary>
        public static CategoriesGroupsSearchQueryResultSetDataContract Transform(CategoriesGroupsSearchQueryResultSetModel model)
        {
            CategoriesGroupsSearchQueryResultSetDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new CategoriesGroupsSearchQueryResultSetDataContract();

                if (model != null)
                {
                    // InternalUID is copied with no value check because it is the key that the
                    // merge methods match nodes on.
                    dataContract.InternalUID = model.InternalUID;
                }
                // A field is read only when its wrapper is non-null and HasValue is true, so unset
                // model fields never overwrite the contract defaults.
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = (long)model.Id.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = (string)model.Name.Value;
                }
                if (model.State != null && model.State.HasValue)
                {
                    dataContract.State = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)model.State.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Returns null rather than an empty list when models is null or has no child nodes, so
        /// callers must handle null. A child whose Value is null adds a null item, because the
        /// single-item overload returns null for it.
        /// </summary>
        public static CustomListDataContract<CategoriesGroupsSearchQueryResultSetDataContract> Transform(NodeBase<CategoriesGroupsSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CategoriesGroupsSearchQueryResultSetDataContract> dataContract = null;

            if (models != null && models.HasChildNodes == true)
            {
                dataContract = new CustomListDataContract<CategoriesGroupsSearchQueryResultSetDataContract>();
                // Items gets a fresh list before the loop so that Add has somewhere to write.
                // Items keep the order of the child nodes.
                dataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategoriesGroupsSearchQueryResultSetDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    dataContract.Items.Add(Transform(item.Value));
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Fills the given model in place, or a new one if model is null, and returns it. When dc
        /// is null it returns model untouched, which may be null. It assumes the model's Id, Name
        /// and State wrappers exist, because it dereferences them without checks.
        /// </summary>
        public static CategoriesGroupsSearchQueryResultSetModel Transform(
            CategoriesGroupsSearchQueryResultSetModel model, CategoriesGroupsSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CategoriesGroupsSearchQueryResultSetModel();
                }

                // Unlike the other direction, every field is written even when the contract holds
                // only its default.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // After each copy, OriginalValue is set to the same Value, so each field loaded
                // from the contract ends with the two equal.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges service results into an existing tree instead of replacing it. If dcs is null or
        /// empty, list comes back unchanged, including its HasMoreChildNodes. Otherwise it creates
        /// a root when list is null and copies HasMoreEntities onto it.
        /// </summary>
        public static NodeBase<CategoriesGroupsSearchQueryResultSetModelValueNode> Transform(NodeBase<CategoriesGroupsSearchQueryResultSetModelValueNode> list, CustomListDataContract<CategoriesGroupsSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CategoriesGroupsSearchQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes that list enumerates by the InternalUID of their model.
                // ToDictionary throws if two existing nodes share an InternalUID, and each node's
                // Value must be non-null.
                var treeModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds A and B, and dcs holds B then C. B's model is
                    // updated in place, C is added as a new child, and the tree becomes A, B, C. A
                    // is kept even though it is absent from dcs.
                    if (!treeModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);

                        list.AddChildNode(new CategoriesGroupsSearchQueryResultSetModelValueNode(model));

                        // The new model is recorded so that a second contract with the same
                        // InternalUID later in this batch updates it instead of adding a duplicate
                        // node.
                        treeModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the existing model object is
                        // modified in place.
                        Transform(treeModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same pattern for the unique-name result set. FileId and Id are each copied only when
        /// their wrapper holds a value, and a null model gives null.
        /// </summary>
        public static CategorizationSystemByUniqueNameQueryResultSetDataContract Transform(CategorizationSystemByUniqueNameQueryResultSetModel model)
        {
            CategorizationSystemByUniqueNameQueryResultSetDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new CategorizationSystemByUniqueNameQueryResultSetDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.FileId != null && model.FileId.HasValue)
                {
                    dataContract.FileId = (string)model.FileId.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = (long)model.Id.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Returns null when models is null or has no children. Otherwise each child's Value is
        /// converted in child order.
        /// </summary>
        public static CustomListDataContract<CategorizationSystemByUniqueNameQueryResultSetDataContract> Transform(NodeBase<CategorizationSystemByUniqueNameQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CategorizationSystemByUniqueNameQueryResultSetDataContract> dataContract = null;

            if (models != null && models.HasChildNodes == true)
            {
                dataContract = new CustomListDataContract<CategorizationSystemByUniqueNameQueryResultSetDataContract>();
                dataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategorizationSystemByUniqueNameQueryResultSetDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    dataContract.Items.Add(Transform(item.Value));
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Fills or creates the model from dc, assuming the Id and FileId wrappers are non-null.
        /// Each Value is mirrored into OriginalValue. A null dc returns model untouched.
        /// </summary>
        public static CategorizationSystemByUniqueNameQueryResultSetModel Transform(
            CategorizationSystemByUniqueNameQueryResultSetModel model, CategorizationSystemByUniqueNameQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CategorizationSystemByUniqueNameQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.FileId.Value = dc.FileId;
                model.FileId.OriginalValue = model.FileId.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as above: existing nodes whose InternalUID matches are updated in place,
        /// unmatched contracts are added as new children, and a null or empty dcs leaves list as it
        /// was.
        /// </summary>
        public static NodeBase<CategorizationSystemByUniqueNameQueryResultSetModelValueNode> Transform(NodeBase<CategorizationSystemByUniqueNameQueryResultSetModelValueNode> list, CustomListDataContract<CategorizationSystemByUniqueNameQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CategorizationSystemByUniqueNameQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Throws if the existing children contain duplicate InternalUIDs.
                var treeModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!treeModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);

                        list.AddChildNode(new CategorizationSystemByUniqueNameQueryResultSetModelValueNode(model));

                        treeModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(treeModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Only UniqueName is carried besides InternalUID, and only when its wrapper holds a value.
        /// </summary>
        public static GetActiveCategorizationSystemsQueryResultSetDataContract Transform(GetActiveCategorizationSystemsQueryResultSetModel model)
        {
            GetActiveCategorizationSystemsQueryResultSetDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new GetActiveCategorizationSystemsQueryResultSetDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.UniqueName != null && model.UniqueName.HasValue)
                {
                    dataContract.UniqueName = (string)model.UniqueName.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// A null or childless tree yields null, not an empty contract list.
        /// </summary>
        public static CustomListDataContract<GetActiveCategorizationSystemsQueryResultSetDataContract> Transform(NodeBase<GetActiveCategorizationSystemsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetActiveCategorizationSystemsQueryResultSetDataContract> dataContract = null;

            if (models != null && models.HasChildNodes == true)
            {
                dataContract = new CustomListDataContract<GetActiveCategorizationSystemsQueryResultSetDataContract>();
                dataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetActiveCategorizationSystemsQueryResultSetDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    dataContract.Items.Add(Transform(item.Value));
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Assumes the UniqueName wrapper exists, and leaves its Value and OriginalValue equal.
        /// </summary>
        public static GetActiveCategorizationSystemsQueryResultSetModel Transform(
            GetActiveCategorizationSystemsQueryResultSetModel model, GetActiveCategorizationSystemsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetActiveCategorizationSystemsQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.UniqueName.Value = dc.UniqueName;
                model.UniqueName.OriginalValue = model.UniqueName.Value;
            }

            return model;
        }

        /// <summary>
        /// Merge keyed by InternalUID. HasMoreChildNodes is copied from HasMoreEntities only when
        /// dcs has items.
        /// </summary>
        public static NodeBase<GetActiveCategorizationSystemsQueryResultSetModelValueNode> Transform(NodeBase<GetActiveCategorizationSystemsQueryResultSetModelValueNode> list, CustomListDataContract<GetActiveCategorizationSystemsQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetActiveCategorizationSystemsQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var treeModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!treeModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);

                        list.AddChildNode(new GetActiveCategorizationSystemsQueryResultSetModelValueNode(model));

                        treeModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(treeModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Here Count is a field of the result set, not a collection size, and it is cast to int
        /// only when its wrapper holds a value.
        /// </summary>
        public static TotalRepeatedCategoriesInGroupsQueryResultSetDataContract Transform(TotalRepeatedCategoriesInGroupsQueryResultSetModel model)
        {
            TotalRepeatedCategoriesInGroupsQueryResultSetDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new TotalRepeatedCategoriesInGroupsQueryResultSetDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.Count != null && model.Count.HasValue)
                {
                    dataContract.Count = (int)model.Count.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Returns null for a null or childless tree. Otherwise each child's Value is converted in
        /// order.
        /// </summary>
        public static CustomListDataContract<TotalRepeatedCategoriesInGroupsQueryResultSetDataContract> Transform(NodeBase<TotalRepeatedCategoriesInGroupsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<TotalRepeatedCategoriesInGroupsQueryResultSetDataContract> dataContract = null;

            if (models != null && models.HasChildNodes == true)
            {
                dataContract = new CustomListDataContract<TotalRepeatedCategoriesInGroupsQueryResultSetDataContract>();
                dataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TotalRepeatedCategoriesInGroupsQueryResultSetDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    dataContract.Items.Add(Transform(item.Value));
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Fills or creates the model, assuming the Count wrapper is non-null. This result set has
        /// no merge method, so lists of it are turned into contracts here but not merged back into
        /// a tree.
        /// </summary>
        public static TotalRepeatedCategoriesInGroupsQueryResultSetModel Transform(
            TotalRepeatedCategoriesInGroupsQueryResultSetModel model, TotalRepeatedCategoriesInGroupsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TotalRepeatedCategoriesInGroupsQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Count.Value = dc.Count;
                model.Count.OriginalValue = model.Count.Value;
            }

            return model;
        }
    }
}
