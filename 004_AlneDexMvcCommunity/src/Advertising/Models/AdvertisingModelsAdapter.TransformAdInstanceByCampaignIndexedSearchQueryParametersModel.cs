/*
 * Converts search-query parameters for ad instances by campaign and for smarty tips between MVC
 * models and service data contracts. The model-to-contract methods copy a field only when its
 * wrapper exists and reports HasValue, so unset filters keep the contract's default values. The
 * contract-to-model methods exist only for ad instances: they write each value and also store it
 * as OriginalValue. The list overload merges contracts into a node tree keyed by InternalUID,
 * updating models that are already there and appending new ones. A null model, or a node tree with
 * no child nodes, yields null; a null or empty contract input returns the given model or list
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	public static partial class AdvertisingModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model; otherwise InternalUID is always copied and every other
		/// field only when it was set.
		/// </summary>
		public static AdInstanceByCampaignIndexedSearchQueryParametersDataContract Transform(AdInstanceByCampaignIndexedSearchQueryParametersModel model)
		{
			AdInstanceByCampaignIndexedSearchQueryParametersDataContract dc = null;
			if (model != null)
			{
				dc = new AdInstanceByCampaignIndexedSearchQueryParametersDataContract
				{
					InternalUID = model.InternalUID
				};
				// CampaignId, State and OrderParam need a second .Value to reach the stored value,
				// while HasValue is checked only on the outer wrapper.
				if (model.CampaignId != null && model.CampaignId.HasValue) dc.CampaignId = model.CampaignId.Value.Value;
				if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
				if (model.Content != null && model.Content.HasValue) dc.Content = model.Content.Value;
				if (model.TargetURL != null && model.TargetURL.HasValue) dc.TargetURL = model.TargetURL.Value;
				if (model.TargetCategory != null && model.TargetCategory.HasValue) dc.TargetCategory = model.TargetCategory.Value;
				if (model.OwnerCompany != null && model.OwnerCompany.HasValue) dc.OwnerCompany = model.OwnerCompany.Value;
				if (model.State != null && model.State.HasValue) dc.State = model.State.Value.Value;
				if (model.StartIdx != null && model.StartIdx.HasValue) dc.StartIdx = model.StartIdx.Value;
				if (model.EndIdx != null && model.EndIdx.HasValue) dc.EndIdx = model.EndIdx.Value;
				if (model.OrderParam != null && model.OrderParam.HasValue) dc.OrderParam = model.OrderParam.Value.Value;
				if (model.AllWords2Search != null && model.AllWords2Search.HasValue) dc.AllWords2Search = model.AllWords2Search.Value;
			}
			return dc;
		}

		public static CustomListDataContract<AdInstanceByCampaignIndexedSearchQueryParametersDataContract> Transform(NodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<AdInstanceByCampaignIndexedSearchQueryParametersDataContract> dcs = null;
			// A tree with no child nodes gives null, not an empty list, so callers must handle
			// null.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AdInstanceByCampaignIndexedSearchQueryParametersDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdInstanceByCampaignIndexedSearchQueryParametersDataContract>();
				foreach (AdInstanceByCampaignIndexedSearchQueryParametersModelValueNode node in models.ChildNodes)
				{
					// Items keep the order of the child nodes; a node whose Value is null adds a
					// null item, because Transform returns null for it.
					dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Fills the given model, or a new one when it is null, from the contract, and returns it;
		/// a null contract returns the model untouched, which may be null.
		/// </summary>
		public static AdInstanceByCampaignIndexedSearchQueryParametersModel Transform(AdInstanceByCampaignIndexedSearchQueryParametersModel model, AdInstanceByCampaignIndexedSearchQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new AdInstanceByCampaignIndexedSearchQueryParametersModel();
				model.InternalUID = dc.InternalUID;
				// CampaignId is copied without a check, whereas each later field is skipped when
				// the contract holds null, so that field keeps whatever the model already had.
				model.CampaignId.Value = dc.CampaignId;
				// Storing the loaded value as OriginalValue makes it the starting baseline for
				// this field; each copied field below repeats this pair of steps.
				model.CampaignId.OriginalValue = model.CampaignId.Value;
				if (dc.Name != null)
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				if (dc.Content != null)
				{
					model.Content.Value = dc.Content;
					model.Content.OriginalValue = model.Content.Value;
				}
				if (dc.TargetURL != null)
				{
					model.TargetURL.Value = dc.TargetURL;
					model.TargetURL.OriginalValue = model.TargetURL.Value;
				}
				if (dc.TargetCategory != null)
				{
					model.TargetCategory.Value = dc.TargetCategory;
					model.TargetCategory.OriginalValue = model.TargetCategory.Value;
				}
				if (dc.OwnerCompany != null)
				{
					model.OwnerCompany.Value = dc.OwnerCompany;
					model.OwnerCompany.OriginalValue = model.OwnerCompany.Value;
				}
				if (dc.State != null)
				{
					model.State.Value = dc.State;
					model.State.OriginalValue = model.State.Value;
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
				if (dc.OrderParam != null)
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
				if (dc.AllWords2Search != null)
				{
					model.AllWords2Search.Value = dc.AllWords2Search;
					model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Merges a page of contracts into the node tree and returns it; a null tree is created
		/// only when there is at least one contract.
		/// </summary>
		public static NodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModelValueNode> Transform(NodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModelValueNode> list, CustomListDataContract<AdInstanceByCampaignIndexedSearchQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModelValueNode>();
				// The paging flag is copied from the contract list, so a later merge into the same
				// tree overwrites it.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Existing nodes are indexed by InternalUID; ToDictionary throws if two nodes
				// already in the tree share a UID.
				Dictionary<Guid, AdInstanceByCampaignIndexedSearchQueryParametersModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				AdInstanceByCampaignIndexedSearchQueryParametersModel model;
				foreach (AdInstanceByCampaignIndexedSearchQueryParametersDataContract dc in dcs.Items)
				{
					// Adding each new model to the dictionary makes a repeated UID in the same
					// batch update the earlier model instead of appending a second node. For
					// example, contracts A, B, A on an empty tree give two nodes, and the second A
					// overwrites the first A's fields, except for fields that are null in that
					// second contract.
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new AdInstanceByCampaignIndexedSearchQueryParametersModelValueNode(model));
						dictionary.Add(dc.InternalUID, model);
					}
					else Transform(dictionary[dc.InternalUID], dc);
				}
			}
			return list;
		}

		/// <summary>
		/// Same pattern as the ad-instance version, with the tip's own fields; State and OrderParam
		/// again need a second .Value.
		/// </summary>
		public static SmartyTipIndexedSearchQueryParametersDataContract Transform(SmartyTipIndexedSearchQueryParametersModel model)
		{
			SmartyTipIndexedSearchQueryParametersDataContract dc = null;
			if (model != null)
			{
				dc = new SmartyTipIndexedSearchQueryParametersDataContract
				{
					InternalUID = model.InternalUID
				};
				if (model.TipDescription != null && model.TipDescription.HasValue) dc.TipDescription = model.TipDescription.Value;
				if (model.Title != null && model.Title.HasValue) dc.Title = model.Title.Value;
				if (model.State != null && model.State.HasValue) dc.State = model.State.Value.Value;
				if (model.LanguageCode != null && model.LanguageCode.HasValue) dc.LanguageCode = model.LanguageCode.Value;
				if (model.StartIdx != null && model.StartIdx.HasValue) dc.StartIdx = model.StartIdx.Value;
				if (model.EndIdx != null && model.EndIdx.HasValue) dc.EndIdx = model.EndIdx.Value;
				if (model.OrderParam != null && model.OrderParam.HasValue) dc.OrderParam = model.OrderParam.Value.Value;
				if (model.AllWords2Search != null && model.AllWords2Search.HasValue) dc.AllWords2Search = model.AllWords2Search.Value;
			}
			return dc;
		}

		public static CustomListDataContract<SmartyTipIndexedSearchQueryParametersDataContract> Transform(NodeBase<SmartyTipIndexedSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<SmartyTipIndexedSearchQueryParametersDataContract> dcs = null;
			// As with ad instances, an absent or childless tree returns null rather than an empty
			// contract list.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<SmartyTipIndexedSearchQueryParametersDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SmartyTipIndexedSearchQueryParametersDataContract>();
				foreach (SmartyTipIndexedSearchQueryParametersModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}
	}
}
