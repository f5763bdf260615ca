/*
 * Converts an event-subscription MVC model, or a tree node of such models, into the create data
 * contracts passed to the service layer. The single-model overload copies each field only when its
 * wrapper is non-null and reports HasValue, so unset fields keep the contract's defaults.
 * Collections go through TransformToCUDList, and the task template goes through Transform. The
 * node overload calls the single-model overload once for each child node, in child order.
 */
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	public static partial class EventsModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model; otherwise builds a new contract and fills it field by
		/// field.
		/// </summary>
		public static EventSubscriptionCreateDataContract TransformToCreate(EventSubscriptionModel model)
		{
		EventSubscriptionCreateDataContract result = null;
		
		if (model != null)
		{
		result = new EventSubscriptionCreateDataContract();
		
		// InternalUID is set through the EntityDataContract view of the result, and it is copied
		// with no HasValue check, unlike the fields below.
		if (model != null)
     {
      (result as EntityDataContract)
      .InternalUID = model.InternalUID;
     }

		// Each scalar field needs both a non-null wrapper and HasValue; a wrapper that is present
		// but has HasValue false leaves the contract field at its default.
		if (model.Name != null && model.Name.HasValue)
		{
		result.Name = model.Name.Value;
		}

		if (model.Code != null && model.Code.HasValue)
		{
		result.Code = model.Code.Value;
		}

		if (model.Description != null && model.Description.HasValue)
		{
		result.Description = model.Description.Value;
		}

		if (model.BeginDate != null && model.BeginDate.HasValue)
		{
		result.BeginDate = model.BeginDate.Value;
		}

		if (model.EndDate != null && model.EndDate.HasValue)
		{
		result.EndDate = model.EndDate.Value;
		}

		if (model.EventCatalog != null && model.EventCatalog.HasValue)
		{
		result.EventCatalog = model.EventCatalog.Value;
		}

		if (model.JobType != null && model.JobType.HasValue)
		{
		// The model value is wrapped twice, hence Value.Value. The inner value is converted by a
		// cast, so model and contract job types match only by their numeric values.
		result.JobType = (EventSubscriptionJobTypeDataContract)model.JobType.Value.Value;
		}

		// Collections are checked only for null, not HasValue, so an empty collection is still
		// passed to TransformToCUDList.
		if (model.Recipients != null)
		{
		result.Recipients = TransformToCUDList(model.Recipients);
		}

		if (model.Markets != null)
		{
		result.Markets = TransformToCUDList(model.Markets);
		}

		if (model.CustomRecipients != null)
		{
		result.CustomRecipients = TransformToCUDList(model.CustomRecipients);
		}

		if (model.DateEventConfigurations != null)
		{
		result.DateEventConfigurations = TransformToCUDList(model.DateEventConfigurations);
		}

		if (model.MessageSubject != null && model.MessageSubject.HasValue)
		{
		result.MessageSubject = model.MessageSubject.Value;
		}

		if (model.MessageBody != null && model.MessageBody.HasValue)
		{
		result.MessageBody = model.MessageBody.Value;
		}

		if (model.ParametersEvaluationMode != null && model.ParametersEvaluationMode.HasValue)
		{
		result.ParametersEvaluationMode = (ParametersEvaluationModeDataContract)model.ParametersEvaluationMode.Value.Value;
		}

		if (model.MailPriority != null && model.MailPriority.HasValue)
		{
		result.MailPriority = (Fenlalio.CommonLibrary.Services.Contracts.Communications.MailPriorityDataContract)model.MailPriority.Value.Value;
		}

		if (model.TaskTemplate != null && model.TaskTemplate.HasValue)
		{
		// The template is converted through the Transform overload rather than assigned directly.
		result.TaskTemplate = Transform(model.TaskTemplate.Value);
		}

		if (model.CloseTaskUID != null && model.CloseTaskUID.HasValue)
		{
		result.CloseTaskUID = model.CloseTaskUID.Value;
		}

		if (model.Owners != null)
		{
		result.Owners = TransformToCUDList(model.Owners);
		}

		if (model.Parameters != null)
		{
		result.Parameters = TransformToCUDList(model.Parameters);
		}

		if (model.RelatedToObjectKey != null && model.RelatedToObjectKey.HasValue)
		{
		result.RelatedToObjectKey = model.RelatedToObjectKey.Value;
		}

		if (model.Attachments != null)
		{
		result.Attachments = TransformToCUDList(model.Attachments);
		}

		if (model.SenderEmailAddress != null && model.SenderEmailAddress.HasValue)
		{
		result.SenderEmailAddress = model.SenderEmailAddress.Value;
		}

		if (model.CertificateThumbprint != null && model.CertificateThumbprint.HasValue)
		{
		result.CertificateThumbprint = model.CertificateThumbprint.Value;
		}

		if (model.EmailEventType != null && model.EmailEventType.HasValue)
		{
		result.EmailEventType = (EmailEventTypeDataContract)model.EmailEventType.Value.Value;
		}

		if (model.EmailContentId != null && model.EmailContentId.HasValue)
		{
		result.EmailContentId = model.EmailContentId.Value;
		}

		if (model.IsEventAdmin != null && model.IsEventAdmin.HasValue)
		{
		// IsEventAdmin and Id are unwrapped twice, like the enum fields, before assignment.
		result.IsEventAdmin = model.IsEventAdmin.Value.Value;
		}

		if (model.Id != null && model.Id.HasValue)
		{
		result.Id = model.Id.Value.Value;
		}

		if (model.ActivationState != null && model.ActivationState.HasValue)
		{
		result.ActivationState = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)model.ActivationState.Value.Value;
		}

		if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
		{
		result.UniqueIdentifier = model.UniqueIdentifier.Value;
		}
		}
		// Still null here when the model was null.
		return result;
		}

		/// <summary>
		/// Returns null when the node is null or has no children, so an empty tree and a missing
		/// one give the same result.
		/// </summary>
		public static CustomListDataContract<EventSubscriptionCreateDataContract> TransformToCreate(NodeBase<EventSubscriptionModelValueNode> models)
		{
		CustomListDataContract<EventSubscriptionCreateDataContract> result = null;
		
		if (models != null && models.HasChildNodes)
		{
		result = new CustomListDataContract<EventSubscriptionCreateDataContract>();
		// Items must be created before the loop adds to it.
		result.Items = new CustomList<EventSubscriptionCreateDataContract>();
		foreach (EventSubscriptionModelValueNode child in models.ChildNodes)
		{
		// A child whose Value is null adds a null item, because the single-model overload returns
		// null for it.
		result.Items.Add(TransformToCreate(child.Value));
		}
		}
		return result;
		}


	}
}
