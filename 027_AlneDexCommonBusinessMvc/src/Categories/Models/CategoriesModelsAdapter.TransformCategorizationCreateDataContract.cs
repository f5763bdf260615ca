/*
 * Converts categorization data contracts from the service layer into tree-based MVC models, and
 * converts models back into contracts. Each single-item Transform copies every field into both
 * Value and OriginalValue, so a freshly loaded model starts out with no pending changes. The list
 * overloads walk a contract list and either append new child nodes or refresh existing ones
 * matched by InternalUID. Child collections such as Items or SimpleNodes are filled by calling
 * other Transform overloads, so nested categorizations are converted recursively. The
 * interface-typed overloads check the runtime type and hand off to the matching concrete overload.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.CommonBusiness.Services.Contracts.Categories;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
	public static partial class CategoriesModelsAdapter
	{
		#region Transform (CategorizationCreateDataContract -> CategorizationModel)

		#region Transform (CategorizationCreateDataContract -> CategorizationModel)

		/// <summary>
		/// A null dc returns model untouched, which may itself be null. A null model is replaced by
		/// a new one, so callers must use the return value rather than rely on the argument.
		/// </summary>
		public static CategorizationModel Transform(CategorizationModel model, CategorizationCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CategorizationModel();
				}

				model.InternalUID = dc.InternalUID;

				// Copying Value into OriginalValue right away makes the loaded value the baseline,
				// so the field is not reported as edited.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.MetaModelUniqueName.Value = dc.MetaModelUniqueName;
				model.MetaModelUniqueName.OriginalValue = model.MetaModelUniqueName.Value;

				// CatalogVersion is overwritten only when the contract carries a value, so a null
				// in the contract keeps whatever the model already held.
				if (dc.CatalogVersion.HasValue)
				{
					model.CatalogVersion.Value = dc.CatalogVersion;
					model.CatalogVersion.OriginalValue = model.CatalogVersion.Value;
				}

				// The current child node is passed in so the list overload can merge into existing
				// children instead of rebuilding them. A null collection in the contract leaves
				// the model's children as they were.
				if (dc.Items != null)
				{
					model.Items.Value = CategoriesModelsAdapter.Transform(model.Items.Value, dc.Items);
					model.Items.OriginalValue = model.Items.Value;
				}

				if (dc.SimpleNodes != null)
				{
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
			}

			return model;
		}
		/// <summary>
		/// A null or empty dcs returns list unchanged, even when list is null. Otherwise each
		/// contract either updates the existing child with the same InternalUID or becomes a new
		/// child node.
		/// </summary>
		public static NodeBase<CategorizationModelValueNode> Transform(NodeBase<CategorizationModelValueNode> list, CustomListDataContract<CategorizationCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				// list is null means the parent object is the newly created one.
				if (list == null)
				{
					list = new NodeBase<CategorizationModelValueNode>();
				}
				// Taken from the contract list on every non-empty merge, so the flag always
				// reflects the most recent page received.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Existing children must have distinct InternalUIDs, because ToDictionary throws
				// on a duplicate key.
				Dictionary<Guid, CategorizationModel> dictGuidVsModel = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				CategorizationModel model;

				foreach (var item in dcs.Items)
				{
					// Example: list holds A, and dcs holds A', B and B2, where B2 has the same
					// InternalUID as B. A is updated in place from A', B is appended, and B2 then
					// updates the model that was just created for B.
					if (!dictGuidVsModel.ContainsKey(item.InternalUID))
					{
						model = CategoriesModelsAdapter.Transform(null, item);
						list.AddChildNode(new CategorizationModelValueNode(model));

						// Registering the new model means a later contract with the same
						// InternalUID in this batch updates it instead of adding a second node.
						dictGuidVsModel.Add(item.InternalUID, model);
					}
					else
					{
						CategoriesModelsAdapter.Transform(dictGuidVsModel[item.InternalUID], item);
					}
				}
			}

			return list;
		}

		#endregion Transform (CategorizationCreateDataContract -> CategorizationModel)

		#endregion Transform (CategorizationCreateDataContract -> CategorizationModel)

		#region Transform (CategorizationUpdateDataContract -> CategorizationModel)

		#region Transform (CategorizationUpdateDataContract -> CategorizationModel)

		/// <summary>
		/// Uses the same field-by-field copy as the create-contract overload, and also copies
		/// VersionNumber.
		/// </summary>
		public static CategorizationModel Transform(CategorizationModel model, CategorizationUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CategorizationModel();
				}

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.MetaModelUniqueName.Value = dc.MetaModelUniqueName;
				model.MetaModelUniqueName.OriginalValue = model.MetaModelUniqueName.Value;

				if (dc.CatalogVersion.HasValue)
				{
					model.CatalogVersion.Value = dc.CatalogVersion;
					model.CatalogVersion.OriginalValue = model.CatalogVersion.Value;
				}

				if (dc.Items != null)
				{
					model.Items.Value = CategoriesModelsAdapter.Transform(model.Items.Value, dc.Items);
					model.Items.OriginalValue = model.Items.Value;
				}

				if (dc.SimpleNodes != null)
				{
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

				// VersionNumber is carried only by update contracts, so models filled from create
				// contracts keep their previous VersionNumber.
				model.VersionNumber.Value =  dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}
		/// <summary>
		/// Uses the same InternalUID merge as the create-contract list overload, including the
		/// in-batch de-duplication.
		/// </summary>
		public static NodeBase<CategorizationModelValueNode> Transform(NodeBase<CategorizationModelValueNode> list, CustomListDataContract<CategorizationUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CategorizationModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, CategorizationModel> dictGuidVsModel = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				CategorizationModel model;

				foreach (var item in dcs.Items)
				{
					if (!dictGuidVsModel.ContainsKey(item.InternalUID))
					{
						model = CategoriesModelsAdapter.Transform(null, item);
						list.AddChildNode(new CategorizationModelValueNode(model));

						dictGuidVsModel.Add(item.InternalUID, model);
					}
					else
					{
						CategoriesModelsAdapter.Transform(dictGuidVsModel[item.InternalUID], item);
					}
				}
			}

			return list;
		}

		#endregion Transform (CategorizationUpdateDataContract -> CategorizationModel)

		#endregion Transform (CategorizationUpdateDataContract -> CategorizationModel)

		#region Transform (ICategorizationDataContract <-> ICategorizationModel)

		#region Transform (ICategorizationDataContract -> ICategorizationModel)

		/// <summary>
		/// model must be null or the same concrete type as dc, otherwise the cast throws. For any
		/// other contract type, model is returned exactly as passed.
		/// </summary>
		public static ICategorizationModel Transform(ICategorizationModel model, ICategorizationDataContract dc)
		{
			if (dc is CategorizationDataContract)
			{
				model = CategoriesModelsAdapter.Transform((CategorizationModel)model, (CategorizationDataContract)dc);
			}
			else if (dc is CategorizationItemDataContract)
			{
				model = CategoriesModelsAdapter.Transform((CategorizationItemModel)model, (CategorizationItemDataContract)dc);
			}

			return model;
		}

		#endregion Transform (ICategorizationDataContract -> ICategorizationModel)

		#region Transform (ICategorizationModel -> ICategorizationDataContract)

		/// <summary>
		/// Returns null for a null model or any model that is neither of the two concrete types.
		/// </summary>
		public static ICategorizationDataContract Transform(ICategorizationModel model)
		{
			ICategorizationDataContract dc = null;

			if (model is CategorizationModel)
			{
				dc = CategoriesModelsAdapter.Transform((CategorizationModel)model);
			}
			else if (model is CategorizationItemModel)
			{
				dc = CategoriesModelsAdapter.Transform((CategorizationItemModel)model);
			}

			return dc;
		}
		/// <summary>
		/// A null or childless node gives null, not an empty list. Child nodes of any other model
		/// type are skipped silently.
		/// </summary>
		public static CustomListDataContract<ICategorizationDataContract> Transform(NodeBase<ICategorizationModelValueNode> models)
		{
			CustomListDataContract<ICategorizationDataContract> dcs = null;

			if (models != null && models.ChildNodesCount > 0)
			{
				dcs = new CustomListDataContract<ICategorizationDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ICategorizationDataContract>();

				foreach (var node in models)
				{
					if (node.Value is CategorizationModel)
					{
						dcs.Items.Add(CategoriesModelsAdapter.Transform((CategorizationModel)node.Value));
					}
					else if (node.Value is CategorizationItemModel)
					{
						dcs.Items.Add(CategoriesModelsAdapter.Transform((CategorizationItemModel)node.Value));
					}
				}
			}
			return dcs;
		}

		#endregion Transform (ICategorizationModel -> ICategorizationDataContract)
		
		#region Transform (ICategorizationDataContract <-> ICategorizationModel)
		/// <summary>
		/// No InternalUID matching is done here: every contract appends a new node built from a
		/// fresh model. Calling this twice with the same contracts therefore doubles the children,
		/// and contracts of other types are skipped.
		/// </summary>
		public static NodeBase<ICategorizationModelValueNode> Transform(NodeBase<ICategorizationModelValueNode> list, CustomListDataContract<ICategorizationDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<ICategorizationModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				foreach(var dc in dcs.Items) 
				{
					if (dc is CategorizationDataContract)
					{
						list.AddChildNode(new ICategorizationModelValueNode(
							CategoriesModelsAdapter.Transform(new CategorizationModel(), (CategorizationDataContract)dc)
						));
					}
					else if (dc is CategorizationItemDataContract)
					{
						list.AddChildNode(new ICategorizationModelValueNode(
							CategoriesModelsAdapter.Transform(new CategorizationItemModel(), (CategorizationItemDataContract)dc)
						));
					}
				}
			}

			return list;
		}

		#endregion Transform (ICategorizationDataContract <-> ICategorizationModel)
		#endregion Transform (ICategorizationDataContract <-> ICategorizationModel)
	}
}
