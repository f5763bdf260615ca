/*
 * Converts event subscription attachment property data contracts (read, create and update
 * variants) into MVC models and tree nodes, and converts email template models back into data
 * contracts. Each single-item Transform fills a given model, or a new one, and sets every field's
 * Value and OriginalValue to the same contract value. The list overloads merge a
 * CustomListDataContract into a NodeBase by InternalUID, calling the single-item overload of the
 * same contract type for each item. The email template direction copies only the model fields that
 * hold a value, then fills audit data.
 */
using AlneDex.CategorizationSystem.MetaModel.Mvc.Models;
using AlneDex.CommonBusiness.Services.Mvc.Resources;
using AlneDex.ReferenceData.Services.Mvc.Models;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Services.Mvc.Models;
using Fenlalio.ReferenceData.Services.Mvc.Resources;
using Fenlalio.Translator.Services.Mvc.Models;
using Fenlalio.Translator.Services.Mvc.Resources;
using Fenlalio.CommonLibrary.SOA.Helpers;
using Fenlalio.CommonLibrary.SOA.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.ReferenceData.Services.Mvc.Models;
using AlneDex.ReferenceData.Services.Mvc.Resources;
using AlneDex.CommonBusiness.Services.Contracts.Person;
using AlneDex.CommonBusiness.Services.Contracts.User;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Organization;
using AlneDex.Common;
using AlneDex.CategorizationSystem.MetaModel.Mvc.Resources;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.Common.Helpers;

