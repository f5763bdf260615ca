/*
 * Converts category data between service data contracts and MVC models in both directions, using
 * several overloads that all share the name Transform. Single-item overloads copy fields from a
 * contract into a model, or from a model into a new contract. List overloads either fold a
 * contract list into a tree of value nodes, or flatten a node's children into a contract list. The
 * folding overloads match items by InternalUID, so running the same list again updates the
 * existing models in place instead of appending duplicates.
 */
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.Categories;
using AlneDex.Services.Community.Contracts.Categories.Generated;

namespace AlneDex.Mvc.Community.Categories.Models
{
	public static partial class CategoriesModelsAdapter
	{
		#region Transformer

		/// <summary>
		/// Merges the contracts into list and returns it. A null or empty dcs leaves list
		/// untouched, so the result can still be null and HasMoreChildNodes is not changed. Each
		/// item goes through the overload that takes a model and a single contract, here with this
		/// item's create contract type.
		/// </summary>
		public static NodeBase<CategorizationSystemModelValueNode> Transform(NodeBase<CategorizationSystemModelValueNode> list, CustomListDataContract<CategorizationSystemCreateDataContract> dcs)
		{
		    if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CategorizationSystemModelValueNode>();
				}
		
				list.HasMoreChildNodes = dcs.HasMoreEntities;
		
				// Indexes the nodes already present by InternalUID. ToDictionary throws if two
				// existing children share an InternalUID, so callers must keep that key unique in
				// the tree.
				var existingMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
		
				foreach (var dc in dcs.Items) 
				{
					if (!existingMap.ContainsKey(dc.InternalUID))
					{
						var child = Transform(null, dc);
						list.AddChildNode(new CategorizationSystemModelValueNode(child));
						// Registering the new model means a later item in the same dcs with this
						// InternalUID updates this model instead of adding a second node. For
						// example, two contracts with UID 7 give one node holding the second
						// contract's values.
						existingMap.Add(dc.InternalUID, child);
					}
					else
					{
						// An existing model is updated in place through the shared reference, so
						// its node keeps its position and identity in the tree.
						Transform(existingMap[dc.InternalUID], dc);
					}
				}
			}
		
