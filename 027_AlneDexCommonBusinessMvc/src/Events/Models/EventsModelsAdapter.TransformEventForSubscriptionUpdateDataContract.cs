/*
 * Converts between tree-node view models and service data contracts for event subscription
 * updates, email content HTML query results, email template HTML query parameters and custom
 * recipient owners. Model-to-contract overloads copy only the fields whose wrapper is non-null and
 * reports a value, and return null for a null model. Contract-to-model overloads create the model
 * when none is passed, then set each field's Value and OriginalValue together so it starts out
 * unchanged. List overloads either convert every child node to a contract list, or merge a
 * contract list into an existing node tree, matching items by InternalUID.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Events;
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// Adapter class of models later used in a web context.
	/// Use transform methods to convert from model to data contact.
	/// </summary>
	public static partial class EventsModelsAdapter
	{
		/// <summary>
		/// Merges incoming contracts into the node list, updating matched models in place and
		/// appending new ones. For example, if the list holds A and B and dcs holds B and C, then B
		/// is updated, C is added, and the result is A, B, C. A null or empty dcs returns the list
		/// untouched, even when it is null.
		/// </summary>
		public static NodeBase<EventForSubscriptionModelValueNode> Transform(NodeBase<EventForSubscriptionModelValueNode> list, CustomListDataContract<EventForSubscriptionUpdateDataContract> dcs)
		{
			if (dcs == null || dcs.Count <= 0)
			{
				return list;
			}

			if (list == null)
			{
				list = new NodeBase<EventForSubscriptionModelValueNode>();
			}

			// Overwrites any earlier paging flag, so it reflects only the latest batch.
			list.HasMoreChildNodes = dcs.HasMoreEntities;

			// Existing nodes must have distinct InternalUID values, or ToDictionary throws
			// ArgumentException.
			Dictionary<Guid, EventForSubscriptionModel> imap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

			EventForSubscriptionModel m;
			foreach (EventForSubscriptionUpdateDataContract dc in dcs.Items)
			{
				if (!imap.ContainsKey(dc.InternalUID))
				{
					m = Transform(null, dc);
					list.AddChildNode(new EventForSubscriptionModelValueNode(m));
					// Recording the new model lets a repeated InternalUID later in the same batch
					// update this model rather than add a second node.
					imap.Add(dc.InternalUID, m);
				}
				else
				{
					// The return value is not needed because the mapped model instance is changed
					// in place and is already in the tree.
					Transform(imap[dc.InternalUID], dc);
				}
			}
			return list;
		}

		/// <summary>
		/// Fields without a value are skipped, so the contract keeps its defaults for them.
		/// </summary>
		public static EmailContentGetHtmlCodeByIdQueryResultSetDataContract Transform(EmailContentGetHtmlCodeByIdQueryResultSetModel model)
		{
			EmailContentGetHtmlCodeByIdQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new EmailContentGetHtmlCodeByIdQueryResultSetDataContract();

				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					// Id is unwrapped twice, first from the field wrapper and then from the value
					// it holds.
					dc.Id = model.Id.Value.Value;
				}
				if (model.BodyHTMLCode != null && model.BodyHTMLCode.HasValue)
				{
					dc.BodyHTMLCode = model.BodyHTMLCode.Value;
				}
				if (model.TitleHTMLCode != null && model.TitleHTMLCode.HasValue)
				{
					dc.TitleHTMLCode = model.TitleHTMLCode.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// A null or childless node returns null, not an empty list. Contracts follow the order of
		/// ChildNodes.
		/// </summary>
		public static CustomListDataContract<EmailContentGetHtmlCodeByIdQueryResultSetDataContract> Transform(NodeBase<EmailContentGetHtmlCodeByIdQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<EmailContentGetHtmlCodeByIdQueryResultSetDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<EmailContentGetHtmlCodeByIdQueryResultSetDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EmailContentGetHtmlCodeByIdQueryResultSetDataContract>();
				foreach (EmailContentGetHtmlCodeByIdQueryResultSetModelValueNode item in models.ChildNodes)
				{
					dcs.Items.Add(Transform(item.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// The model's field wrappers are dereferenced without checks, so they must already exist
		/// on any model passed in or newly constructed.
		/// </summary>
		public static EmailContentGetHtmlCodeByIdQueryResultSetModel Transform(EmailContentGetHtmlCodeByIdQueryResultSetModel model, EmailContentGetHtmlCodeByIdQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new EmailContentGetHtmlCodeByIdQueryResultSetModel();
				}

				model.InternalUID = dc.InternalUID;

				// Values are copied without a null check, so a missing contract value clears the
				// model field. Setting OriginalValue to the same value marks the field as
				// unchanged.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				
				model.BodyHTMLCode.Value = dc.BodyHTMLCode;
				model.BodyHTMLCode.OriginalValue = model.BodyHTMLCode.Value;
				
				model.TitleHTMLCode.Value = dc.TitleHTMLCode;
				model.TitleHTMLCode.OriginalValue = model.TitleHTMLCode.Value;
			}
			return model;
		}

		/// <summary>
		/// Same merge as the event subscription overload: match by InternalUID, update hits in
		/// place, and append misses while recording them in imap.
		/// </summary>
		public static NodeBase<EmailContentGetHtmlCodeByIdQueryResultSetModelValueNode> Transform(NodeBase<EmailContentGetHtmlCodeByIdQueryResultSetModelValueNode> list, CustomListDataContract<EmailContentGetHtmlCodeByIdQueryResultSetDataContract> dcs)
		{
			if (dcs == null || dcs.Count <= 0)
			{
				return list;
			}

			if (list == null)
			{
				list = new NodeBase<EmailContentGetHtmlCodeByIdQueryResultSetModelValueNode>();
			}

			list.HasMoreChildNodes = dcs.HasMoreEntities;

			Dictionary<Guid, EmailContentGetHtmlCodeByIdQueryResultSetModel> imap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

			EmailContentGetHtmlCodeByIdQueryResultSetModel m;
			foreach (EmailContentGetHtmlCodeByIdQueryResultSetDataContract dc in dcs.Items)
			{
				if (!imap.ContainsKey(dc.InternalUID))
				{
					m = Transform(null, dc);
					list.AddChildNode(new EmailContentGetHtmlCodeByIdQueryResultSetModelValueNode(m));
					imap.Add(dc.InternalUID, m);
				}
				else
				{
					Transform(imap[dc.InternalUID], dc);
				}
			}
			return list;
		}

		/// <summary>
		/// Unlike the result-set overload, Id here is copied with a single unwrap.
		/// </summary>
		public static EmailTemplateGetHtmlCodeByIdQueryParametersDataContract Transform(EmailTemplateGetHtmlCodeByIdQueryParametersModel model)
		{
			EmailTemplateGetHtmlCodeByIdQueryParametersDataContract dc = null;
			if (model != null)
			{
				dc = new EmailTemplateGetHtmlCodeByIdQueryParametersDataContract();

				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value;
				}
				if (model.LanguageCode != null && model.LanguageCode.HasValue)
				{
					dc.LanguageCode = model.LanguageCode.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Returns null when there are no child nodes. Otherwise it yields one contract per child,
		/// in order.
		/// </summary>
		public static CustomListDataContract<EmailTemplateGetHtmlCodeByIdQueryParametersDataContract> Transform(NodeBase<EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode> models)
		{
			CustomListDataContract<EmailTemplateGetHtmlCodeByIdQueryParametersDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<EmailTemplateGetHtmlCodeByIdQueryParametersDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EmailTemplateGetHtmlCodeByIdQueryParametersDataContract>();
				foreach (EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode item in models.ChildNodes)
				{
					dcs.Items.Add(Transform(item.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Only non-null contract values are copied. For example, if the model's Id is 5 and dc.Id
		/// is null, Id stays 5 and keeps its earlier OriginalValue.
		/// </summary>
		public static EmailTemplateGetHtmlCodeByIdQueryParametersModel Transform(EmailTemplateGetHtmlCodeByIdQueryParametersModel model, EmailTemplateGetHtmlCodeByIdQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new EmailTemplateGetHtmlCodeByIdQueryParametersModel();
				}

				model.InternalUID = dc.InternalUID;

				if (dc.Id != null)
				{
					model.Id.Value = dc.Id;
					model.Id.OriginalValue = model.Id.Value;
				}
				if (dc.LanguageCode != null)
				{
					model.LanguageCode.Value = dc.LanguageCode;
					model.LanguageCode.OriginalValue = model.LanguageCode.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Merges parameter contracts into the tree by InternalUID. A repeated id within the batch
		/// updates the model created for its first occurrence.
		/// </summary>
		public static NodeBase<EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode> Transform(NodeBase<EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode> list, CustomListDataContract<EmailTemplateGetHtmlCodeByIdQueryParametersDataContract> dcs)
		{
			if (dcs == null || dcs.Count <= 0)
			{
				return list;
			}

			if (list == null)
			{
				list = new NodeBase<EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode>();
			}

			list.HasMoreChildNodes = dcs.HasMoreEntities;

			Dictionary<Guid, EmailTemplateGetHtmlCodeByIdQueryParametersModel> imap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

			EmailTemplateGetHtmlCodeByIdQueryParametersModel m;
			foreach (EmailTemplateGetHtmlCodeByIdQueryParametersDataContract dc in dcs.Items)
			{
				if (!imap.ContainsKey(dc.InternalUID))
				{
					m = Transform(null, dc);
					list.AddChildNode(new EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode(m));
					imap.Add(dc.InternalUID, m);
				}
				else
				{
					Transform(imap[dc.InternalUID], dc);
				}
			}
			return list;
		}

		/// <summary>
		/// OwnerType, OwnerSide and Id are unwrapped twice, while Code and
		/// EventSubscriptionCustomRecipientsId are unwrapped once.
		/// </summary>
		public static CustomRecipientOwnerDataContract Transform(CustomRecipientOwnerModel model)
		{
			CustomRecipientOwnerDataContract dc = null;
			if (model != null)
			{
				dc = new CustomRecipientOwnerDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}
				if (model.OwnerType != null && model.OwnerType.HasValue)
				{
					dc.OwnerType = model.OwnerType.Value.Value;
				}
				if (model.OwnerSide != null && model.OwnerSide.HasValue)
				{
					dc.OwnerSide = model.OwnerSide.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if (model.EventSubscriptionCustomRecipientsId != null && model.EventSubscriptionCustomRecipientsId.HasValue)
				{
					dc.EventSubscriptionCustomRecipientsId = model.EventSubscriptionCustomRecipientsId.Value;
				}
				// Runs after the field copies and is given both the contract and the model.
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}

		/// <summary>
		/// Returns null for a null or childless node, and an in-order list of converted owners
		/// otherwise.
		/// </summary>
		public static CustomListDataContract<CustomRecipientOwnerDataContract> Transform(NodeBase<CustomRecipientOwnerModelValueNode> models)
		{
			CustomListDataContract<CustomRecipientOwnerDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CustomRecipientOwnerDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CustomRecipientOwnerDataContract>();
				foreach (CustomRecipientOwnerModelValueNode item in models.ChildNodes)
				{
					dcs.Items.Add(Transform(item.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Copies the same fields as Transform(CustomRecipientOwnerModel) into the create contract,
		/// but without the ModelHelper.FillAuditData call.
		/// </summary>
		public static CustomRecipientOwnerCreateDataContract TransformToCreate(CustomRecipientOwnerModel model)
		{
			CustomRecipientOwnerCreateDataContract dc = null;
			if (model != null)
			{
				dc = new CustomRecipientOwnerCreateDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}
				if (model.OwnerType != null && model.OwnerType.HasValue)
				{
					dc.OwnerType = model.OwnerType.Value.Value;
				}
				if (model.OwnerSide != null && model.OwnerSide.HasValue)
				{
					dc.OwnerSide = model.OwnerSide.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if (model.EventSubscriptionCustomRecipientsId != null && model.EventSubscriptionCustomRecipientsId.HasValue)
				{
					dc.EventSubscriptionCustomRecipientsId = model.EventSubscriptionCustomRecipientsId.Value;
				}
			}
			return dc;
		}

	}
}