using Generated = AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using Services = AlneDex.CommonBusiness.Services.Contracts.Events;
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	public static partial class EventsModelsAdapter
	{
		#region EventSubscriptionAttachmentPropertyModel    
		/// <summary>
		/// Copies a read contract onto a model and returns it, creating the model when none is
		/// given, so callers can either refresh an existing model or build a new one.
		/// </summary>
		public static EventSubscriptionAttachmentPropertyModel Transform(EventSubscriptionAttachmentPropertyModel model, AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentPropertyDataContract dc)
		{
			// A null contract leaves the model untouched, so the result is whatever was passed in,
			// possibly null.
			if (dc != null)
			{
				if (model == null)
				{
					model = new EventSubscriptionAttachmentPropertyModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// OriginalValue is taken from Value after it is set, so both hold the contract
				// value and the field shows no difference between them right after loading.
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				model.Value.Value = dc.Value;
				model.Value.OriginalValue = model.Value.Value;
				model.EventSubscriptionAttachmentPropertiesId.Value = dc.EventSubscriptionAttachmentPropertiesId;
				model.EventSubscriptionAttachmentPropertiesId.OriginalValue = model.EventSubscriptionAttachmentPropertiesId.Value;
				// Only this read overload fills audit fields; the create and update overloads do
				// not call FillModelAudit.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		#endregion EventSubscriptionAttachmentPropertyModel
		#region NodeBase<EventSubscriptionAttachmentPropertyModelValueNode>   
		/// <summary>
		/// Merges a page of read contracts into a node list, updating children whose InternalUID is
		/// already present and appending new value nodes for the rest.
		/// </summary>
		public static NodeBase<EventSubscriptionAttachmentPropertyModelValueNode> Transform(NodeBase<EventSubscriptionAttachmentPropertyModelValueNode> list, CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentPropertyDataContract> dcs)
		{
			// A null or empty contract list returns the list unchanged, possibly null, and leaves
			// HasMoreChildNodes as it was.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<EventSubscriptionAttachmentPropertyModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The lookup is built from the current children, and ToDictionary throws if two
				// existing children share an InternalUID.
				var tempDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				EventSubscriptionAttachmentPropertyModel model;
				foreach (var dc in dcs.Items)
				{
					if (!tempDictionary.ContainsKey(dc.InternalUID))
					{
						// Passing null makes the single-item overload build a new model.
						model = Transform(null, dc);
						list.AddChildNode(new EventSubscriptionAttachmentPropertyModelValueNode(model));
						// Recording the new model means a later item with the same InternalUID
						// updates it instead of adding a second node; for items A, B, A the list
						// gains two nodes and A ends with the values of the last A.
						tempDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// The existing model is changed in place, so its node keeps its position
						// in the list.
						Transform(tempDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion NodeBase<EventSubscriptionAttachmentPropertyModelValueNode>
		#region EventSubscriptionAttachmentPropertyModel    
		/// <summary>
		/// Same copying as the read overload but from a create contract, without audit fields.
		/// </summary>
		public static EventSubscriptionAttachmentPropertyModel Transform(EventSubscriptionAttachmentPropertyModel model, AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentPropertyCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new EventSubscriptionAttachmentPropertyModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				model.Value.Value = dc.Value;
				model.Value.OriginalValue = model.Value.Value;
				model.EventSubscriptionAttachmentPropertiesId.Value = dc.EventSubscriptionAttachmentPropertiesId;
				model.EventSubscriptionAttachmentPropertiesId.OriginalValue = model.EventSubscriptionAttachmentPropertiesId.Value;
			}
			return model;
		}
		#endregion EventSubscriptionAttachmentPropertyModel
		#region NodeBase<EventSubscriptionAttachmentPropertyModelValueNode>   
		/// <summary>
		/// Same merge as the read-contract list overload, using the create-contract item overload
		/// for each entry.
		/// </summary>
		public static NodeBase<EventSubscriptionAttachmentPropertyModelValueNode> Transform(NodeBase<EventSubscriptionAttachmentPropertyModelValueNode> list, CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentPropertyCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<EventSubscriptionAttachmentPropertyModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var tempDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				EventSubscriptionAttachmentPropertyModel model;
				foreach (var dc in dcs.Items)
				{
					if (!tempDictionary.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new EventSubscriptionAttachmentPropertyModelValueNode(model));
						tempDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(tempDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion NodeBase<EventSubscriptionAttachmentPropertyModelValueNode>
		#region EventSubscriptionAttachmentPropertyModel    
		/// <summary>
		/// Same copying as the other overloads, plus VersionNumber, which only this update contract
		/// carries here.
		/// </summary>
		public static EventSubscriptionAttachmentPropertyModel Transform(EventSubscriptionAttachmentPropertyModel model, AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentPropertyUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new EventSubscriptionAttachmentPropertyModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				model.Value.Value = dc.Value;
				model.Value.OriginalValue = model.Value.Value;
				model.EventSubscriptionAttachmentPropertiesId.Value = dc.EventSubscriptionAttachmentPropertiesId;
				model.EventSubscriptionAttachmentPropertiesId.OriginalValue = model.EventSubscriptionAttachmentPropertiesId.Value;
				// VersionNumber gets matching Value and OriginalValue like the other fields.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}
		#endregion EventSubscriptionAttachmentPropertyModel
		#region NodeBase<EventSubscriptionAttachmentPropertyModelValueNode>   
		/// <summary>
		/// Same merge as the other list overloads, using the update-contract item overload, so
		/// merged models also get VersionNumber.
		/// </summary>
		public static NodeBase<EventSubscriptionAttachmentPropertyModelValueNode> Transform(NodeBase<EventSubscriptionAttachmentPropertyModelValueNode> list, CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentPropertyUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<EventSubscriptionAttachmentPropertyModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var tempDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				EventSubscriptionAttachmentPropertyModel model;
				foreach (var dc in dcs.Items)
				{
					if (!tempDictionary.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new EventSubscriptionAttachmentPropertyModelValueNode(model));
						tempDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(tempDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion NodeBase<EventSubscriptionAttachmentPropertyModelValueNode>
		#region EmailTemplateDataContract

        /// <summary>
        /// Builds a new email template contract from a model, or returns null for a null model; it
        /// never reuses an existing contract.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateDataContract Transform(EmailTemplateModel model)
        {
            Services.Contracts.Events.EmailTemplateDataContract dc = null;

            if (model != null)
            {
				dc = new Services.Contracts.Events.EmailTemplateDataContract();
				
				    
				if(model != null)
                {
                    
                    dc.InternalUID = model.InternalUID;	
                }     
				    
                // Each field is copied only when its wrapper exists and HasValue is true, so
                // missing fields keep the contract's default values.
                if(model.Name != null && model.Name.HasValue)
                {
                    
                    dc.Name = model.Name.Value;	
                }    
				    
                if(model.Description != null && model.Description.HasValue)
                {
                    
                    dc.Description = model.Description.Value;	
                }    
				    
                if(model.HTMLCode != null && model.HTMLCode.HasValue)
                {
                    // HTMLCode becomes a new collection with one entry per language and value
                    // returned by GetAllValues, keeping each language paired with its text.
                    dc.HTMLCode = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var value in model.HTMLCode.GetAllValues())
                    {
                        dc.HTMLCode.Add(new MultiLanguageDataContractValue<string>() { Language = value.Language, Value = value.Value });
                    }
                }	
				    
                if(model.Id != null && model.Id.HasValue)
                {
                    
                    // Id's Value is itself unwrapped with a second .Value, so the model holds a
                    // nullable id while the contract takes the plain value.
                    dc.Id = model.Id.Value.Value;	
                }    
				    
                if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    
                    dc.DefaultLanguage = model.DefaultLanguage.Value;	
                }    
				
				// Audit data is filled after the regular fields.
				Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
			}
            return dc;
        }

        /// <summary>
        /// Converts every child node of an email template tree into a contract list, in child
        /// order.
        /// </summary>
        public static CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateDataContract> Transform(NodeBase<EmailTemplateModelValueNode> models)
        {
            CustomListDataContract<Services.Contracts.Events.EmailTemplateDataContract> dcs = null;

            // A null tree or one without children returns null rather than an empty list, so
            // callers must check for null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<Services.Contracts.Events.EmailTemplateDataContract>();
                // Items is set explicitly, so Add below has a collection to add to.
                dcs.Items = new CustomList<Services.Contracts.Events.EmailTemplateDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // Each child's model goes through the single-item overload, so a child whose
                    // Value is null adds a null entry.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

		#endregion EmailTemplateDataContract

	}
}
