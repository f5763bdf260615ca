/*
 * Copies the data of an initialisation response into the edit controller's model, field by field,
 * and then calls OnAfterFillModel. Each field is written only when the response carries something
 * for it: a non-null reference, a nullable number with a value, or a collection with at least one
 * element. Otherwise the model keeps whatever that field already held. Every written field gets
 * the same value in both Value and OriginalValue. Object and list fields go through an adapter's
 * Transform, and id and name lists are rebuilt as tree nodes.
 */
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Events.Manager;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Activity;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcBase.Examples.Middle.Managers;
using Fenlalio.CommonLibrary.MvcBase.Examples.Models;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcBase.Validation.Error;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Report;
using Fenlalio.CommonLibrary.Services.Contracts.Request.StatusControl;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Users.Models;
using Fenlalio.ReferenceData.Services.Contracts.Helpers;
using Fenlalio.ReferenceData.Services.Contracts.Users;
using Fenlalio.ReferenceData.Services.Contracts.Users.Manager;
using Fenlalio.ReferenceData.MVC.Models;
using Fenlalio.CommonLibrary.MvcLib.Utils;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	#region Controller

	public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
	{	

		/// <summary>
		/// Virtual, so a derived controller can override it. The response must be an
		/// InitEventSubscriptionEditModelResponseMessageGenerated or derive from it, because every
		/// access casts to that type and a different type throws InvalidCastException. A null resp
		/// passes the cast but throws NullReferenceException on the first property read.
		/// </summary>
		protected virtual void FillModel(InitEventSubscriptionEditModelResponseMessage resp)
		{
            // The plain code fields are checked only for null, so an empty string is still copied
            // into the model.
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).AdministrativeModeSelectedCompanyCode != null)
            {
                Model.AdministrativeModeSelectedCompanyCode.Value = ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).AdministrativeModeSelectedCompanyCode;
                // Taking OriginalValue from Value right after writing it makes the field start out
                // with both values equal. Any later comparison between the two then sees only
                // changes made after this fill.
                Model.AdministrativeModeSelectedCompanyCode.OriginalValue = Model.AdministrativeModeSelectedCompanyCode.Value;
            }
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).AdministrativeModeSelectedUserCode != null)
            {
                Model.AdministrativeModeSelectedUserCode.Value = ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).AdministrativeModeSelectedUserCode;
                Model.AdministrativeModeSelectedUserCode.OriginalValue = Model.AdministrativeModeSelectedUserCode.Value;
            }
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).CurrentCompanyCode != null)
            {
                Model.CurrentCompanyCode.Value = ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).CurrentCompanyCode;
                Model.CurrentCompanyCode.OriginalValue = Model.CurrentCompanyCode.Value;
            }
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).CurrentUserCode != null)
            {
                Model.CurrentUserCode.Value = ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).CurrentUserCode;
                Model.CurrentUserCode.OriginalValue = Model.CurrentUserCode.Value;
            }
            // Single objects such as the current subscription, the selected catalog entry and the
            // search criteria are checked only for null. Collections below also need a Count above
            // zero.
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).CurrentEventSub != null)
            {
                // Transform receives the model's current value as well as the response value, and
                // its return replaces Value. What it does with the current value is up to the
                // adapter.
                Model.CurrentEventSub.Value = EventsModelsAdapter.Transform(Model.CurrentEventSub.Value, ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).CurrentEventSub);
                Model.CurrentEventSub.OriginalValue = Model.CurrentEventSub.Value;
            }
            // An empty Conditions list is treated like null: the model's Conditions is left as it
            // was, not cleared. For example, if the model already held two conditions and the
            // response brings a list with Count 0, those two remain in both Value and
            // OriginalValue.
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).Conditions != null && ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).Conditions.Count > 0)
            {
                Model.Conditions.Value = EventsModelsAdapter.Transform(Model.Conditions.Value, ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).Conditions);
                Model.Conditions.OriginalValue = Model.Conditions.Value;
            }
            // The full catalog and the found catalog are filled independently. A response carrying
            // only AllEventCatalog leaves FoundEventCatalog with its earlier content.
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).AllEventCatalog != null && ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).AllEventCatalog.Count > 0)
            {
                Model.AllEventCatalog.Value = EventsModelsAdapter.Transform(Model.AllEventCatalog.Value, ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).AllEventCatalog);
                Model.AllEventCatalog.OriginalValue = Model.AllEventCatalog.Value;
            }
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).FoundEventCatalog != null && ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).FoundEventCatalog.Count > 0)
            {
                Model.FoundEventCatalog.Value = EventsModelsAdapter.Transform(Model.FoundEventCatalog.Value, ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).FoundEventCatalog);
                Model.FoundEventCatalog.OriginalValue = Model.FoundEventCatalog.Value;
            }
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).SelectedEventCatalog != null)
            {
                Model.SelectedEventCatalog.Value = EventsModelsAdapter.Transform(Model.SelectedEventCatalog.Value, ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).SelectedEventCatalog);
                Model.SelectedEventCatalog.OriginalValue = Model.SelectedEventCatalog.Value;
            }
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).EventCatalogSearchCriteria != null)
            {
                Model.EventCatalogSearchCriteria.Value = EventsModelsAdapter.Transform(Model.EventCatalogSearchCriteria.Value, ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).EventCatalogSearchCriteria);
                Model.EventCatalogSearchCriteria.OriginalValue = Model.EventCatalogSearchCriteria.Value;
            }
            // Paging numbers are nullable, so HasValue is the skip test. For example, PageNumber 3
            // with StartIndex null sets PageNumber.Value and OriginalValue to 3 and leaves
            // StartIndex untouched.
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).PageNumber.HasValue)
            {
                // The nullable itself is assigned, which is always non-null at this point because
                // HasValue was just checked.
                Model.PageNumber.Value = ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).StartIndex.HasValue)
            {
                Model.StartIndex.Value = ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).EndIndex.HasValue)
            {
                Model.EndIndex.Value = ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            // Recipient ids arrive as a collection with Items and are rebuilt as a tree: a fresh
            // root node with one Int64ValueNode child per id. Any tree the model held before is
            // replaced, not merged.
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).SelectedRecipients != null && ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).SelectedRecipients.Count > 0)
            {
                Model.SelectedRecipients.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                // OriginalValue is taken from the new root before the loop adds any children.
                Model.SelectedRecipients.OriginalValue = Model.SelectedRecipients.Value;
                // Children are added in the order Items enumerates them. For example, items 5 and
                // 9 give a root with child 5 followed by child 9.
                foreach (var item in ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).SelectedRecipients.Items) 
                {
                    Model.SelectedRecipients.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
                }
            }
            // Markets, selected conditions and variable names follow the same rebuild pattern as
            // recipients, but with StringValueNode children, so each item is wrapped as a string
            // node.
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).SelectedMarkets != null && ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).SelectedMarkets.Count > 0)
            {
                Model.SelectedMarkets.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                Model.SelectedMarkets.OriginalValue = Model.SelectedMarkets.Value;
                foreach (var item in ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).SelectedMarkets.Items) 
                {
                    Model.SelectedMarkets.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
                }
            }
            // Unlike Conditions above, which goes through the adapter, SelectedConditions becomes
            // a string-node tree.
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).SelectedConditions != null && ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).SelectedConditions.Count > 0)
            {
                Model.SelectedConditions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                Model.SelectedConditions.OriginalValue = Model.SelectedConditions.Value;
                foreach (var item in ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).SelectedConditions.Items) 
                {
                    Model.SelectedConditions.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
                }
            }
            // ListVarNames is rebuilt only when non-empty. An empty list leaves any previous tree
            // in place.
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).ListVarNames != null && ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).ListVarNames.Count > 0)
            {
                Model.ListVarNames.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                Model.ListVarNames.OriginalValue = Model.ListVarNames.Value;
                foreach (var item in ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).ListVarNames.Items) 
                {
                    Model.ListVarNames.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
                }
            }
            // The lookup lists from here to ReminderPeriods share one rule: copy through the
            // adapter when the list is non-null and non-empty, otherwise keep the model's value.
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).AllowedFunctions != null && ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).AllowedFunctions.Count > 0)
            {
                Model.AllowedFunctions.Value = EventsModelsAdapter.Transform(Model.AllowedFunctions.Value, ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).AllowedFunctions);
                Model.AllowedFunctions.OriginalValue = Model.AllowedFunctions.Value;
            }
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).JobTypes != null && ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).JobTypes.Count > 0)
            {
                Model.JobTypes.Value = EventsModelsAdapter.Transform(Model.JobTypes.Value, ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).JobTypes);
                Model.JobTypes.OriginalValue = Model.JobTypes.Value;
            }
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).EmailContentList != null && ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).EmailContentList.Count > 0)
            {
                Model.EmailContentList.Value = EventsModelsAdapter.Transform(Model.EmailContentList.Value, ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).EmailContentList);
                Model.EmailContentList.OriginalValue = Model.EmailContentList.Value;
            }
            // EmailPriorities is the one field mapped through CommunicationsModelsAdapter instead
            // of EventsModelsAdapter, so its conversion rules live in that adapter.
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).EmailPriorities != null && ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).EmailPriorities.Count > 0)
            {
                // As with the other adapter calls, the model's current EmailPriorities value is
                // passed in alongside the response list.
                Model.EmailPriorities.Value = CommunicationsModelsAdapter.Transform(Model.EmailPriorities.Value, ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).EmailPriorities);
                Model.EmailPriorities.OriginalValue = Model.EmailPriorities.Value;
            }
            // The three task lookups, relations, types and priorities, are independent. Any mix of
            // them may be filled or skipped by one response.
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).TaskRelations != null && ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).TaskRelations.Count > 0)
            {
                Model.TaskRelations.Value = EventsModelsAdapter.Transform(Model.TaskRelations.Value, ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).TaskRelations);
                Model.TaskRelations.OriginalValue = Model.TaskRelations.Value;
            }
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).TaskTypes != null && ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).TaskTypes.Count > 0)
            {
                Model.TaskTypes.Value = EventsModelsAdapter.Transform(Model.TaskTypes.Value, ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).TaskTypes);
                Model.TaskTypes.OriginalValue = Model.TaskTypes.Value;
            }
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).TaskPriorities != null && ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).TaskPriorities.Count > 0)
            {
                Model.TaskPriorities.Value = EventsModelsAdapter.Transform(Model.TaskPriorities.Value, ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).TaskPriorities);
                Model.TaskPriorities.OriginalValue = Model.TaskPriorities.Value;
            }
            // Reminder periods use the same non-empty check, so a response without periods keeps
            // the list from the earlier fill.
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).ReminderPeriods != null && ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).ReminderPeriods.Count > 0)
            {
                Model.ReminderPeriods.Value = EventsModelsAdapter.Transform(Model.ReminderPeriods.Value, ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).ReminderPeriods);
                Model.ReminderPeriods.OriginalValue = Model.ReminderPeriods.Value;
            }
            // Configuration ids marked for deletion arrive as numbers and become Int64ValueNode
            // children under a new root, with the same ordering and replacement rules as the
            // recipients tree.
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).DateEventConfigurationIdsListToDelete != null && ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).DateEventConfigurationIdsListToDelete.Count > 0)
            {
                Model.DateEventConfigurationIdsListToDelete.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                Model.DateEventConfigurationIdsListToDelete.OriginalValue = Model.DateEventConfigurationIdsListToDelete.Value;
                foreach (var item in ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).DateEventConfigurationIdsListToDelete.Items) 
                {
                    Model.DateEventConfigurationIdsListToDelete.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
                }
            }
            // Selected configuration ids use the Int64 tree form too. Together with the deletion
            // list above, both configuration id sets are rebuilt only when the response sends at
            // least one id for them.
            if (((InitEventSubscriptionEditModelResponseMessageGenerated)resp).SelectedConfigurations != null && ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).SelectedConfigurations.Count > 0)
            {
                Model.SelectedConfigurations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                Model.SelectedConfigurations.OriginalValue = Model.SelectedConfigurations.Value;
                foreach (var item in ((InitEventSubscriptionEditModelResponseMessageGenerated)resp).SelectedConfigurations.Items) 
                {
                    Model.SelectedConfigurations.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
                }
            }
			// Runs after every field has been processed, whether or not any field was written. An
			// override of the hook therefore sees the finished model, including fields that kept
			// their earlier values.
			OnAfterFillModel();
		}
	}
	#endregion

}
