/*
 * Extends the generated validation of the event-subscription edit model with two recipient checks.
 * Each failing check adds an error message to the Recipients node and clears the result flag. The
 * base result is kept, so a base failure is never turned into success. The two checks need
 * opposite job types (anything but SendNotification against exactly SendNotification), so at most
 * one of them fires for a given node, and both use the same message text.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Enhanced;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Messages;
using ReferenceDataModels = Fenlalio.ReferenceData.Mvc.Models;
using ReferenceDataModelsGenerated = Fenlalio.ReferenceData.Mvc.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Messages;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Enhanced;
using AlneDex.CommonBusiness.Mvc.Tasks;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.BaseModels;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.ReferenceData.Mvc.Client.Models.Generated;
using AlneDex.CommonBusiness.Mvc.FileRepository;
using AlneDex.CommonBusiness.Mvc.Defines;
using AlneDex.CommonBusiness.Mvc.Helpers;



namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [global::System.Serializable()]
	public class EventSubscriptionEditModelValidator : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionEditModelValidatorGenerated
    {
		protected override bool OnValidate(EventSubscriptionEditModel node)
		{
			// Starts from the base result; the checks below can only lower it to false.
			bool valid = base.OnValidate(node);

			#region Recipient - Mandatory validation
			// Applies to any job type but SendNotification when the subscription is not flagged as
			// event admin (a null flag counts as not admin), a release name is set and is not
			// Nextcompany, and there are no recipients. Example: FireTask, IsEventAdmin false,
			// another release and Recipients with zero children gives an error; with no release
			// name set the check is skipped entirely.
			if (node.CurrentEventSub.Value.JobType != null && node.CurrentEventSub.Value.JobType.Value != EventSubscriptionJobTypeDataContract.SendNotification && node.CurrentEventSub.Value.IsEventAdmin.Value != true &&
						CommonSettings.CurrentReleaseName.HasValue && CommonSettings.CurrentReleaseName.Value != ApplicationNamesEnum.Nextcompany
								&& (!node.CurrentEventSub.Value.Recipients.HasValue || node.CurrentEventSub.Value.Recipients.Value.ChildNodesCount == 0))
			{
				node.CurrentEventSub.Value.Recipients.AddValidationMessage(
						new MVCViewMessage { MessageType = global::Fenlalio.CommonLibrary.Messages.MessageType.Error, Text = CommonBusinessSentences.EventsMessages.EventSubscriptionEditSaveRecipientValidation.Value }
					);
					valid = false;
			}
			#endregion

			#region Custom Recipient - Mandatory validation
			// For SendNotification without an EmailContentId, at least one recipient or custom
			// recipient is needed, and a single custom recipient is enough. The error is placed on
			// Recipients even when the missing entries could be custom ones.
			if (node.CurrentEventSub.Value.JobType.HasValue && node.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.SendNotification
						&& node.CurrentEventSub.HasValue && !node.CurrentEventSub.Value.EmailContentId.HasValue
						&& (node.CurrentEventSub.Value.Recipients.Value == null || node.CurrentEventSub.Value.Recipients.Value.ChildNodesCount == 0) && (node.CurrentEventSub.Value.CustomRecipients.Value == null || node.CurrentEventSub.Value.CustomRecipients.Value.ChildNodesCount == 0))
			{
				node.CurrentEventSub.Value.Recipients.AddValidationMessage(
							new MVCViewMessage { MessageType = global::Fenlalio.CommonLibrary.Messages.MessageType.Error, Text = CommonBusinessSentences.EventsMessages.EventSubscriptionEditSaveRecipientValidation.Value }
						);
				valid = false;
			}
			#endregion
			return valid;
		}

	}
}
