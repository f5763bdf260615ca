/*
 * Converts video tutorial search-by-portals query parameters and result sets between tree-model
 * view models and service data contracts. Going from model to contract, a field is copied only
 * when its value node exists and holds a value; otherwise the contract keeps its default. Going
 * from contract to model, each copied field also has its OriginalValue set to the same value, so
 * the loaded data becomes the baseline. The list overloads call the single-item overloads for each
 * element, and the parameter list merge matches items by InternalUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Videotutorial;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	/// <summary>
	/// This class responsible for the basic transformation of the ViewModels into a DataContract and back 
	/// for the Model type: VideoTutorial
	/// </summary>	
	public static partial class VideotutorialModelsAdapter
	{
				/// <summary>
		/// This method responsible for converting the VideoTutorialByPortalsSearchQueryParametersModel model entity object 
		/// into a VideoTutorialByPortalsSearchQueryParameters object
		/// </summary>
		public static VideoTutorialByPortalsSearchQueryParametersDataContract Transform(VideoTutorialByPortalsSearchQueryParametersModel model)
		{
			// A null model yields a null contract rather than an empty one.
			VideoTutorialByPortalsSearchQueryParametersDataContract dc = null;
			if(model != null)
			{
				dc = new VideoTutorialByPortalsSearchQueryParametersDataContract();
				#region Transform Id
				if(model != null)
				{				
					// InternalUID is always carried over, because the contract-to-model list merge
					// relies on it to find the matching model.
					dc.InternalUID = model.InternalUID;
				}
				#endregion
	
				#region Transform Message
				// Both checks are needed: the node itself may be absent, or present but unset, and
				// in either case the contract field is left at its default.
				if(model.Message != null && model.Message.HasValue)
				{
		            
				  dc.Message = model.Message.Value;  
				}
				#endregion
	
				#region Transform PageId
				if(model.PageId != null && model.PageId.HasValue)
				{
		            
				  dc.PageId = model.PageId.Value;  
				}
				#endregion
	
				#region Transform Description
				if(model.Description != null && model.Description.HasValue)
				{
		            
				  dc.Description = model.Description.Value;  
				}
				#endregion
	
				#region Transform State
				if(model.State != null && model.State.HasValue)
				{
				  dc.State = model.State.Value;
				}			
				#endregion
	
				#region Transform Portals
				if(model.Portals != null && model.Portals.HasValue)
				{
		            
				  // The portal tree is flattened into a plain string list for the contract.
				  dc.Portals = new StringListDataRecord(model.Portals.ToValueList());
				}			
				#endregion
	
				#region Transform CheckPortals
				if(model.CheckPortals != null && model.CheckPortals.HasValue)
				{
		            
				  dc.CheckPortals = model.CheckPortals.Value;  
				}
				#endregion
	
				#region Transform Language
				if(model.Language != null && model.Language.HasValue)
				{
		            
				  dc.Language = model.Language.Value;  
				}
				#endregion
	
			}
			return dc;
		}
		
		/// <summary>
		/// This method responsible for converting the VideoTutorialByPortalsSearchQueryParametersModel models list entity objects 
		/// into a CustomList(VideoTutorialByPortalsSearchQueryParameters) object
		/// </summary>
		public static CustomListDataContract<VideoTutorialByPortalsSearchQueryParametersDataContract> Transform(NodeBase<VideoTutorialByPortalsSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<VideoTutorialByPortalsSearchQueryParametersDataContract> dcs = null;
			
			// A null tree or one without children gives null, not an empty list; otherwise items
			// keep the child order.
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<VideoTutorialByPortalsSearchQueryParametersDataContract>();
				dcs.Items = new CustomList<VideoTutorialByPortalsSearchQueryParametersDataContract>();
				foreach(VideoTutorialByPortalsSearchQueryParametersModelValueNode valueNode in models.ChildNodes)
				{
					// A child whose Value is null adds a null entry, since the single overload
					// returns null for it.
					dcs.Items.Add(Transform(valueNode.Value));
				}				
			}
			return dcs;   
		}
		
		/// <summary>
		/// This method responsible for converting the VideoTutorialByPortalsSearchQueryParameters object 
		/// into a VideoTutorialByPortalsSearchQueryParametersModel models list entity object
		/// </summary>
		public static VideoTutorialByPortalsSearchQueryParametersModel Transform(VideoTutorialByPortalsSearchQueryParametersModel model, VideoTutorialByPortalsSearchQueryParametersDataContract dc)
		{
			// With a null contract the passed model is returned untouched, which may be null.
			if(dc != null)
			{
				if(model == null)
				{
					// A new model is built only when none is supplied; otherwise the caller's
					// model is updated in place and keeps any fields the contract does not set.
					model = new VideoTutorialByPortalsSearchQueryParametersModel();
				}			
				#region Transform Id
				model.InternalUID = dc.InternalUID;
				#endregion
	
				#region Transform Message				
				if(dc.Message != null)
				{					
					model.Message.Value = dc.Message;
					// Setting OriginalValue to the value just loaded makes the field read as
					// unchanged relative to the service data.
					model.Message.OriginalValue = model.Message.Value;				
				}
				
				#endregion
	
				#region Transform PageId				
				if(dc.PageId != null)
				{					
					model.PageId.Value = dc.PageId;
					model.PageId.OriginalValue = model.PageId.Value;				
				}
				
				#endregion
	
				#region Transform Description				
				if(dc.Description != null)
				{					
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;				
				}
				
				#endregion
	
				#region Transform State				
				// State is tested with HasValue rather than a null check, as the contract exposes
				// it as a nullable value.
				if(dc.State.HasValue)
				{					
					model.State.Value = dc.State;
					model.State.OriginalValue = model.State.Value;				
				}
				
				#endregion
	
				#region Transform Portals				
				// A null or empty portal list leaves the model's existing portals as they were
				// instead of clearing them.
				if(dc.Portals != null && dc.Portals.Count > 0)
				{					
					// A fresh node tree replaces any earlier portals, and each string becomes its
					// own StringValueNode child.
					model.Portals.Value = new NodeBase<StringValueNode>();					
					model.Portals.OriginalValue = model.Portals.Value;					
					foreach(string value in dc.Portals)
					{
						model.Portals.Value.AddChildNode(new StringValueNode(value));                        
					}
				}			
				#endregion
	
				#region Transform CheckPortals				
				if(dc.CheckPortals != null)
				{					
					model.CheckPortals.Value = dc.CheckPortals;
					model.CheckPortals.OriginalValue = model.CheckPortals.Value;				
				}
				
				#endregion
	
				#region Transform Language				
				if(dc.Language != null)
				{					
					model.Language.Value = dc.Language;
					model.Language.OriginalValue = model.Language.Value;				
				}
				
				#endregion
	
			}
			return model;
		}

		/// <summary>
		/// This method responsible for converting the VideoTutorialByPortalsSearchQueryParameters object list 
		/// into a VideoTutorialByPortalsSearchQueryParametersModel object list
		/// </summary>
		public static NodeBase<VideoTutorialByPortalsSearchQueryParametersModelValueNode> Transform(NodeBase<VideoTutorialByPortalsSearchQueryParametersModelValueNode> list, CustomListDataContract<VideoTutorialByPortalsSearchQueryParametersDataContract> dcs)
		{
			// A null or empty contract list returns the tree as passed, possibly null, and leaves
			// HasMoreChildNodes unchanged.
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<VideoTutorialByPortalsSearchQueryParametersModelValueNode>();	
				}							
				// Carries the service's paging flag, saying whether more entities exist beyond
				// this batch.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
			
				// Indexes the models already in the tree by InternalUID so that incoming contracts
				// update them instead of duplicating them; ToDictionary throws if two existing
				// nodes share a UID.
				Dictionary<Guid, VideoTutorialByPortalsSearchQueryParametersModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(VideoTutorialByPortalsSearchQueryParametersDataContract dc in dcs.Items)					
				{
					if(!models.ContainsKey(dc.InternalUID))
					{							
						VideoTutorialByPortalsSearchQueryParametersModel model = Transform(null,dc);
						list.AddChildNode(new VideoTutorialByPortalsSearchQueryParametersModelValueNode(model));
						// Registering the new model means a later contract with the same UID in
						// this batch updates it. For example, UIDs A, B, A on an empty tree give
						// two nodes, and the second A overwrites the first A's fields.
						models.Add(dc.InternalUID,model);
					}
					else
					{
						// The existing model is updated in place, so its node keeps its position
						// in the tree.
						Transform(models[dc.InternalUID],dc);
					}	
				}
			}
			return list;         
		}

						/// <summary>
		/// This method responsible for converting the VideoTutorialByPortalsSearchQueryResultSetModel model entity object 
		/// into a VideoTutorialByPortalsSearchQueryResultSet object
		/// </summary>
		public static VideoTutorialByPortalsSearchQueryResultSetDataContract Transform(VideoTutorialByPortalsSearchQueryResultSetModel model)
		{
			VideoTutorialByPortalsSearchQueryResultSetDataContract dc = null;
			if(model != null)
			{
				dc = new VideoTutorialByPortalsSearchQueryResultSetDataContract();
				#region Transform Id
				if(model != null)
				{				
					dc.InternalUID = model.InternalUID;
				}
				#endregion
	
				#region Transform Id
				// The node holds a nullable value, so Id.Value.Value unwraps that value for the
				// contract field.
				if(model.Id != null && model.Id.HasValue)
				{
		            
				  dc.Id = model.Id.Value.Value;  
				}
				#endregion
	
			}
			return dc;
		}
		
		/// <summary>
		/// This method responsible for converting the VideoTutorialByPortalsSearchQueryResultSetModel models list entity objects 
		/// into a CustomList(VideoTutorialByPortalsSearchQueryResultSet) object
		/// </summary>
		public static CustomListDataContract<VideoTutorialByPortalsSearchQueryResultSetDataContract> Transform(NodeBase<VideoTutorialByPortalsSearchQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<VideoTutorialByPortalsSearchQueryResultSetDataContract> dcs = null;
			
			// As with the parameters list, an absent or childless tree gives null instead of an
			// empty list.
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<VideoTutorialByPortalsSearchQueryResultSetDataContract>();
				dcs.Items = new CustomList<VideoTutorialByPortalsSearchQueryResultSetDataContract>();
				foreach(VideoTutorialByPortalsSearchQueryResultSetModelValueNode valueNode in models.ChildNodes)
				{
					dcs.Items.Add(Transform(valueNode.Value));
				}				
			}
			return dcs;   
		}
		
		/// <summary>
		/// This method responsible for converting the VideoTutorialByPortalsSearchQueryResultSet object 
		/// into a VideoTutorialByPortalsSearchQueryResultSetModel models list entity object
		/// </summary>
		public static VideoTutorialByPortalsSearchQueryResultSetModel Transform(VideoTutorialByPortalsSearchQueryResultSetModel model, VideoTutorialByPortalsSearchQueryResultSetDataContract dc)
		{
			if(dc != null)
			{
				if(model == null)
				{
					model = new VideoTutorialByPortalsSearchQueryResultSetModel();
				}			
				#region Transform Id
				model.InternalUID = dc.InternalUID;
				#endregion
	
				#region Transform Id				
				// Unlike the parameter fields, Id is copied without a check, and OriginalValue is
				// set to match it.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;				
				#endregion
	
			}
			return model;
		}
	}
}
