/*
 * Drives a modal editor for one date-based event configuration that belongs to a parent event
 * subscription model, which it reaches through ParentModelKey. After the model is filled, an
 * existing configuration with a nonzero id is copied from the parent's list and its date type is
 * matched to a lookup option. The partial-refresh actions write HTML straight into the response
 * and return an empty result. Save-and-back first asks the events service whether an equivalent
 * configuration exists, then writes the edited configuration back into the parent's list and
 * closes the modal.
 */
using System;
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Html.AutoComplete;
using Fenlalio.CommonLibrary.MvcLib.Html.Grid.SortAndFilter.Filters;
using Fenlalio.CommonLibrary.MvcLib.Input;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.lkpEventTypes;
using Fenlalio.CommonLibrary.MvcLib.InputViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Mvc.Helpers;
using System.Web.Mvc;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers
{
	public class DateEventConfigurationEditController : Generated.DateEventConfigurationEditControllerGenerated
	{
		/// <summary>
		/// Set in OnAfterFillModel and again in SaveAndRefreshParentModel; both read the same
		/// instance-store entry under ParentModelKey.
		/// </summary>
		private EventSubscriptionEditModel parentModel;

		protected override void OnAfterFillModel()
		{
			base.OnAfterFillModel();

			parentModel = GetModelInstance<EventSubscriptionEditModel>(Model.ParentModelKey);

			if (Model.DateEventConfigurationId.HasValue && Model.DateEventConfigurationId.Value != 0)
			{
				DateEventConfigurationModelValueNode auxEvent = new DateEventConfigurationModelValueNode();

				// The Exists check guards the loop: when the id is not in the parent's list,
				// auxEvent stays empty and Model.DateEventConfiguration is not overwritten.
				if (parentModel.CurrentEventSub.Value.DateEventConfigurations.Value.Exists(item => item.Value.Id.Value == Model.DateEventConfigurationId.Value))
				{
					for (int i = 0; i < parentModel.CurrentEventSub.Value.DateEventConfigurations.Value.ChildNodesCount; i++)
					{
						if (parentModel.CurrentEventSub.Value.DateEventConfigurations.Value[i].Value.Id.Value == Model.DateEventConfigurationId.Value)
						{
							auxEvent.Value = parentModel.CurrentEventSub.Value.DateEventConfigurations.Value[i].Value;
							break;
						}
					}
				}				

				if (auxEvent.HasValue)
				{
					Model.DateEventConfiguration.Value = auxEvent.Value;

					if (Model.DateEventConfiguration.Value.EventDateType.HasValue)
					{
						// The enum is compared by its integer value with each option's
						// LovIdentifier, so an EventDateType whose value is 2 selects the option
						// whose identifier is 2; with no match, SelectedDateType is left
						// unchanged.
						int auxDateValue = (int)Model.DateEventConfiguration.Value.EventDateType.Value;

						foreach (DateEventConfigurationDateTypeModelValueNode item in Model.LookUpOptions.Value)
						{
							if (item.Value.LovIdentifier.Value == auxDateValue)
							{
								Model.SelectedDateType.Value = item.Value;
								break;
							}
						}
					}
				}
			}
		}
		protected override ActionResult RefreshNumberOfDaysRowInternal()
		{
			// A null selection keeps the stored trigger, so the fieldset is rebuilt from the
			// current value.
			if (RefreshNumberOfDaysRowWhenToTriggerSelect != null)
			{
				Model.DateEventConfiguration.Value.WhenToTrigger.Value = RefreshNumberOfDaysRowWhenToTriggerSelect;
			}

			InitializeEventConfigurationEditFieldSetElement();

			// The fieldset markup is written directly to the response output, so the EmptyResult
			// returned afterwards adds nothing to it.
			using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_fdsEventConfigurationEditFieldSet.Render(writer);
			}

			return new EmptyResult();
		}

		protected override void AddValidationNodesForSaveAndBack()
		{
			base.AddValidationNodesForSaveAndBack();

			// A DuringEvent trigger needs no number of days, so that node is dropped from
			// validation and the save can pass without it.
			if (Model.DateEventConfiguration.Value.WhenToTrigger.Value == WhenToTriggerDataContract.DuringEvent)
			{
				NodeValidationContext.Current.RemoveNode(Model.DateEventConfiguration.Value.NumberOfDays);
			}
		}
		protected override ActionResult SaveAndBackInternal(FormCollection frmData)
		{
			// A failed Validate is always reported as a duplicate, because Validate returns false
			// only when the service found a matching item.
			if (Validate())
			{
				SaveAndRefreshParentModel();
				return CloseModalAndCallOpenerCallBackAction();
			}

			AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, CommonBusinessSentences.EventsMessages.DateEventConfigurationDuplicated.Value);

			return new EmptyResult();
		}
		protected override ActionResult SaveInternal(FormCollection frmData)
		{
			// Unlike save-and-back, this path skips the duplicate check and leaves the modal open.
			SaveAndRefreshParentModel();

			return new EmptyResult();
		}

		protected override ActionResult CancelInternal(FormCollection frmData)
		{
			return CloseModal();
		}

		protected override ActionResult GetEventDataTypeInternal()
		{
			Model.FilteredLookUpOptions.Value = new NodeBase<DateEventConfigurationDateTypeModelValueNode>();
			// Lower-casing both sides makes the match case-insensitive; an empty input keeps every
			// option, because every string contains the empty string.
			string inputValue = GetEventDataTypeInputText.ToLower();

			//Only add the lookUp options that contain the input value
			foreach (DateEventConfigurationDateTypeModelValueNode item in Model.LookUpOptions.Value)
			{
				string itemText = item.Value.LovText.Value.ToLower();
				if (itemText.Contains(inputValue))
				{
					Model.FilteredLookUpOptions.Value.AddChildNode(item);
				}
			}

			// Only the autocomplete list is re-rendered, so the lookup's own markup on the page
			// stays as it is.
			return RefreshLookup(true);
		}

		/// <summary>
		/// Refreshes the Event DataType lookUp View
		/// </summary>
		/// <returns> ActionResult </returns>
		public ActionResult RefreshLookup()
		{
			return RefreshLookup(false);
		}

		/// <summary>
		/// Method used to refresh a lookUp View (Entire or Only the AutoComplete)
		/// </summary>
		/// <returns> ActionResult </returns>
		private ActionResult RefreshLookup(bool onlyAutoComplete)
		{
			InitializeDateTypeLookUpElement();

			using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				if (!onlyAutoComplete)
				{
					_lkpDateTypeLookUp.Render(writer);
				}

				_lkpDateTypeLookUp.AutoComplete.Render(writer);
			}

			return new EmptyResult();
		}

		protected void SaveAndRefreshParentModel()
		{
			MVCInstanceModelBase auxModel = GetModelInstance<MVCInstanceModelBase>(Model.ParentModelKey);
			// If the parent entry is any other model type, nothing is saved.
			if (auxModel is EventSubscriptionEditModel)
			{
				parentModel = GetModelInstance<EventSubscriptionEditModel>(Model.ParentModelKey);

				if (!parentModel.CurrentEventSub.Value.DateEventConfigurations.HasValue)
				{
					parentModel.CurrentEventSub.Value.DateEventConfigurations.Value = new NodeBase<DateEventConfigurationModelValueNode>();
				}

				// An edited item with a nonzero id is removed and then re-added, so it moves to
				// the end of the list; an item with id 0 is never removed, so each save of such an
				// item appends another entry.
				if (parentModel.CurrentEventSub.Value.DateEventConfigurations.Value.Exists(item => item.Value.Id.Value == Model.DateEventConfiguration.Value.Id.Value))
				{
					if (Model.DateEventConfiguration.Value.Id.Value != 0)
					{
						for (int i = 0; i < parentModel.CurrentEventSub.Value.DateEventConfigurations.Value.ChildNodesCount; i++)
						{
							if (parentModel.CurrentEventSub.Value.DateEventConfigurations.Value[i].Value.Id.Value == Model.DateEventConfiguration.Value.Id.Value)
							{
								parentModel.CurrentEventSub.Value.DateEventConfigurations.Value.RemoveChildNodeAt(i);
								break;
							}
						}
					}
				}

				parentModel.CurrentEventSub.Value.DateEventConfigurations.Value.AddChildNode(Model.DateEventConfiguration);
			}
		}

		/// <summary>
		/// Verify If there is already an Event configuration which has the same EventDateType, EventRecipient and WhenToTrigger
		/// </summary>
		/// <returns> bool </returns>
		protected bool Validate()
		{
			FindItemByDateEventConfigurationParametersResponseMessage response = null;

			using (var client = new EventsServiceClient())
			{
				FindItemByDateEventConfigurationParametersRequestMessage request = new FindItemByDateEventConfigurationParametersRequestMessage(CurrentUserContext);
				// This step requires SelectedDateType to be set; its identifier is cast to the
				// service's date type enum.
				request.DateType = (DateTypeDataContract)Model.SelectedDateType.Value.LovIdentifier.Value.Value;
				request.EventRecipients = Model.DateEventConfiguration.Value.EventRecipient.Value.Value;
				request.WhenToTrigger = Model.DateEventConfiguration.Value.WhenToTrigger.Value.Value;
				// A missing number of days is sent as 0, as happens for DuringEvent triggers whose
				// days field is not validated.
				request.NumberOfDays = Model.DateEventConfiguration.Value.NumberOfDays.HasValue ? Model.DateEventConfiguration.Value.NumberOfDays.Value.Value : 0;
				request.Id = Model.DateEventConfiguration.Value.Id.Value;


				response = client.FindItemByDateEventConfigurationParameters(request);
			}
			//Check if it can Save
			if (response != null && response.QueryResult != null && response.QueryResult.FoundItem)
			{
				return false;
			}

			//Save and ReFresh
			return true;
		}
	}
}
