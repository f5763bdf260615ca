/*
 * Copies marketplace configuration data contracts into editable MVC models, and lists of them into
 * tree nodes of such models. Each single-item Transform fills a given model or a new one, setting
 * each field's Value and then OriginalValue to the same value, so the result shows no pending
 * edit. Each list Transform indexes the node's current children by InternalUID, updates matching
 * children in place through the single-item overload and appends a node for each new one. Only the
 * full-contract overload fills audit data, and the management console overload copies just four
 * fields.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
	using System.Linq;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using AlneDex.Services.Community.Contracts.Administration;

	public static partial class AdministrationModelsAdapter
	{
		/// <summary>
		/// A null dc returns the passed model unchanged, even if it is null; a null model with a
		/// non-null dc gets a new instance.
		/// </summary>
		public static MarketplaceConfigurationModel Transform(MarketplaceConfigurationModel model, MarketplaceConfigurationDataContract dc)
		{
			if (dc != null)
			{
				if(model == null)
				{
					model = new MarketplaceConfigurationModel();
				}
				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				// Setting OriginalValue from the just-assigned Value makes the field start
				// unchanged, so later comparisons only see user edits.
				model.Id.OriginalValue = model.Id.Value;

				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;

				// A null Code leaves the model's existing Code and its OriginalValue alone, so
				// refreshing a reused model keeps its earlier code instead of clearing it.
				if (dc.Code != null)
				{
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}

				model.BaseURL.Value = dc.BaseURL;
				model.BaseURL.OriginalValue = model.BaseURL.Value;

				model.BaseServiceURL.Value = dc.BaseServiceURL;
				model.BaseServiceURL.OriginalValue = model.BaseServiceURL.Value;

				model.CompaniesServiceEndpointName.Value = dc.CompaniesServiceEndpointName;
				model.CompaniesServiceEndpointName.OriginalValue = model.CompaniesServiceEndpointName.Value;

				model.CommonServiceEndpointName.Value = dc.CommonServiceEndpointName;
				model.CommonServiceEndpointName.OriginalValue = model.CommonServiceEndpointName.Value;

				model.PortalMarketplacesId.Value = dc.PortalMarketplacesId;
				model.PortalMarketplacesId.OriginalValue = model.PortalMarketplacesId.Value;


				// Audit fields come from the contract only in this overload; the create and
				// management console overloads skip this step.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		/// <summary>
		/// A null or empty dcs returns list as passed, possibly null, and leaves HasMoreChildNodes
		/// untouched.
		/// </summary>
		public static NodeBase<MarketplaceConfigurationModelValueNode> Transform(NodeBase<MarketplaceConfigurationModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<MarketplaceConfigurationDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<MarketplaceConfigurationModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Existing children are keyed by InternalUID; ToDictionary throws if two current
				// children share one.
				var childModels = list.ToDictionary(o => o.Value.InternalUID, (o) => o.Value);
				MarketplaceConfigurationModel child;
				foreach (var item in dcs.Items)
				{
					if (!childModels.ContainsKey(item.InternalUID))
					{
						child = Transform(null, item);
						list.AddChildNode(new MarketplaceConfigurationModelValueNode(child));
						// Registering the new child lets a repeated InternalUID later in the same
						// batch update it rather than add a second node: items A, B, A give two
						// nodes, with A holding the values of its last occurrence.
						childModels.Add(item.InternalUID, child);
					}
					else
					{
						// The existing model is updated in place, so its node keeps its position;
						// children not present in dcs are never removed.
						Transform(childModels[item.InternalUID], item);
					}
				}
			}
			return list;
		}


		/// <summary>
		/// Same copy as the full-contract overload, including the Code null check, but without
		/// filling audit data.
		/// </summary>
		public static MarketplaceConfigurationModel Transform(MarketplaceConfigurationModel model, MarketplaceConfigurationCreateDataContract dc)
		{
			if (dc != null)
			{
				if(model == null)
				{
					model = new MarketplaceConfigurationModel();
				}
				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;

				if (dc.Code != null)
				{
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}

				model.BaseURL.Value = dc.BaseURL;
				model.BaseURL.OriginalValue = model.BaseURL.Value;

				model.BaseServiceURL.Value = dc.BaseServiceURL;
				model.BaseServiceURL.OriginalValue = model.BaseServiceURL.Value;

				model.CompaniesServiceEndpointName.Value = dc.CompaniesServiceEndpointName;
				model.CompaniesServiceEndpointName.OriginalValue = model.CompaniesServiceEndpointName.Value;

				model.CommonServiceEndpointName.Value = dc.CommonServiceEndpointName;
				model.CommonServiceEndpointName.OriginalValue = model.CommonServiceEndpointName.Value;

				model.PortalMarketplacesId.Value = dc.PortalMarketplacesId;
				model.PortalMarketplacesId.OriginalValue = model.PortalMarketplacesId.Value;

			}
			return model;
		}

		/// <summary>
		/// Same merge by InternalUID as the full-contract list overload, building children through
		/// the create-contract overload.
		/// </summary>
		public static NodeBase<MarketplaceConfigurationModelValueNode> Transform(NodeBase<MarketplaceConfigurationModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<MarketplaceConfigurationCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<MarketplaceConfigurationModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var childModels = list.ToDictionary(o => o.Value.InternalUID, (o) => o.Value);
				MarketplaceConfigurationModel child;
				foreach (var item in dcs.Items)
				{
					if (!childModels.ContainsKey(item.InternalUID))
					{
						child = Transform(null, item);
						list.AddChildNode(new MarketplaceConfigurationModelValueNode(child));
						childModels.Add(item.InternalUID, child);
					}
					else
					{
						Transform(childModels[item.InternalUID], item);
					}
				}
			}
			return list;
		}


		/// <summary>
		/// Only Id, Name, BaseURL and BaseServiceURL are copied; on a reused model the other fields
		/// keep whatever they held before.
		/// </summary>
		public static MarketplaceConfigurationModel Transform(MarketplaceConfigurationModel model, MarketplaceConfigurationManagementConsoleDataContract dc)
		{
			if (dc != null)
			{
				if(model == null)
				{
					model = new MarketplaceConfigurationModel();
				}
				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;

				model.BaseURL.Value = dc.BaseURL;
				model.BaseURL.OriginalValue = model.BaseURL.Value;

				model.BaseServiceURL.Value = dc.BaseServiceURL;
				model.BaseServiceURL.OriginalValue = model.BaseServiceURL.Value;

			}
			return model;
		}

		/// <summary>
		/// Same merge by InternalUID, so existing children only get their four management console
		/// fields refreshed.
		/// </summary>
		public static NodeBase<MarketplaceConfigurationModelValueNode> Transform(NodeBase<MarketplaceConfigurationModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<MarketplaceConfigurationManagementConsoleDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<MarketplaceConfigurationModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var childModels = list.ToDictionary(o => o.Value.InternalUID, (o) => o.Value);
				MarketplaceConfigurationModel child;
				foreach (var item in dcs.Items)
				{
					if (!childModels.ContainsKey(item.InternalUID))
					{
						child = Transform(null, item);
						list.AddChildNode(new MarketplaceConfigurationModelValueNode(child));
						childModels.Add(item.InternalUID, child);
					}
					else
					{
						Transform(childModels[item.InternalUID], item);
					}
				}
			}
			return list;
		}
	}
}
