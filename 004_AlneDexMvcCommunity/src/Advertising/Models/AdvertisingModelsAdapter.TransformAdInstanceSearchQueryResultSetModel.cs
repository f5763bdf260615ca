/*
 * Converts between advertising view models and service data contracts. Search-result models are
 * flattened into data contracts, and ad-zone contracts from list, create and update results are
 * merged into a tree of zone models. Each list merge builds a dictionary keyed by InternalUID from
 * the existing child nodes. A contract with an unseen InternalUID gets a new node, and one that
 * matches updates the model already in the tree. The single-zone transforms set each property's
 * Value and then copy it into OriginalValue, so both hold the loaded value.
 */
using AlneDex.Mvc.Community.Advertising.Models.TreeModel;
using AlneDex.Services.Community.Contracts.Advertising;
using System.CodeDom;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	public static partial class AdvertisingModelsAdapter
	{	
	
		#region ComplexObjectTransformation
		/// <summary>
		/// A null model returns null. Otherwise a wrapped field is copied only when its wrapper is
		/// non-null and HasValue, and every other contract property keeps its default. Id and
		/// ActivationState read Value.Value, unwrapping one level more than the other fields.
		/// </summary>
		public static AdInstanceSearchQueryResultSetDataContract Transform(AdInstanceSearchQueryResultSetModel model)
		{
			AdInstanceSearchQueryResultSetDataContract dc = null;
			if(model != null)
			{
				dc = new AdInstanceSearchQueryResultSetDataContract();
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}            
	            if(model.Id != null && model.Id.HasValue)
	            {
	            	dc.Id = model.Id.Value.Value;
	            }            
	            if(model.Name != null && model.Name.HasValue)
	            {
	            	dc.Name = model.Name.Value;
	            }            
	            if(model.Content != null && model.Content.HasValue)
	            {
	            	dc.Content = model.Content.Value;
	            }            
	            if(model.TargetURL != null && model.TargetURL.HasValue)
	            {
	            	dc.TargetURL = model.TargetURL.Value;
	            }            
	            if(model.TargetCategory != null && model.TargetCategory.HasValue)
	            {
	            	dc.TargetCategory = model.TargetCategory.Value;
	            }            
	            if(model.ActivationState != null && model.ActivationState.HasValue)
	            {
	            	dc.ActivationState = model.ActivationState.Value.Value;
	            }            
	            if(model.FileToDisplayName != null && model.FileToDisplayName.HasValue)
	            {
	            	dc.FileToDisplayName = model.FileToDisplayName.Value;
	            }            
	            if(model.TargetCategoryDescription != null && model.TargetCategoryDescription.HasValue)
	            {
	            	dc.TargetCategoryDescription = model.TargetCategoryDescription.Value;
	            }
			}
			return dc;
		}
		
		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children. Each child's
		/// Value goes through the single-item Transform above, in child order, so a child holding a
		/// null Value adds a null item.
		/// </summary>
		public static CustomListDataContract<AdInstanceSearchQueryResultSetDataContract> Transform(NodeBase<AdInstanceSearchQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<AdInstanceSearchQueryResultSetDataContract> dcs = null;
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AdInstanceSearchQueryResultSetDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdInstanceSearchQueryResultSetDataContract>();
				foreach(AdInstanceSearchQueryResultSetModelValueNode child in models.ChildNodes)
				{
					dcs.Items.Add(Transform(child.Value));
				}
			}
			return dcs;
		}
	
	
		#endregion

		#region Entity Transformations
		/// <summary>
		/// Merges one batch of zone contracts into the tree and creates the tree when list is null.
		/// When dcs is null or empty, the passed list is returned unchanged, possibly null, and
		/// HasMoreChildNodes is not touched.
		/// </summary>
		public static NodeBase<AdZoneModelValueNode> Transform(NodeBase<AdZoneModelValueNode> list, CustomListDataContract<AdZoneDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<AdZoneModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// ToDictionary throws if two existing child nodes share an InternalUID, so the
				// tree must already hold unique ids.
				var existingList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				AdZoneModel model;
				foreach(AdZoneDataContract dc in dcs.Items)
				{
					if(!existingList.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new AdZoneModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of adding a second node.
                        // Example: UIDs A, B, A on an empty tree give two nodes, and the second
                        // A's values overwrite the first A's.
                        existingList.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(existingList[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion
	
		#region Wizard Transformations
		/// <summary>
		/// A null dc returns model as given, which may be null. A null model is replaced by a new
		/// AdZoneModel, so callers must use the return value.
		/// </summary>
		public static AdZoneModel Transform(AdZoneModel model, AdZoneCreateDataContract dc)
        {
            if(dc != null)
			{
				if(model == null)
				{
					model = new AdZoneModel();
				}
				model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Width.Value = dc.Width;
                model.Width.OriginalValue = model.Width.Value;
                model.Height.Value = dc.Height;
                model.Height.OriginalValue = model.Height.Value;
                // A null AllowedTypesIds leaves the model's existing value alone. A non-null list
                // is converted to a node collection, and MarkAsSaved is called on it after the
                // value and its original are set.
                if (dc.AllowedTypesIds != null)
                {
                    model.AllowedTypesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AllowedTypesIds);
                    model.AllowedTypesIds.OriginalValue = model.AllowedTypesIds.Value;
                    model.AllowedTypesIds.MarkAsSaved();
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
			}
            return model;
        }
		
		/// <summary>
		/// Works like the entity merge above, but new and matched models go through the create
		/// overload, which fills every field except VersionNumber.
		/// </summary>
		public static NodeBase<AdZoneModelValueNode> Transform(NodeBase<AdZoneModelValueNode> list, CustomListDataContract<AdZoneCreateDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<AdZoneModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				var existingList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				AdZoneModel model;
				foreach(AdZoneCreateDataContract dc in dcs.Items)
				{
					if(!existingList.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new AdZoneModelValueNode(model));
                        existingList.Add(dc.InternalUID, model);
					}
					else
					{
						// The result is discarded because the overload writes into the model it is
						// given, so the node already in the tree is updated in place.
						Transform(existingList[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion

		#region Edit Transformations
		/// <summary>
		/// Same steps as the create overload, plus VersionNumber, which only the update contract
		/// carries.
		/// </summary>
		public static AdZoneModel Transform(AdZoneModel model, AdZoneUpdateDataContract dc)
        {
            if(dc != null)
			{
				if(model == null)
				{
					model = new AdZoneModel();
				}
				model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Width.Value = dc.Width;
                model.Width.OriginalValue = model.Width.Value;
                model.Height.Value = dc.Height;
                model.Height.OriginalValue = model.Height.Value;
                if (dc.AllowedTypesIds != null)
                {
                    model.AllowedTypesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AllowedTypesIds);
                    model.AllowedTypesIds.OriginalValue = model.AllowedTypesIds.Value;
                    model.AllowedTypesIds.MarkAsSaved();
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
            return model;
        }
		
		/// <summary>
		/// Update-contract variant of the merge. An empty or null batch returns list untouched, and
		/// matched entries are refreshed in place, including VersionNumber.
		/// </summary>
		public static NodeBase<AdZoneModelValueNode> Transform(NodeBase<AdZoneModelValueNode> list, CustomListDataContract<AdZoneUpdateDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<AdZoneModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				var existingList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				AdZoneModel model;
				foreach(AdZoneUpdateDataContract dc in dcs.Items)
				{
					if(!existingList.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new AdZoneModelValueNode(model));
                        existingList.Add(dc.InternalUID, model);
					}
					else
					{
						// The returned model is not needed, because the existing model held by the
						// node is modified directly.
						Transform(existingList[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion

	}
}
