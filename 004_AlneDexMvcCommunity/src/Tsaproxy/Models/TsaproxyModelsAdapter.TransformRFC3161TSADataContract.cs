/*
 * Converts RFC 3161 time-stamp authority data contracts into tree-based view models, and converts
 * search-query parameter models to and from their contracts. The list overloads merge incoming
 * contracts into an existing node tree by InternalUID. An unseen identifier gets a new child node,
 * and a known one has its model updated in place. The single-item overloads copy each field into a
 * tracked value and then set its OriginalValue to the same value, so freshly loaded fields start
 * out unchanged. The query-parameter overloads copy only the fields that carry a value.
 */
using AlneDex.Services.Community.Contracts.Tsaproxy;
using AlneDex.Services.Community.Contracts.Tsaproxy.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	public static partial class TsaproxyModelsAdapter
	{
		#region RFC3161TSAController

		#region Transform
		public static NodeBase<RFC3161TSAModelValueNode> Transform(NodeBase<RFC3161TSAModelValueNode> list, CustomListDataContract<RFC3161TSADataContract> dcs)
		{
			// When dcs is null or empty, the list is returned as given (possibly null) and
			// HasMoreChildNodes is left untouched.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<RFC3161TSAModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing child nodes share an InternalUID. The map
				// lets each incoming contract be matched to its model without scanning the tree.
				Dictionary<Guid, RFC3161TSAModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if(!existingModels.ContainsKey(dc.InternalUID))
					{
						RFC3161TSAModel m = Transform(null, dc);
						list.AddChildNode(new RFC3161TSAModelValueNode(m));
						// Recording the new model means a later contract in this batch with the
						// same InternalUID updates it instead of adding a second node. For
						// example, items A, B, A give two nodes, and A holds the values of the
						// last item.
						existingModels.Add(dc.InternalUID, m);
					}
					else
					{
						// The model is updated in place, so the node keeps its position in the
						// tree and no duplicate node is added.
						Transform(existingModels[dc.InternalUID], dc);
					}			
				}				
			}
			return list;			
		}

		public static RFC3161TSAModel Transform(RFC3161TSAModel model, RFC3161TSAUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new RFC3161TSAModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue to the just-copied Value makes each field read as equal to
				// what was loaded.
				model.Id.OriginalValue = model.Id.Value;
				model.GeneratedTime.Value = dc.GeneratedTime;
				model.GeneratedTime.OriginalValue = model.GeneratedTime.Value;
				model.TimeStampToken.Value = dc.TimeStampToken;
				model.TimeStampToken.OriginalValue = model.TimeStampToken.Value;
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;				
			}
			return model;
		}

		public static NodeBase<RFC3161TSAModelValueNode> Transform(NodeBase<RFC3161TSAModelValueNode> list, CustomListDataContract<RFC3161TSAUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<RFC3161TSAModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, RFC3161TSAModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!existingModels.ContainsKey(dc.InternalUID))
					{
						RFC3161TSAModel m = Transform(null, dc);
						list.AddChildNode(new RFC3161TSAModelValueNode(m));
						existingModels.Add(dc.InternalUID, m);
					}
					else
					{
						Transform(existingModels[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Unlike the update overload, this one does not copy VersionNumber. An existing model
		/// keeps its previous VersionNumber, and a new model keeps the default.
		/// </summary>
		public static RFC3161TSAModel Transform(RFC3161TSAModel model, RFC3161TSACreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new RFC3161TSAModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.GeneratedTime.Value = dc.GeneratedTime;
				model.GeneratedTime.OriginalValue = model.GeneratedTime.Value;
				model.TimeStampToken.Value = dc.TimeStampToken;
				model.TimeStampToken.OriginalValue = model.TimeStampToken.Value;				
			}
			return model;
		}

		/// <summary>
		/// This is the same merge as the other list overloads, but each item is copied with the
		/// create-contract overload.
		/// </summary>
		public static NodeBase<RFC3161TSAModelValueNode> Transform(NodeBase<RFC3161TSAModelValueNode> list, CustomListDataContract<RFC3161TSACreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<RFC3161TSAModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, RFC3161TSAModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!existingModels.ContainsKey(dc.InternalUID))
					{
						RFC3161TSAModel m = Transform(null, dc);
						list.AddChildNode(new RFC3161TSAModelValueNode(m));
						existingModels.Add(dc.InternalUID, m);
					}
					else
					{
						Transform(existingModels[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion
		#endregion

		#region TSARuleIndexedSearchQueryParametersController

		#region Transform

		/// <summary>
		/// Returns null for a null model. A field whose wrapper is null or has no value stays at
		/// the contract's default, so only the criteria that were set reach the contract.
		/// </summary>
		public static TSARuleIndexedSearchQueryParametersDataContract Transform(TSARuleIndexedSearchQueryParametersModel model)
		{
			TSARuleIndexedSearchQueryParametersDataContract dc = null;
			if (model != null)
			{
				dc = new TSARuleIndexedSearchQueryParametersDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
				if (model.Provider != null && model.Provider.HasValue) dc.Provider = model.Provider.Value;
				if (model.EventUniqueId != null && model.EventUniqueId.HasValue) dc.EventUniqueId = model.EventUniqueId.Value;
				// State and OrderParam hold a nullable inside their wrapper, which is why they
				// need the second Value.
				if (model.State != null && model.State.HasValue) dc.State = model.State.Value.Value;
				if (model.StartIdx != null && model.StartIdx.HasValue) dc.StartIdx = model.StartIdx.Value;
				if (model.EndIdx != null && model.EndIdx.HasValue) dc.EndIdx = model.EndIdx.Value;
				if (model.OrderParam != null && model.OrderParam.HasValue) dc.OrderParam = model.OrderParam.Value.Value;
				if (model.AllWords2Search != null && model.AllWords2Search.HasValue) dc.AllWords2Search = model.AllWords2Search.Value;

			}
			return dc;
		}
		public static CustomListDataContract<TSARuleIndexedSearchQueryParametersDataContract> Transform(NodeBase<TSARuleIndexedSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<TSARuleIndexedSearchQueryParametersDataContract> list = null;
			// Returns null rather than an empty list when there are no child nodes. Otherwise the
			// items follow child order.
			if (models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<TSARuleIndexedSearchQueryParametersDataContract>();
				list.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<TSARuleIndexedSearchQueryParametersDataContract>();
				foreach (var model in models.ChildNodes)
				{
					list.Items.Add(Transform(model.Value));
				}
			}
			return list;
		}
		public static TSARuleIndexedSearchQueryParametersModel Transform(TSARuleIndexedSearchQueryParametersModel model, TSARuleIndexedSearchQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new TSARuleIndexedSearchQueryParametersModel();
				model.InternalUID = dc.InternalUID;
				// Null contract fields are skipped, so the matching model fields keep whatever
				// they held before. This matters when dc is merged into an existing model.
				if (dc.Name!=null)
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				if (dc.Provider!=null)
				{
					model.Provider.Value = dc.Provider;
					model.Provider.OriginalValue = model.Provider.Value;
				}
				if (dc.EventUniqueId!=null)
				{
					model.EventUniqueId.Value = dc.EventUniqueId;
					model.EventUniqueId.OriginalValue = model.EventUniqueId.Value;
				}
				// State and OrderParam are nullable value types on the contract, so they are
				// tested with HasValue instead of against null.
				if (dc.State.HasValue)
				{
					model.State.Value = dc.State;
					model.State.OriginalValue = model.State.Value;
				}
				if(dc.StartIdx!=null)
				{
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				if(dc.EndIdx!=null)
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if(dc.OrderParam.HasValue)
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
				if(dc.AllWords2Search!=null)
				{
					model.AllWords2Search.Value = dc.AllWords2Search;
					model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				}
			}
			return model;
		}
		#endregion
		#endregion
	}
}
