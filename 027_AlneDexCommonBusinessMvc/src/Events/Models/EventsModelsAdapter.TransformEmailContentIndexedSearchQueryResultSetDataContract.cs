/*
 * Maps data between service data contracts and view models for email content search results and
 * event subscription attachment properties. Inbound, a data contract is copied into a model field
 * by field, and a page of contracts is merged into an existing node tree keyed by InternalUID.
 * Outbound, an attachment property model becomes a plain, create or update contract, copying only
 * the fields that hold a value, and the list overloads convert each child node in order. Null or
 * empty input yields null, or the caller's object returned unchanged.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Definitions;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.CategorizationSystem.MetaModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// Transports the data between the service model and view object model.
    /// </summary>
    public static partial class EventsModelsAdapter
    {
		//
		// EmailContentIndexedSearchQueryResultSet
		//

		#region EmailContentIndexedSearchQueryResultSet

		public static EmailContentIndexedSearchQueryResultSetModel Transform(EmailContentIndexedSearchQueryResultSetModel model, EmailContentIndexedSearchQueryResultSetDataContract dc)
		{
			// When dc is null the model comes back exactly as passed, which is null if the caller
			// supplied none.
			if(dc != null)
			{
				if(model == null)
					model = new EmailContentIndexedSearchQueryResultSetModel();

				model.InternalUID = dc.InternalUID;
				// Each copied field gets OriginalValue equal to the value just set, so right after
				// this call Value and OriginalValue match for every field copied here.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Template.Value = dc.Template;
				model.Template.OriginalValue = model.Template.Value;
				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
				model.TitleHTMLCode.Value = dc.TitleHTMLCode;
				model.TitleHTMLCode.OriginalValue = model.TitleHTMLCode.Value;
				model.BodyHTMLCode.Value = dc.BodyHTMLCode;
				model.BodyHTMLCode.OriginalValue = model.BodyHTMLCode.Value;
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				// The dates are copied only when present, so re-transforming an existing model
				// from a contract with a null date keeps the date the model already held.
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
			}
			return model;
		}

		public static NodeBase<EmailContentIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<EmailContentIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<EmailContentIndexedSearchQueryResultSetDataContract> dcs)
		{
			// A null or empty page returns the list as given, possibly null, and leaves
			// HasMoreChildNodes untouched.
			if(dcs != null && dcs.Count>0)
			{
				if(list == null)
					list = new NodeBase<EmailContentIndexedSearchQueryResultSetModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// ToDictionary throws if two nodes already in the tree share an InternalUID, so
				// the tree must hold each InternalUID at most once.
				var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach(var dc in dcs.Items)
				{
					// For example, if the tree holds A and the page brings A and B, A's existing
					// model is overwritten in place and B is transformed and appended. Nodes
					// absent from the page stay in the tree.
					if(!existingModels.ContainsKey(dc.InternalUID))
					{
						EmailContentIndexedSearchQueryResultSetModel model = Transform(null, dc);
						list.AddChildNode(new EmailContentIndexedSearchQueryResultSetModelValueNode(model));
						// Registering the new model means a second contract with the same
						// InternalUID later in the same page updates this model instead of adding
						// a duplicate node.
						existingModels.Add(dc.InternalUID, model);
					}
					else
						Transform(existingModels[dc.InternalUID], dc);
				}
			}
			return list;
		}
        #endregion

		//
		// EventSubscriptionAttachmentProperty
		//

		#region EventSubscriptionAttachmentProperty

		public static EventSubscriptionAttachmentPropertyDataContract Transform(EventSubscriptionAttachmentPropertyModel model)
		{
			EventSubscriptionAttachmentPropertyDataContract dc = null;
			if(model != null)
			{
				dc = new EventSubscriptionAttachmentPropertyDataContract();
				if(model != null)
					dc.InternalUID = model.InternalUID;
				// Each property is copied only when its wrapper exists and HasValue is true;
				// otherwise the contract keeps its default. Type and Id read Value.Value,
				// unwrapping a nested value inside the wrapper.
				if(model.Name != null && model.Name.HasValue)
					dc.Name = model.Name.Value;
				if(model.Type != null && model.Type.HasValue)
					dc.Type = model.Type.Value.Value;
				if(model.Value != null && model.Value.HasValue)
					dc.Value = model.Value.Value;
				if(model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				if(model.EventSubscriptionAttachmentPropertiesId != null && model.EventSubscriptionAttachmentPropertiesId.HasValue)
					dc.EventSubscriptionAttachmentPropertiesId = model.EventSubscriptionAttachmentPropertiesId.Value.Value;

				// Only this plain contract receives audit data from ModelHelper.FillAuditData; the
				// create and update variants do not.
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}

		public static CustomListDataContract<EventSubscriptionAttachmentPropertyDataContract> Transform(NodeBase<EventSubscriptionAttachmentPropertyModelValueNode> models)
		{
			CustomListDataContract<EventSubscriptionAttachmentPropertyDataContract> list = null;
			// A null tree or one without children gives null rather than an empty contract list;
			// otherwise items follow ChildNodes order, one per node.
			if(models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<EventSubscriptionAttachmentPropertyDataContract>();
				list.Items = new CustomList<EventSubscriptionAttachmentPropertyDataContract>();
				foreach(EventSubscriptionAttachmentPropertyModelValueNode element in models.ChildNodes)
					list.Items.Add(Transform(element.Value));
			}
			return list;
		}

		#endregion

		#region EventSubscriptionAttachmentPropertyCreate

		/// <summary>
		/// Builds the create contract with the same field-by-field rules as the plain one, but
		/// without audit data or VersionNumber.
		/// </summary>
		public static EventSubscriptionAttachmentPropertyCreateDataContract TransformToCreate(EventSubscriptionAttachmentPropertyModel model)
		{
			EventSubscriptionAttachmentPropertyCreateDataContract dc = null;
			if(model != null)
			{
				dc = new EventSubscriptionAttachmentPropertyCreateDataContract();
				if(model != null)
					dc.InternalUID = model.InternalUID;
				if(model.Name != null && model.Name.HasValue)
					dc.Name = model.Name.Value;
				if(model.Type != null && model.Type.HasValue)
					dc.Type = model.Type.Value.Value;
				if(model.Value != null && model.Value.HasValue)
					dc.Value = model.Value.Value;
				if(model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				if(model.EventSubscriptionAttachmentPropertiesId != null && model.EventSubscriptionAttachmentPropertiesId.HasValue)
					dc.EventSubscriptionAttachmentPropertiesId = model.EventSubscriptionAttachmentPropertiesId.Value.Value;

			}
			return dc;
		}

		/// <summary>
		/// Returns null when there are no child nodes; otherwise each node is passed through
		/// TransformToCreate in ChildNodes order.
		/// </summary>
		public static CustomListDataContract<EventSubscriptionAttachmentPropertyCreateDataContract> TransformToCreate(NodeBase<EventSubscriptionAttachmentPropertyModelValueNode> models)
		{
			CustomListDataContract<EventSubscriptionAttachmentPropertyCreateDataContract> list = null;
			if(models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<EventSubscriptionAttachmentPropertyCreateDataContract>();
				list.Items = new CustomList<EventSubscriptionAttachmentPropertyCreateDataContract>();
				foreach(EventSubscriptionAttachmentPropertyModelValueNode element in models.ChildNodes)
					list.Items.Add(TransformToCreate(element.Value));
			}
			return list;
		}

		#endregion

		#region EventSubscriptionAttachmentPropertyUpdate

		/// <summary>
		/// Builds the update contract with the same copying rules as the create contract, plus
		/// VersionNumber.
		/// </summary>
		public static EventSubscriptionAttachmentPropertyUpdateDataContract TransformToUpdate(EventSubscriptionAttachmentPropertyModel model)
		{
			EventSubscriptionAttachmentPropertyUpdateDataContract dc = null;
			if(model != null)
			{
				dc = new EventSubscriptionAttachmentPropertyUpdateDataContract();
				if(model != null)
					dc.InternalUID = model.InternalUID;
				if(model.Name != null && model.Name.HasValue)
					dc.Name = model.Name.Value;
				if(model.Type != null && model.Type.HasValue)
					dc.Type = model.Type.Value.Value;
				if(model.Value != null && model.Value.HasValue)
					dc.Value = model.Value.Value;
				if(model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				if(model.EventSubscriptionAttachmentPropertiesId != null && model.EventSubscriptionAttachmentPropertiesId.HasValue)
					dc.EventSubscriptionAttachmentPropertiesId = model.EventSubscriptionAttachmentPropertiesId.Value.Value;
				// VersionNumber is copied only when present; without it the contract carries its
				// default value.
				if(model.VersionNumber != null && model.VersionNumber.HasValue)
					dc.VersionNumber = model.VersionNumber.Value.Value;

			}
			return dc;
		}

		/// <summary>
		/// Returns null when there are no child nodes; otherwise each node goes through
		/// TransformToUpdate in ChildNodes order.
		/// </summary>
		public static CustomListDataContract<EventSubscriptionAttachmentPropertyUpdateDataContract> TransformToUpdate(NodeBase<EventSubscriptionAttachmentPropertyModelValueNode> models)
		{
			CustomListDataContract<EventSubscriptionAttachmentPropertyUpdateDataContract> list = null;
			if(models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<EventSubscriptionAttachmentPropertyUpdateDataContract>();
				list.Items = new CustomList<EventSubscriptionAttachmentPropertyUpdateDataContract>();
				foreach(EventSubscriptionAttachmentPropertyModelValueNode element in models.ChildNodes)
					list.Items.Add(TransformToUpdate(element.Value));
			}
			return list;
		}

		#endregion
    }
}
