using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Common.Models
{
	public static partial class CommonModelsAdapter
		{
				///<summary>
		///                                Transform LocationDataContract into LocationModel
		///                                <para>creates new LocationModel and assigns values to it, or, updates the given model with values from the contract.</para>
		///<param name="model">
		///                                LocationModel, which is updated with values from the contract, if no model is provided,
		///                                the new LocationModel will be created 
		///</param>
		///                                <param name="dc">LocationDataContract to transform</param>
		///                                <returns>LocationModel with the property values from the given LocationDataContract (model is created if the provided model is null)</returns>
		///                            </summary>
		public static LocationModel Transform( LocationModel model, LocationDataContract dc)
		{
			// A null contract returns the given model untouched, which is null when no model was
			// passed.
			if( dc != null)
			{
				if( model == null)
				{ 
					model = new LocationModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// OriginalValue is set to the value just written, so a freshly filled field
				// compares as unchanged until the user edits it.
				model.Id.OriginalValue = model.Id.Value;
				
				// A null field in the contract leaves both Value and OriginalValue of an existing
				// model as they were, so a partial contract does not blank fields filled earlier.
				if( dc.StreetAddress != null)
				{
					model.StreetAddress.Value = dc.StreetAddress;
					model.StreetAddress.OriginalValue = model.StreetAddress.Value;
				}
				// CompanyCode, Id and UniqueIdentifier are copied without a null check, so a null
				// in the contract overwrites whatever the model held.
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				
				if( dc.ZipCode != null)
				{
					model.ZipCode.Value = dc.ZipCode;
					model.ZipCode.OriginalValue = model.ZipCode.Value;
				}
				if( dc.LatitudeDegrees != null)
				{
					model.LatitudeDegrees.Value = dc.LatitudeDegrees;
					model.LatitudeDegrees.OriginalValue = model.LatitudeDegrees.Value;
				}
				if( dc.LatitudeMinutes != null)
				{
					model.LatitudeMinutes.Value = dc.LatitudeMinutes;
					model.LatitudeMinutes.OriginalValue = model.LatitudeMinutes.Value;
				}
				if( dc.LatitudeSeconds != null)
				{
					model.LatitudeSeconds.Value = dc.LatitudeSeconds;
					model.LatitudeSeconds.OriginalValue = model.LatitudeSeconds.Value;
				}
				if( dc.LongitudeDegrees != null)
				{
					model.LongitudeDegrees.Value = dc.LongitudeDegrees;
					model.LongitudeDegrees.OriginalValue = model.LongitudeDegrees.Value;
				}
				// The longitude seconds are copied before the minutes here; each field is
				// independent, so the order has no effect.
				if( dc.LongitudeSeconds != null)
				{
					model.LongitudeSeconds.Value = dc.LongitudeSeconds;
					model.LongitudeSeconds.OriginalValue = model.LongitudeSeconds.Value;
				}
				if( dc.LongitudeMinutes != null)
				{
					model.LongitudeMinutes.Value = dc.LongitudeMinutes;
					model.LongitudeMinutes.OriginalValue = model.LongitudeMinutes.Value;
				}
				if( dc.SelectedLocationCode != null)
				{
					model.SelectedLocationCode.Value = dc.SelectedLocationCode;
					model.SelectedLocationCode.OriginalValue = model.SelectedLocationCode.Value;
				}
				if( dc.SelectedLocationVersion != null)
				{
					model.SelectedLocationVersion.Value = dc.SelectedLocationVersion;
					model.SelectedLocationVersion.OriginalValue = model.SelectedLocationVersion.Value;
				}
				if( dc.SelectedLocationNorm != null)
				{
					model.SelectedLocationNorm.Value = dc.SelectedLocationNorm;
					model.SelectedLocationNorm.OriginalValue = model.SelectedLocationNorm.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				
				// Audit fields are filled last, after all location fields have been copied.
				ModelAdapterHelper.FillModelAudit( model, dc);
			}
			return model;
		}
		
				///<summary>
		///                                Transform a list of LocationDataContract into a Node of LocationModel
		///                                <para>if the list is null or empty, nothing happens with the provided param "list"</para>
		///                                <para>creates new LocationModel and assigns values to it for each new LocationDataContract, and updates the existing LocationModel otherwise</para>
		///                                <para>adds a new child node for each new LocationModel created</para>
		///                                <para>HasMoreChildNodes value is set from whether more LocationDataContracts are available</para>
		///<param name="list">
		///                                Node, which is updated with new values, if no Node is provided,
		///                                the new Node will be created 
		///</param>
		///                                <param name="dcs">List of LocationDataContracts to transform</param>
		///                                <returns>Node with the property values from the given LocationDataContract (if the provided node is null, new Node is created)</returns>
		///                            </summary>
		public static NodeBase<LocationModelValueNode> Transform( NodeBase<LocationModelValueNode> list, CustomListDataContract<LocationDataContract> dcs)
		{
			// On a null or empty batch the node is returned unchanged, even when it is null, and
			// HasMoreChildNodes keeps its previous value.
			if( dcs != null && dcs.Count> 0)
			{
				if( list == null)
				{
					list = new NodeBase<LocationModelValueNode>();
				}
				// This takes the paging flag of the latest batch only, so a later batch with
				// HasMoreEntities false clears a flag set by an earlier one.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// Keys come from the InternalUID of the entries already in the node, so a contract
				// whose InternalUID is already in the node updates that model in place and never
				// adds a second child. ToDictionary throws if two existing children share an
				// InternalUID.
				Dictionary<System.Guid, LocationModel> existingRecords = list.ToDictionary( o => o.Value.InternalUID, o => o.Value);
				LocationModel locationModel;
				foreach( var dc in dcs.Items)
				{
					if( !existingRecords.ContainsKey( dc.InternalUID))
					{
						locationModel = Transform( null, dc);
						list.AddChildNode( new LocationModelValueNode( locationModel));
						// The new model is recorded at once, so a repeated InternalUID later in
						// the same batch updates this model and does not add another child.
						existingRecords.Add( dc.InternalUID, locationModel);
					}
					else
					{
						// The model is updated in place through the reference held by its node, so
						// the return value is not needed here.
						Transform( existingRecords[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		
		///<summary>
		///                                Transform LocationContractNoticeViewDataContract into LocationModel
		///                                <para>creates new LocationModel and assigns values to it, or, updates the given model with values from the contract.</para>
		///<param name="model">
		///                                LocationModel, which is updated with values from the contract, if no model is provided,
		///                                the new LocationModel will be created 
		///</param>
		///                                <param name="dc">LocationContractNoticeViewDataContract to transform</param>
		///                                <returns>LocationModel with the property values from the given LocationContractNoticeViewDataContract (model is created if the provided model is null)</returns>
		///                            </summary>
		public static LocationModel Transform( LocationModel model, LocationContractNoticeViewDataContract dc)
		{
			// A null contract returns the given model untouched, which may be null.
			if( dc != null)
			{
				if( model == null)
				{ 
					model = new LocationModel();
				}
				// This contract fills only the location-code and coordinate fields. Id,
				// CompanyCode, version, norm and audit fields of an existing model keep their
				// values.
				model.InternalUID = dc.InternalUID;
				// UniqueIdentifier is copied even when null, while the fields below are copied
				// only when they are set.
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				if( dc.SelectedLocationCode != null)
				{
					model.SelectedLocationCode.Value = dc.SelectedLocationCode;
					model.SelectedLocationCode.OriginalValue = model.SelectedLocationCode.Value;
				}
				if( dc.StreetAddress != null)
				{
					model.StreetAddress.Value = dc.StreetAddress;
					model.StreetAddress.OriginalValue = model.StreetAddress.Value;
				}
				if( dc.ZipCode != null)
				{
					model.ZipCode.Value = dc.ZipCode;
					model.ZipCode.OriginalValue = model.ZipCode.Value;
				}
				if( dc.LatitudeDegrees != null)
				{
					model.LatitudeDegrees.Value = dc.LatitudeDegrees;
					model.LatitudeDegrees.OriginalValue = model.LatitudeDegrees.Value;
				}
				if( dc.LatitudeMinutes != null)
				{
					model.LatitudeMinutes.Value = dc.LatitudeMinutes;
					model.LatitudeMinutes.OriginalValue = model.LatitudeMinutes.Value;
				}
				if( dc.LatitudeSeconds != null)
				{
					model.LatitudeSeconds.Value = dc.LatitudeSeconds;
					model.LatitudeSeconds.OriginalValue = model.LatitudeSeconds.Value;
				}
				if( dc.LongitudeDegrees != null)
				{
					model.LongitudeDegrees.Value = dc.LongitudeDegrees;
					model.LongitudeDegrees.OriginalValue = model.LongitudeDegrees.Value;
				}
				if( dc.LongitudeSeconds != null)
				{
					model.LongitudeSeconds.Value = dc.LongitudeSeconds;
					model.LongitudeSeconds.OriginalValue = model.LongitudeSeconds.Value;
				}
				if( dc.LongitudeMinutes != null)
				{
					model.LongitudeMinutes.Value = dc.LongitudeMinutes;
					model.LongitudeMinutes.OriginalValue = model.LongitudeMinutes.Value;
				}
			}
			return model;
		}
		
				///<summary>
		///                                Transform a list of LocationContractNoticeViewDataContract into a Node of LocationModel
		///                                <para>if the list is null or empty, nothing happens with the provided param "list"</para>
		///                                <para>creates new LocationModel and assigns values to it for each new LocationContractNoticeViewDataContract, and updates the existing LocationModel otherwise</para>
		///                                <para>adds a new child node for each new LocationModel created</para>
		///                                <para>HasMoreChildNodes value is set from whether more LocationContractNoticeViewDataContracts are available</para>
		///<param name="list">
		///                                Node, which is updated with new values, if no Node is provided,
		///                                the new Node will be created 
		///</param>
		///                                <param name="dcs">List of LocationContractNoticeViewDataContracts to transform</param>
		///                                <returns>Node with the property values from the given LocationContractNoticeViewDataContract (if the provided node is null, new Node is created)</returns>
		///                            </summary>
		public static NodeBase<LocationModelValueNode> Transform( NodeBase<LocationModelValueNode> list, CustomListDataContract<LocationContractNoticeViewDataContract> dcs)
		{
			// A null or empty batch leaves the node and its HasMoreChildNodes flag untouched and
			// may return null.
			if( dcs != null && dcs.Count> 0)
			{
				if( list == null)
				{
					list = new NodeBase<LocationModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// Same merge rule as the LocationDataContract overload: entries are matched on
				// InternalUID, new ones are appended as child nodes and existing ones are updated
				// in place.
				Dictionary<System.Guid, LocationModel> existingRecords = list.ToDictionary( o => o.Value.InternalUID, o => o.Value);
				LocationModel locationModel;
				foreach( var dc in dcs.Items)
				{
					if( !existingRecords.ContainsKey( dc.InternalUID))
					{
						locationModel = Transform( null, dc);
						list.AddChildNode( new LocationModelValueNode( locationModel));
						existingRecords.Add( dc.InternalUID, locationModel);
					}
					else
					{
						Transform( existingRecords[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	}
}
