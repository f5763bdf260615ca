using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Filters;
using AlneDex.CommonBusiness.Services.Contracts.Events;


namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// Class containing helper methods for storing data from/to models and data-contracts
    /// </summary>
    public static partial class EventsModelsAdapter
    {


        /// <summary>
        /// Adapts the datacontract to the model
        /// </summary>
        /// <param name="model">Old model containing data that needs to be loaded</param>
        /// <param name="dc">DataContract in which the data should be retrieved</param> 
        public static UserTaskEventTemplateModel Transform(UserTaskEventTemplateModel model, UserTaskEventTemplateDataContract dc)
        {
            // A null contract returns the model exactly as passed in, including null, with no
            // fields or audit data touched.
            if (dc != null)
            {
                // When no model is passed in, a new one is created, so callers can pass null to
                // build a model from scratch.
                if (model == null)
                    model = new UserTaskEventTemplateModel();

                // Set system properties
                model.InternalUID = dc.InternalUID;	// Set internal UID of the model

                // Fill in the data from DC to the Model
                model.Id.Value = dc.Id;
                // OriginalValue is set to the loaded value so that a freshly loaded field counts
                // as unchanged. Any difference between Value and OriginalValue afterwards reflects
                // an edit made on the page.
                model.Id.OriginalValue = model.Id.Value;
                // A field that is null in the data contract leaves both Value and OriginalValue of
                // the model as they were, so reloading into an existing model keeps earlier values
                // instead of clearing them. The same rule holds for each guarded field below.
                if (dc.DaysToLimitDate != null)
                {
                    model.DaysToLimitDate.Value = dc.DaysToLimitDate;
                    model.DaysToLimitDate.OriginalValue = model.DaysToLimitDate.Value;
                }
                if (dc.TaskRelatedTo != null)
                {
                    model.TaskRelatedTo.Value = dc.TaskRelatedTo;
                    model.TaskRelatedTo.OriginalValue = model.TaskRelatedTo.Value;
                }
                if (dc.Url != null)
                {
                    model.Url.Value = dc.Url;
                    model.Url.OriginalValue = model.Url.Value;
                }
                if (dc.TaskType != null)
                {
                    model.TaskType.Value = dc.TaskType;
                    model.TaskType.OriginalValue = model.TaskType.Value;
                }
                if (dc.Priority != null)
                {
                    model.Priority.Value = dc.Priority;
                    model.Priority.OriginalValue = model.Priority.Value;
                }
                if (dc.SendReminder != null)
                {
                    model.SendReminder.Value = dc.SendReminder;
                    model.SendReminder.OriginalValue = model.SendReminder.Value;
                }
                if (dc.ReminderPeriod != null)
                {
                    model.ReminderPeriod.Value = dc.ReminderPeriod;
                    model.ReminderPeriod.OriginalValue = model.ReminderPeriod.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                // Subject is copied even when it is null, unlike the guarded fields, so a null
                // Subject in the contract clears the model's Subject.
                model.Subject.Value = dc.Subject;
                model.Subject.OriginalValue = model.Subject.Value;
                if (dc.EventSubscriptionTaskTemplateId != null)
                {
                    model.EventSubscriptionTaskTemplateId.Value = dc.EventSubscriptionTaskTemplateId;
                    model.EventSubscriptionTaskTemplateId.OriginalValue = model.EventSubscriptionTaskTemplateId.Value;
                }

                // Fill audit data
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            // This returns the same instance that was passed in when it was not null, so callers
            // holding that reference see the changes.
            return model;
        }

        /// <summary>
        /// Adapts the Data Contracts to Model list
        /// </summary>
        /// <param name="list">Existing list of models</param>
        /// <param name="dcs">List of DC's</param>
        /// <returns>List of UserTaskEventTemplateModel</returns>
        public static NodeBase<UserTaskEventTemplateModelValueNode> Transform(NodeBase<UserTaskEventTemplateModelValueNode> list, CustomListDataContract<UserTaskEventTemplateDataContract> dcs)
        {
            // A null or empty batch returns the list untouched, which may be null.
            // HasMoreChildNodes then keeps its previous value.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                    list = new NodeBase<UserTaskEventTemplateModelValueNode>();

                // The paging flag is overwritten with the value from the latest batch, so it
                // always describes the most recent load, not the first one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The existing nodes are indexed by InternalUID. ToDictionary throws if two
                // existing nodes share an InternalUID.
                Dictionary<Guid, UserTaskEventTemplateModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (UserTaskEventTemplateDataContract dc in dcs.Items)
                {
                    // If such a model is not in the list yet we'll create one
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item overload create a fresh model from
                        // the contract.
                        UserTaskEventTemplateModel model = Transform(null, dc);
                        list.AddChildNode(new UserTaskEventTemplateModelValueNode(model));
                        // The new model is also registered here, so a later contract in the same
                        // batch with the same InternalUID updates this model instead of adding a
                        // second node.
                        models.Add(dc.InternalUID, model);
                    }
                    // Otherwise update the found model from the dictionary
                    else
                        Transform(models[dc.InternalUID], dc);
                }
            }

            return list;
        } //Transform

        /// <summary>
        /// Adapts the datacontract to the model
        /// </summary>
        /// <param name="model">Old model containing data that needs to be loaded</param>
        /// <param name="dc">DataContract in which the data should be retrieved</param> 
        public static UserTaskEventTemplateModel Transform(UserTaskEventTemplateModel model, UserTaskEventTemplateCreateDataContract dc)
        {
            // This overload for the create contract fills the same fields as the one above but
            // fills no audit data.
            if (dc != null)
            {
                if (model == null)
                    model = new UserTaskEventTemplateModel();

                // Set system properties
                model.InternalUID = dc.InternalUID;	// Set internal UID of the model
                
                // Fill in the data from DC to the Model
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.DaysToLimitDate != null)
                {
                    model.DaysToLimitDate.Value = dc.DaysToLimitDate;
                    model.DaysToLimitDate.OriginalValue = model.DaysToLimitDate.Value;
                }
                if (dc.TaskRelatedTo != null)
                {
                    model.TaskRelatedTo.Value = dc.TaskRelatedTo;
                    model.TaskRelatedTo.OriginalValue = model.TaskRelatedTo.Value;
                }
                if (dc.Url != null)
                {
                    model.Url.Value = dc.Url;
                    model.Url.OriginalValue = model.Url.Value;
                }
                if (dc.TaskType != null)
                {
                    model.TaskType.Value = dc.TaskType;
                    model.TaskType.OriginalValue = model.TaskType.Value;
                }
                if (dc.Priority != null)
                {
                    model.Priority.Value = dc.Priority;
                    model.Priority.OriginalValue = model.Priority.Value;
                }
                if (dc.SendReminder != null)
                {
                    model.SendReminder.Value = dc.SendReminder;
                    model.SendReminder.OriginalValue = model.SendReminder.Value;
                }
                if (dc.ReminderPeriod != null)
                {
                    model.ReminderPeriod.Value = dc.ReminderPeriod;
                    model.ReminderPeriod.OriginalValue = model.ReminderPeriod.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.Subject.Value = dc.Subject;
                model.Subject.OriginalValue = model.Subject.Value;
                if (dc.EventSubscriptionTaskTemplateId != null)
                {
                    model.EventSubscriptionTaskTemplateId.Value = dc.EventSubscriptionTaskTemplateId;
                    model.EventSubscriptionTaskTemplateId.OriginalValue = model.EventSubscriptionTaskTemplateId.Value;
                }

            }
            return model;
        }

        /// <summary>
        /// Adapts the Data Contracts to Model list
        /// </summary>
        /// <param name="list">Existing list of models</param>
        /// <param name="dcs">List of DC's</param>
        /// <returns>List of UserTaskEventTemplateModel</returns>
        public static NodeBase<UserTaskEventTemplateModelValueNode> Transform(NodeBase<UserTaskEventTemplateModelValueNode> list, CustomListDataContract<UserTaskEventTemplateCreateDataContract> dcs)
        {
            // A null or empty batch returns the list untouched, which may be null, and leaves
            // HasMoreChildNodes as it was.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                    list = new NodeBase<UserTaskEventTemplateModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are keyed by InternalUID. A duplicate InternalUID among the
                // existing nodes makes ToDictionary throw.
                Dictionary<Guid, UserTaskEventTemplateModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (UserTaskEventTemplateCreateDataContract dc in dcs.Items)
                {
                    // If such a model is not in the list yet we'll create one
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item overload create a fresh model from
                        // the create contract.
                        UserTaskEventTemplateModel model = Transform(null, dc);
                        list.AddChildNode(new UserTaskEventTemplateModelValueNode(model));
                        // The model is registered so that repeated InternalUIDs within this batch
                        // merge into one node.
                        models.Add(dc.InternalUID, model);
                    }
                    // Otherwise update the found model from the dictionary
                    else
                        Transform(models[dc.InternalUID], dc);
                }
            }

            return list;
        } //Transform


    }
}
