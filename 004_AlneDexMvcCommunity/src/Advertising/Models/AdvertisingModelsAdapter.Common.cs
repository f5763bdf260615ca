/*
 * Converts advertising search results and campaign query parameters in both directions, between
 * MVC view models held in tree nodes and service data contracts. The one-argument Transform
 * overloads build data contracts from models, for sending to the service. The two-argument
 * overloads load data contracts back into models, and merge contract lists into a NodeBase tree.
 * The list overloads call the single-item overloads for each element. The list merge matches
 * entries by InternalUID, so models already in the tree are updated in place rather than
 * duplicated.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.Mvc.Community.Advertising.Models
{
	public static partial class AdvertisingModelsAdapter
	{
		#region AdInstanceByCampaignIndexedSearchQueryResultSet
		/// <summary>
		/// Returns null for a null model. Otherwise each contract field is copied only when its
		/// model wrapper exists and HasValue is true, so unset fields keep the contract's default.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchQueryResultSetDataContract Transform(AdInstanceByCampaignIndexedSearchQueryResultSetModel model)
		{
			AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchQueryResultSetDataContract();
				// internal unique id
				if (model != null) dc.InternalUID = model.InternalUID;

				// Id holds a nullable value, so it is unwrapped twice. Reaching Value.Value when
				// HasValue is true but the inner value is null would throw.
				if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
				if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
				if (model.Content != null && model.Content.HasValue) dc.Content = model.Content.Value;
				if (model.TargetURL != null && model.TargetURL.HasValue) dc.TargetURL = model.TargetURL.Value;
				if (model.TargetCategory != null && model.TargetCategory.HasValue) dc.TargetCategory = model.TargetCategory.Value;
				if (model.ActivationState != null && model.ActivationState.HasValue) dc.ActivationState = model.ActivationState.Value.Value;
				if (model.FileToDisplayName != null && model.FileToDisplayName.HasValue) dc.FileToDisplayName = model.FileToDisplayName.Value;
				if (model.TargetCategoryDescription != null && model.TargetCategoryDescription.HasValue) dc.TargetCategoryDescription = model.TargetCategoryDescription.Value;
			}
			return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when the tree is null or has no child nodes. Otherwise
		/// items are added in child-node order, one per node.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchQueryResultSetDataContract> Transform(NodeBase<AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchQueryResultSetDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchQueryResultSetDataContract>();
				dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchQueryResultSetDataContract>();
				foreach (var modelNode in models.ChildNodes)
				{
					dcs.Items.Add(AdvertisingModelsAdapter.Transform(modelNode.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Loads a contract into an existing model, or into a new one when model is null. A null dc
		/// returns model unchanged, which may itself be null. This overload dereferences each
		/// wrapper property, such as model.Id, without a null check, so those wrappers must already
		/// exist on the model.
		/// </summary>
		public static AdInstanceByCampaignIndexedSearchQueryResultSetModel Transform(AdInstanceByCampaignIndexedSearchQueryResultSetModel model, AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchQueryResultSetDataContract dc)
		{          
			if (dc != null)
			{
				if (model == null)
				{
					model = new AdInstanceByCampaignIndexedSearchQueryResultSetModel();
                }
                // internal unique id
                model.InternalUID = dc.InternalUID; 

				// Setting OriginalValue to the just-loaded Value makes each field's original and
				// current values match right after loading.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Content.Value = dc.Content;
				model.Content.OriginalValue = model.Content.Value;
				model.TargetURL.Value = dc.TargetURL;
				model.TargetURL.OriginalValue = model.TargetURL.Value;
				model.TargetCategory.Value = dc.TargetCategory;
				model.TargetCategory.OriginalValue = model.TargetCategory.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				model.FileToDisplayName.Value = dc.FileToDisplayName;
				model.FileToDisplayName.OriginalValue = model.FileToDisplayName.Value;
				model.TargetCategoryDescription.Value = dc.TargetCategoryDescription;
				model.TargetCategoryDescription.OriginalValue = model.TargetCategoryDescription.Value;
			}
			return model;
		}

		/// <summary>
		/// Merges a page of contracts into the tree. A null or empty dcs leaves the list as it was,
		/// possibly null, and leaves HasMoreChildNodes untouched.
		/// </summary>
		public static NodeBase<AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode>();
				}
				// Copies the contract's more-entities flag onto the tree whenever at least one
				// contract arrives.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the current nodes by InternalUID. ToDictionary throws if two existing
				// nodes share an InternalUID.
				var existingNodesDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					AdInstanceByCampaignIndexedSearchQueryResultSetModel model;
					// Example: a tree holding UID A and contracts [A, B, B]. A's model is updated
					// in place. The first B is appended as a new node. The second B then finds B
					// in the dictionary and overwrites that model instead of adding a duplicate
					// node.
					if (!existingNodesDict.ContainsKey(dc.InternalUID))
					{
						model = AdvertisingModelsAdapter.Transform(null, dc);
						list.AddChildNode(new AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode(model));
						// Registering the new model here is what lets a repeated UID later in the
						// same batch hit the update branch.
						existingNodesDict.Add(dc.InternalUID, model);
					}
					else
					{
						AdvertisingModelsAdapter.Transform(existingNodesDict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion

		#region AdCampaignGetActiveCompaniesByTargetQueryParameters
		/// <summary>
		/// Returns null for a null model. IsSupplier and IsBuyer are copied only when their wrapper
		/// exists and has a value, unwrapping the nullable inside.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Advertising.AdCampaignGetActiveCompaniesByTargetQueryParametersDataContract Transform(AdCampaignGetActiveCompaniesByTargetQueryParametersModel model)
		{
			AlneDex.Services.Community.Contracts.Advertising.AdCampaignGetActiveCompaniesByTargetQueryParametersDataContract dc = null;
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Advertising.AdCampaignGetActiveCompaniesByTargetQueryParametersDataContract();
				// internal unique id
				if (model != null) dc.InternalUID = model.InternalUID;

				if (model.IsSupplier != null && model.IsSupplier.HasValue) dc.IsSupplier = model.IsSupplier.Value.Value;
				if (model.IsBuyer != null && model.IsBuyer.HasValue) dc.IsBuyer = model.IsBuyer.Value.Value;
			}
			return dc;
		}

		/// <summary>
		/// Returns null for a null or childless tree. Otherwise one contract is produced per child
		/// node, in order.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignGetActiveCompaniesByTargetQueryParametersDataContract> Transform(NodeBase<AdCampaignGetActiveCompaniesByTargetQueryParametersModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignGetActiveCompaniesByTargetQueryParametersDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignGetActiveCompaniesByTargetQueryParametersDataContract>();
				dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Advertising.AdCampaignGetActiveCompaniesByTargetQueryParametersDataContract>();
				foreach (var modelNode in models.ChildNodes)
				{
					dcs.Items.Add(AdvertisingModelsAdapter.Transform(modelNode.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Creates the model when it is null. Nothing happens when dc is null. Each flag's
		/// OriginalValue is set to its freshly loaded Value.
		/// </summary>
		public static AdCampaignGetActiveCompaniesByTargetQueryParametersModel Transform(AdCampaignGetActiveCompaniesByTargetQueryParametersModel model, AlneDex.Services.Community.Contracts.Advertising.AdCampaignGetActiveCompaniesByTargetQueryParametersDataContract dc)
		{          
			if (dc != null)
			{
				if (model == null)
				{
					model = new AdCampaignGetActiveCompaniesByTargetQueryParametersModel();
                }
                // internal unique id
                model.InternalUID = dc.InternalUID; 

				model.IsSupplier.Value = dc.IsSupplier;
				model.IsSupplier.OriginalValue = model.IsSupplier.Value;
				model.IsBuyer.Value = dc.IsBuyer;
				model.IsBuyer.OriginalValue = model.IsBuyer.Value;
			}
			return model;
		}

		/// <summary>
		/// Uses the same UID-keyed merge as the search result set. New UIDs are appended as nodes
		/// in contract order. Known UIDs update their existing model. Nodes absent from dcs are
		/// kept.
		/// </summary>
		public static NodeBase<AdCampaignGetActiveCompaniesByTargetQueryParametersModelValueNode> Transform(NodeBase<AdCampaignGetActiveCompaniesByTargetQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignGetActiveCompaniesByTargetQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<AdCampaignGetActiveCompaniesByTargetQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Throws if the existing tree already holds two nodes with the same InternalUID.
				var existingNodesDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					AdCampaignGetActiveCompaniesByTargetQueryParametersModel model;
					if (!existingNodesDict.ContainsKey(dc.InternalUID))
					{
						model = AdvertisingModelsAdapter.Transform(null, dc);
						list.AddChildNode(new AdCampaignGetActiveCompaniesByTargetQueryParametersModelValueNode(model));
						existingNodesDict.Add(dc.InternalUID, model);
					}
					else
					{
						// The returned model is not needed, because this overload mutates the
						// model found in the dictionary directly.
						AdvertisingModelsAdapter.Transform(existingNodesDict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion
	}
}
