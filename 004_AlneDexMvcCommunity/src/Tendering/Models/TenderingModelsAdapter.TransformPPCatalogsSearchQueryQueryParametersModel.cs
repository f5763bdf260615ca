/*
 * Converts catalog search query parameters in both directions between the MVC model, whose fields
 * are wrappers with HasValue, Value and OriginalValue, and the service data contract. It handles
 * single items and lists held as child nodes of a tree node. Model to contract copies only fields
 * that hold a value. Contract to model copies non-null fields and sets OriginalValue to the loaded
 * value. The list overload merges contracts into an existing node tree by InternalUID.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. InternalUID is always copied; any other field is copied
		/// only when its wrapper exists and HasValue is true, so unset fields keep the contract's
		/// defaults.
		/// </summary>
		public static PPCatalogsSearchQueryQueryParametersDataContract Transform(PPCatalogsSearchQueryQueryParametersModel model)
		{
			PPCatalogsSearchQueryQueryParametersDataContract result = null;

			if (model != null)
			{
				result = new PPCatalogsSearchQueryQueryParametersDataContract();

				if (model != null)
				{
					result.InternalUID = model.InternalUID;
				}

				if (model.QuickSearch != null && model.QuickSearch.HasValue)
				{
					result.QuickSearch = model.QuickSearch.Value;
				}

				if (model.Label != null && model.Label.HasValue)
				{
					result.Label = model.Label.Value;
				}

				if (model.StartIdx != null && model.StartIdx.HasValue)
				{
					result.StartIdx = model.StartIdx.Value;
				}

				if (model.EndIdx != null && model.EndIdx.HasValue)
				{
					result.EndIdx = model.EndIdx.Value;
				}

				// The wrapper's Value has its own Value, and that inner value is what the contract
				// field receives.
				if (model.OrderParam != null && model.OrderParam.HasValue) // because registered non nullable
				{
					result.OrderParam = model.OrderParam.Value.Value;
				}
			}

			return result;
		}

		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children; each child is
		/// converted in order through the single-item overload.
		/// </summary>
		public static CustomListDataContract<PPCatalogsSearchQueryQueryParametersDataContract> Transform(NodeBase<PPCatalogsSearchQueryQueryParametersModelValueNode> models)
		{
			CustomListDataContract<PPCatalogsSearchQueryQueryParametersDataContract> result = null;

			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<PPCatalogsSearchQueryQueryParametersDataContract>();
				result.Items = new CustomList<PPCatalogsSearchQueryQueryParametersDataContract>();
				foreach (PPCatalogsSearchQueryQueryParametersModelValueNode m in models.ChildNodes)
				{
					result.Items.Add(Transform(m.Value));
				}
			}

			return result;
		}

		/// <summary>
		/// A null dc returns the model as passed, even if it is null. Otherwise the given model is
		/// filled in place, or a new one is created; after loading, Value and OriginalValue match
		/// for every copied field.
		/// </summary>
		public static PPCatalogsSearchQueryQueryParametersModel Transform(PPCatalogsSearchQueryQueryParametersModel model, PPCatalogsSearchQueryQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new PPCatalogsSearchQueryQueryParametersModel();
				}

				model.InternalUID = dc.InternalUID;

				if (dc.QuickSearch != null)
				{
					model.QuickSearch.Value = dc.QuickSearch;
					model.QuickSearch.OriginalValue = model.QuickSearch.Value;
				}

				if (dc.Label != null)
				{
					model.Label.Value = dc.Label;
					model.Label.OriginalValue = model.Label.Value;
				}

				if (dc.StartIdx != null)
				{
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}

				if (dc.EndIdx != null)
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}

				if (dc.OrderParam != null && dc.OrderParam.HasValue) // because registered non nullable
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
			}

			return model;
		}

		public static NodeBase<PPCatalogsSearchQueryQueryParametersModelValueNode> Transform(NodeBase<PPCatalogsSearchQueryQueryParametersModelValueNode> list, CustomListDataContract<PPCatalogsSearchQueryQueryParametersDataContract> dcs)
		{
			// A null or empty dcs returns list unchanged, which may be null.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<PPCatalogsSearchQueryQueryParametersModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// ToDictionary throws if two existing nodes share an InternalUID.
				Dictionary<Guid, PPCatalogsSearchQueryQueryParametersModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					if (!models.ContainsKey(dc.InternalUID))
					{
						PPCatalogsSearchQueryQueryParametersModel model = Transform(null, dc);

						list.AddChildNode(new PPCatalogsSearchQueryQueryParametersModelValueNode(model));

						// Registering the new model means a later contract with the same id in dcs
						// updates this node instead of adding a second one, e.g. ids A, B, A yield
						// two nodes.
						models.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(models[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
	}
}
