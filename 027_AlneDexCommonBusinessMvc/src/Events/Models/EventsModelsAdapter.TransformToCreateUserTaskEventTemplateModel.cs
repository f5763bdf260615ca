/*
 * Converts user task event template view models into create and update data contracts. The
 * single-model methods copy fields one by one and skip any wrapper that is null or holds no value.
 * The node methods walk a tree node's ChildNodes and pass each child's Value to the matching
 * single-model method. Both paths copy the same fields, but the update path also sets
 * VersionNumber. Null input, or a node without children, yields null rather than an empty
 * contract.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	using AlneDex.CommonBusiness.Services.Contracts.Events;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.SOA;

    public static partial class EventsModelsAdapter
	{
		/// <summary>
		/// A null model gives null; otherwise a new contract is built on each call.
		/// </summary>
		public static UserTaskEventTemplateCreateDataContract TransformToCreate(UserTaskEventTemplateModel model)
        {
            UserTaskEventTemplateCreateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new UserTaskEventTemplateCreateDataContract();

            	// InternalUID is copied without a HasValue check, so it is set for every non-null
            	// model, unlike the wrapped fields below.
            	if (model != null) dataContract.InternalUID = model.InternalUID;
            	// A field is copied only when its wrapper exists and HasValue is true; otherwise
            	// the contract property keeps its default value.
            	if (model.DaysToLimitDate != null && model.DaysToLimitDate.HasValue) dataContract.DaysToLimitDate = model.DaysToLimitDate.Value;
            	// Value is taken twice here: the wrapper's Value has its own Value, and only that
            	// inner value is stored. The same applies to TaskType, Priority, ReminderPeriod
            	// and Id.
            	if (model.TaskRelatedTo != null && model.TaskRelatedTo.HasValue) dataContract.TaskRelatedTo = model.TaskRelatedTo.Value.Value;
            	if (model.Url != null && model.Url.HasValue) dataContract.Url = model.Url.Value;
            	if (model.TaskType != null && model.TaskType.HasValue) dataContract.TaskType = model.TaskType.Value.Value;
            	if (model.Priority != null && model.Priority.HasValue) dataContract.Priority = model.Priority.Value.Value;
            	if (model.SendReminder != null && model.SendReminder.HasValue) dataContract.SendReminder = model.SendReminder.Value;
            	if (model.ReminderPeriod != null && model.ReminderPeriod.HasValue) dataContract.ReminderPeriod = model.ReminderPeriod.Value.Value;
            	if (model.Description != null && model.Description.HasValue) dataContract.Description = model.Description.Value;
            	if (model.Subject != null && model.Subject.HasValue) dataContract.Subject = model.Subject.Value;
            	if (model.Id != null && model.Id.HasValue) dataContract.Id = model.Id.Value.Value;
            	if (model.EventSubscriptionTaskTemplateId != null && model.EventSubscriptionTaskTemplateId.HasValue) dataContract.EventSubscriptionTaskTemplateId = model.EventSubscriptionTaskTemplateId.Value;
            }

            return dataContract;
        }

        public static CustomListDataContract<UserTaskEventTemplateCreateDataContract> TransformToCreate(NodeBase<UserTaskEventTemplateModelValueNode> models)
        {
            CustomListDataContract<UserTaskEventTemplateCreateDataContract> dataContract = null;

            // A null node, or one with no child nodes, returns null rather than an empty list, so
            // callers must check for null before reading Items.
            if (models != null && models.HasChildNodes)
            {
            	dataContract = new CustomListDataContract<UserTaskEventTemplateCreateDataContract>();
                dataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserTaskEventTemplateCreateDataContract>();

                foreach (UserTaskEventTemplateModelValueNode node in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-model
                    // overload returns null for it; Items then holds one entry per enumerated
                    // child, in ChildNodes order.
                    dataContract.Items.Add(TransformToCreate(node.Value));
                }
            }

            return dataContract;
        }

		/// <summary>
		/// Copies the same fields as the create overload, plus VersionNumber, so a change to one
		/// mapping may need the same change in the other.
		/// </summary>
		public static UserTaskEventTemplateUpdateDataContract TransformToUpdate(UserTaskEventTemplateModel model)
        {
            UserTaskEventTemplateUpdateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new UserTaskEventTemplateUpdateDataContract();

            	if (model != null) dataContract.InternalUID = model.InternalUID;
            	if (model.DaysToLimitDate != null && model.DaysToLimitDate.HasValue) dataContract.DaysToLimitDate = model.DaysToLimitDate.Value;
            	if (model.TaskRelatedTo != null && model.TaskRelatedTo.HasValue) dataContract.TaskRelatedTo = model.TaskRelatedTo.Value.Value;
            	if (model.Url != null && model.Url.HasValue) dataContract.Url = model.Url.Value;
            	if (model.TaskType != null && model.TaskType.HasValue) dataContract.TaskType = model.TaskType.Value.Value;
            	if (model.Priority != null && model.Priority.HasValue) dataContract.Priority = model.Priority.Value.Value;
            	if (model.SendReminder != null && model.SendReminder.HasValue) dataContract.SendReminder = model.SendReminder.Value;
            	if (model.ReminderPeriod != null && model.ReminderPeriod.HasValue) dataContract.ReminderPeriod = model.ReminderPeriod.Value.Value;
            	if (model.Description != null && model.Description.HasValue) dataContract.Description = model.Description.Value;
            	if (model.Subject != null && model.Subject.HasValue) dataContract.Subject = model.Subject.Value;
            	if (model.Id != null && model.Id.HasValue) dataContract.Id = model.Id.Value.Value;
            	if (model.EventSubscriptionTaskTemplateId != null && model.EventSubscriptionTaskTemplateId.HasValue) dataContract.EventSubscriptionTaskTemplateId = model.EventSubscriptionTaskTemplateId.Value;
            	// VersionNumber is mapped only for updates and, like Id, is stored from the inner
            	// Value; without it the contract keeps its default.
            	if (model.VersionNumber != null && model.VersionNumber.HasValue) dataContract.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dataContract;
        }

        public static CustomListDataContract<UserTaskEventTemplateUpdateDataContract> TransformToUpdate(NodeBase<UserTaskEventTemplateModelValueNode> models)
        {
            CustomListDataContract<UserTaskEventTemplateUpdateDataContract> dataContract = null;

            // Works like the create list overload: a null or childless node gives null, and a null
            // child value gives a null item.
            if (models != null && models.HasChildNodes)
            {
            	dataContract = new CustomListDataContract<UserTaskEventTemplateUpdateDataContract>();
                dataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserTaskEventTemplateUpdateDataContract>();

                foreach (UserTaskEventTemplateModelValueNode node in models.ChildNodes)
                {
                    dataContract.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return dataContract;
        }
    }
}
