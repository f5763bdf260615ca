/*
 * Converts event query parameters between service data contracts and MVC models, both ways for
 * email-content indexed search and only contract-to-model for the sender email address lookup.
 * Contract-to-model copies each value into a property's Value and then sets OriginalValue to it,
 * so the two match right after loading. The list overloads merge contracts into a tree of value
 * nodes keyed by InternalUID: matching models are updated in place and unseen ids become new child
 * nodes. Model-to-contract copies only properties that exist and report HasValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// Returns model unchanged, even if null, when dc is null; otherwise fills the given model
        /// or a new one. InternalUID and UniqueIdentifier are copied with no null check, unlike the
        /// search overload further down.
        /// </summary>
        public static GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModel Transform(GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModel model, GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract dc)
        {
			if(dc == null)
			{
				return model;
			}
				
			if(model == null)
			{
				model = new GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModel();
			}
			
			model.InternalUID = dc.InternalUID;
			model.UniqueIdentifier.Value = dc.UniqueIdentifier;
			// Setting OriginalValue from the just-assigned Value makes the loaded value the
			// baseline of the property.
			model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

			return model;
        }
        
		public static NodeBase<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModelValueNode> Transform(NodeBase<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModelValueNode> list, CustomListDataContract<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract> dcs)
        {
			// A null or empty contract list returns list as it was, including a null list, and
			// leaves HasMoreChildNodes untouched.
			if(dcs == null || dcs.Count <=0)
			{
				return list;
			}
			
			if(list == null)
			{
				list = new NodeBase<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModelValueNode>();
			}  
			
			// Carries the service's paging flag onto the tree so the caller can tell whether more
			// entries remain.
			list.HasMoreChildNodes = dcs.HasMoreEntities; 
			
			// Indexes the nodes already in the tree by InternalUID; ToDictionary throws if two
			// existing nodes share an id.
			Dictionary<Guid, GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModel> indexedList = list.ToDictionary(o=>o.Value.InternalUID, o=>o.Value);
			
			foreach(GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract dc in dcs.Items)
			{
				// Example: contracts with ids A, B, A on an empty tree add nodes for A and B, then
				// the second A overwrites A's model, leaving two nodes.
				if(!indexedList.ContainsKey(dc.InternalUID))
				{
					GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModel model = Transform(null, dc);
						
					list.AddChildNode(new GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModelValueNode(model));
					
					// Adding the new model to the index is what makes a repeated id later in the
					// same batch update this model rather than add a second node.
					indexedList.Add(dc.InternalUID, model);
				}
				else
				{
					// The model passed in is non-null, so Transform fills and returns that same
					// instance and the result can be ignored.
					Transform(indexedList[dc.InternalUID], dc);
				}
			}
			
			return list;
		}
	}
	
	public static partial class EventsModelsAdapter
	{
		#region EmailContentIndexedSearchQueryParametersModel
		/// <summary>
		/// Returns null for a null model; a property that is null or has no value leaves the
		/// contract field at its default.
		/// </summary>
		public static EmailContentIndexedSearchQueryParametersDataContract Transform(EmailContentIndexedSearchQueryParametersModel model)
		{
			EmailContentIndexedSearchQueryParametersDataContract dc = null;
			
			if(model != null)
			{
				dc = new EmailContentIndexedSearchQueryParametersDataContract();
				
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				
				if(model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}
				
				if(model.Description != null && model.Description.HasValue)
				{
					dc.Description = model.Description.Value;
				}
				
				if(model.TitleHTMLCode != null && model.TitleHTMLCode.HasValue)
				{
					dc.TitleHTMLCode = model.TitleHTMLCode.Value;
				}
				
				if(model.BodyHTMLCode != null && model.BodyHTMLCode.HasValue)
				{
					dc.BodyHTMLCode = model.BodyHTMLCode.Value;
				}
				
				if(model.CreateDate != null && model.CreateDate.HasValue)
				{
					dc.CreateDate = model.CreateDate.Value;
				}
				
				if(model.VersionDate != null && model.VersionDate.HasValue)
				{
					dc.VersionDate = model.VersionDate.Value;
				}
				
				if(model.Language != null && model.Language.HasValue)
				{
					dc.Language = model.Language.Value;
				}
				
				if(model.TemplateName != null && model.TemplateName.HasValue)
				{
					dc.TemplateName = model.TemplateName.Value;
				}
				
				if(model.StartIdx != null && model.StartIdx.HasValue)
				{
					dc.StartIdx = model.StartIdx.Value;
				}
				
				if(model.EndIdx != null && model.EndIdx.HasValue)
				{
					dc.EndIdx = model.EndIdx.Value;
				}
				
				if(model.OrderParam != null && model.OrderParam.HasValue)
				{
					// OrderParam's value is unwrapped twice, so the contract receives the inner
					// value rather than the wrapper.
					dc.OrderParam = model.OrderParam.Value.Value;
				}
				if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
				{
					dc.AllWords2Search =model.AllWords2Search.Value;
				}
			}
			
			return dc;	
		}
		
		
		
		/// <summary>
		/// Returns null, not an empty list, when the tree is null or has no child nodes; otherwise
		/// each child's model is converted in tree order.
		/// </summary>
		public static CustomListDataContract<EmailContentIndexedSearchQueryParametersDataContract> Transform(NodeBase<EmailContentIndexedSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<EmailContentIndexedSearchQueryParametersDataContract> dcs = null; 
			
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<EmailContentIndexedSearchQueryParametersDataContract>();
				
				dcs.Items = new CustomList<EmailContentIndexedSearchQueryParametersDataContract>();
				
				foreach(EmailContentIndexedSearchQueryParametersModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(Transform(node.Value));
				}
			}
			
			return dcs;	
		}
		
		/// <summary>
		/// Only contract fields that are not null overwrite the model, so merging a partial
		/// contract into an existing model keeps its other values.
		/// </summary>
		public static EmailContentIndexedSearchQueryParametersModel Transform(EmailContentIndexedSearchQueryParametersModel model, EmailContentIndexedSearchQueryParametersDataContract dc)
        {
			if(dc == null)
			{
				return model;
			}
				
			if(model == null)
			{
				model = new EmailContentIndexedSearchQueryParametersModel();
			}
			
			// InternalUID is copied before the other fields because the list merge keys models by
			// it.
			if(dc.InternalUID != null)
			{
				model.InternalUID = dc.InternalUID;
			}			
			if(dc.Name != null)
			{
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
			}
			

			if(dc.Description != null)
			{
				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
			}
			

			if(dc.TitleHTMLCode != null)
			{
				model.TitleHTMLCode.Value = dc.TitleHTMLCode;
				model.TitleHTMLCode.OriginalValue = model.TitleHTMLCode.Value;
			}
			

			if(dc.BodyHTMLCode != null)
			{
				model.BodyHTMLCode.Value = dc.BodyHTMLCode;
				model.BodyHTMLCode.OriginalValue = model.BodyHTMLCode.Value;
			}
			

			if(dc.CreateDate != null)
			{
				model.CreateDate.Value = dc.CreateDate;
				model.CreateDate.OriginalValue = model.CreateDate.Value;
			}
			

			if(dc.VersionDate != null)
			{
				model.VersionDate.Value = dc.VersionDate;
				model.VersionDate.OriginalValue = model.VersionDate.Value;
			}
			

			if(dc.Language != null)
			{
				model.Language.Value = dc.Language;
				model.Language.OriginalValue = model.Language.Value;
			}
			

			if(dc.TemplateName != null)
			{
				model.TemplateName.Value = dc.TemplateName;
				model.TemplateName.OriginalValue = model.TemplateName.Value;
			}
			
			
			if(dc.StartIdx != null)
			{
				model.StartIdx.Value = dc.StartIdx;
				model.StartIdx.OriginalValue = model.StartIdx.Value;
			}
			

			if(dc.EndIdx != null)
			{
				model.EndIdx.Value = dc.EndIdx;
				model.EndIdx.OriginalValue = model.EndIdx.Value;
			}
			
			
			if(dc.OrderParam != null)
			{
				model.OrderParam.Value = dc.OrderParam;
				model.OrderParam.OriginalValue = model.OrderParam.Value;
			}
			if (dc.AllWords2Search != null)
			{
				model.AllWords2Search.Value = dc.AllWords2Search;
				model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
			}
			return model;
        }
        
		/// <summary>
		/// Same merge as the lookup overload above: an empty or null input returns list as is, and
		/// new ids are appended while known ids are updated in place.
		/// </summary>
		public static NodeBase<EmailContentIndexedSearchQueryParametersModelValueNode> Transform(NodeBase<EmailContentIndexedSearchQueryParametersModelValueNode> list, CustomListDataContract<EmailContentIndexedSearchQueryParametersDataContract> dcs)
        {
			if(dcs == null || dcs.Count <=0)
			{
				return list;
			}
			
			if(list == null)
			{
				list = new NodeBase<EmailContentIndexedSearchQueryParametersModelValueNode>();
			}  
			
			list.HasMoreChildNodes = dcs.HasMoreEntities; 
			
			// As above, duplicate InternalUIDs already present in the tree make ToDictionary throw
			// before any contract is merged.
			Dictionary<Guid, EmailContentIndexedSearchQueryParametersModel> indexedList = list.ToDictionary(o=>o.Value.InternalUID, o=>o.Value);
			
			foreach(EmailContentIndexedSearchQueryParametersDataContract dc in dcs.Items)
			{
				if(!indexedList.ContainsKey(dc.InternalUID))
				{
					EmailContentIndexedSearchQueryParametersModel model = Transform(null, dc);
						
					list.AddChildNode(new EmailContentIndexedSearchQueryParametersModelValueNode(model));
					
					indexedList.Add(dc.InternalUID, model);
				}
				else
				{
					// The existing model is passed, so only its non-null contract fields change
					// and its tree node stays where it is.
					Transform(indexedList[dc.InternalUID], dc);
				}
			}
			
			return list;
		}
		#endregion
	}
}