			return list;
		}

		/// <summary>
		/// Fills model from the update contract, creating a model when model is null. A null dc
		/// returns model unchanged, which may be null.
		/// </summary>
		public static CategorizationSystemModel Transform(CategorizationSystemModel model, CategorizationSystemUpdateDataContract dc)
		{
		    if (dc != null)
			{
				if (model == null)
				{
					model = new CategorizationSystemModel();
				}
		
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Each field's OriginalValue is set to the value just loaded, so after this call
				// every copied field starts with both values equal.
				model.Id.OriginalValue = model.Id.Value;
				model.UniqueName.Value = dc.UniqueName;
				model.UniqueName.OriginalValue = model.UniqueName.Value;
				model.ConfigurationFileId.Value = dc.ConfigurationFileId;
				model.ConfigurationFileId.OriginalValue = model.ConfigurationFileId.Value;
				model.Selectable.Value = dc.Selectable;
				model.Selectable.OriginalValue = model.Selectable.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
		
			return model;
		}
		/// <summary>
		/// Same merge as the create-contract overload, keyed by InternalUID, but each item is
		/// filled through the update-contract overload above.
		/// </summary>
		public static NodeBase<CategorizationSystemModelValueNode> Transform(NodeBase<CategorizationSystemModelValueNode> list, CustomListDataContract<CategorizationSystemUpdateDataContract> dcs)
		{
		    if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CategorizationSystemModelValueNode>();
				}
		
				list.HasMoreChildNodes = dcs.HasMoreEntities;
		
				var existingMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
		
				foreach (var dc in dcs.Items) 
				{
					if (!existingMap.ContainsKey(dc.InternalUID))
					{
						var child = Transform(null, dc);
						list.AddChildNode(new CategorizationSystemModelValueNode(child));
						existingMap.Add(dc.InternalUID, child);
					}
					else
					{
						Transform(existingMap[dc.InternalUID], dc);
					}
				}
			}
		
			return list;
		}

		/// <summary>
		/// Builds a new result-set contract from model, or returns null for a null model.
		/// </summary>
		public static GetAllCategoriesFromGivenGoupsQueryResultSetDataContract Transform(GetAllCategoriesFromGivenGoupsQueryResultSetModel model)
        {
            GetAllCategoriesFromGivenGoupsQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetAllCategoriesFromGivenGoupsQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

				// CategoryCode is copied only when it exists and has a value. Otherwise
				// dc.CategoryCode keeps the default it was constructed with.
				if (model.CategoryCode != null && model.CategoryCode.HasValue)
				{
                    dc.CategoryCode = model.CategoryCode.Value;
				}

            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children. Otherwise there
        /// is one contract per child, in child order, each built by the model-to-contract overload
        /// above.
        /// </summary>
        public static CustomListDataContract<GetAllCategoriesFromGivenGoupsQueryResultSetDataContract> Transform(NodeBase<GetAllCategoriesFromGivenGoupsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetAllCategoriesFromGivenGoupsQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetAllCategoriesFromGivenGoupsQueryResultSetDataContract>();

                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetAllCategoriesFromGivenGoupsQueryResultSetDataContract>();

                foreach (var modelValueNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(modelValueNode.Value));
                }

            }
            return dcs;
        }
        /// <summary>
        /// Loads a result-set contract into model, creating one when model is null. Both Value and
        /// OriginalValue of CategoryCode receive the contract's value.
        /// </summary>
        public static GetAllCategoriesFromGivenGoupsQueryResultSetModel Transform(GetAllCategoriesFromGivenGoupsQueryResultSetModel model, GetAllCategoriesFromGivenGoupsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetAllCategoriesFromGivenGoupsQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.CategoryCode.Value = dc.CategoryCode;
                model.CategoryCode.OriginalValue = model.CategoryCode.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges result-set contracts into list, keyed by InternalUID. It has the same null, empty
        /// and duplicate behaviour as the other list merges.
        /// </summary>
        public static NodeBase<GetAllCategoriesFromGivenGoupsQueryResultSetModelValueNode> Transform(NodeBase<GetAllCategoriesFromGivenGoupsQueryResultSetModelValueNode> list, CustomListDataContract<GetAllCategoriesFromGivenGoupsQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetAllCategoriesFromGivenGoupsQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!existingMap.ContainsKey(dc.InternalUID))
                    {
                        var child = Transform(null, dc);
                        list.AddChildNode(new GetAllCategoriesFromGivenGoupsQueryResultSetModelValueNode(child));
                        existingMap.Add(dc.InternalUID, child);
                    }
                    else
                    {
                        Transform(existingMap[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
		/// <summary>
		/// Builds a parameters contract from model, or returns null for a null model. The group ids
		/// are set only when the model holds a value for them.
		/// </summary>
		public static GetAllCategoriesFromGivenGoupsQueryParametersDataContract Transform(GetAllCategoriesFromGivenGoupsQueryParametersModel model)
        {
            GetAllCategoriesFromGivenGoupsQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new GetAllCategoriesFromGivenGoupsQueryParametersDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

				if (model.CategoriesGroupsIds != null && model.CategoriesGroupsIds.HasValue)
				{
                    dc.CategoriesGroupsIds = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord();
                    dc.CategoriesGroupsIds = model.CategoriesGroupsIds.ToNonNullableValueList();
				}

            }
            return dc;
        }

        /// <summary>
        /// Flattens each child's parameters model into a contract, in child order. It returns null
        /// when models is null or has no children.
        /// </summary>
        public static CustomListDataContract<GetAllCategoriesFromGivenGoupsQueryParametersDataContract> Transform(NodeBase<GetAllCategoriesFromGivenGoupsQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetAllCategoriesFromGivenGoupsQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetAllCategoriesFromGivenGoupsQueryParametersDataContract>();

                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetAllCategoriesFromGivenGoupsQueryParametersDataContract>();

                foreach (var modelValueNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(modelValueNode.Value));
                }

            }
            return dcs;
        }
        /// <summary>
        /// Loads a parameters contract into model, creating one when model is null.
        /// </summary>
        public static GetAllCategoriesFromGivenGoupsQueryParametersModel Transform(GetAllCategoriesFromGivenGoupsQueryParametersModel model, GetAllCategoriesFromGivenGoupsQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetAllCategoriesFromGivenGoupsQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
				// When the contract has no group ids, or a null list, the model's
				// CategoriesGroupsIds is left as it was, so an existing model keeps its earlier
				// ids.
				if (dc.CategoriesGroupsIds != null && dc.CategoriesGroupsIds.Count > 0)
				{
                    // A fresh node replaces any previous id list, so ids from an earlier load are
                    // not mixed with these.
                    model.CategoriesGroupsIds.Value = new NodeBase<Int64ValueNode>();
                    model.CategoriesGroupsIds.OriginalValue = model.CategoriesGroupsIds.Value;
                             
        
        			// Each id becomes its own Int64ValueNode child, added in the contract's order.
        			foreach(var item in dc.CategoriesGroupsIds){
		                model.CategoriesGroupsIds.Value.AddChildNode(new Int64ValueNode(item));
		        	}
				}
            }

            return model;
        }

        /// <summary>
        /// Merges parameters contracts into list by InternalUID, creating list when it is null. It
        /// returns list unchanged when dcs is null or empty.
        /// </summary>
        public static NodeBase<GetAllCategoriesFromGivenGoupsQueryParametersModelValueNode> Transform(NodeBase<GetAllCategoriesFromGivenGoupsQueryParametersModelValueNode> list, CustomListDataContract<GetAllCategoriesFromGivenGoupsQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetAllCategoriesFromGivenGoupsQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!existingMap.ContainsKey(dc.InternalUID))
                    {
                        var child = Transform(null, dc);
                        list.AddChildNode(new GetAllCategoriesFromGivenGoupsQueryParametersModelValueNode(child));
                        existingMap.Add(dc.InternalUID, child);
                    }
                    else
                    {
                        Transform(existingMap[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

		#endregion

	}
}
