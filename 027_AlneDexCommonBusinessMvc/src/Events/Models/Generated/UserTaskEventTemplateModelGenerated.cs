/*
 * Holds ten value nodes that together describe a user task event template. Each node sits behind a
 * virtual property with a protected setter, so only this class and its subclasses can replace a
 * node. The constructor creates every node, registers it as a child and then attaches the template
 * validator. IsDirty reads the same backing fields directly, so it relies on the constructor
 * having filled them all. Clone copies the values node by node into a fresh concrete model and can
 * also mark that copy as new with a fresh Id.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	[System.Serializable]
	public abstract class UserTaskEventTemplateModelGenerated : MVCEntityModelBase
	{
		private Int32ValueNode _daysToLimitDate;

		public virtual Int32ValueNode DaysToLimitDate
        {
        	get
			{
				return _daysToLimitDate;
			}
			protected set
			{
				_daysToLimitDate = value;
			}
		}

		private TaskRelatedToValueNode _taskRelatedTo;

		public virtual TaskRelatedToValueNode TaskRelatedTo
		{
			get
			{
				return _taskRelatedTo;
			}
			protected set
			{
				_taskRelatedTo = value;
			}
		}

		private StringValueNode _url;

		public virtual StringValueNode Url
		{
			get
			{
				return _url;
			}
			protected set
			{
				_url = value;
			}
		}

		private UserTaskTypeValueNode _taskType;

		public virtual UserTaskTypeValueNode TaskType
		{
			get
			{
				return _taskType;
			}
			protected set
			{
				_taskType = value;
			}
		}

		private TaskPriorityValueNode _priority;

		public virtual TaskPriorityValueNode Priority
		{
			get
			{
				return _priority;
			}
			protected set
			{
				_priority = value;
			}
		}

		private BooleanValueNode _sendReminder;

		public virtual BooleanValueNode SendReminder
		{
			get
			{
				return _sendReminder;
			}
			protected set
			{
				_sendReminder = value;
			}
		}

		private ReminderPeriodsValueNode _reminderPeriod;

		public virtual ReminderPeriodsValueNode ReminderPeriod
		{
			get
			{
				return _reminderPeriod;
			}
			protected set
			{
				_reminderPeriod = value;
			}
		}

		private StringValueNode _description;

		public virtual StringValueNode Description
		{
			get
			{
				return _description;
			}
			protected set
			{
				_description = value;
			}
		}

		private StringValueNode _subject;

		public virtual StringValueNode Subject
		{
			get
			{
				return _subject;
			}
			protected set
			{
				_subject = value;
			}
		}

		private Int64ValueNode _eventSubscriptionTaskTemplateId;

		public virtual Int64ValueNode EventSubscriptionTaskTemplateId
		{
			get
			{
				return _eventSubscriptionTaskTemplateId;
			}
			protected set
			{
				_eventSubscriptionTaskTemplateId = value;
			}
		}

		/// <summary>
		/// True when the base reports changes or any of the ten child nodes does. A node added to
		/// this class must also be added to this expression, or edits to it will not make the model
		/// dirty. A subclass that sets one of these properties to null through its protected setter
		/// makes this getter throw a NullReferenceException.
		/// </summary>
		public override bool IsDirty
        {
		    get
		    {
				return base.IsDirty || _daysToLimitDate.IsDirty ||  _taskRelatedTo.IsDirty ||  _url.IsDirty ||  _taskType.IsDirty ||  _priority.IsDirty ||  _sendReminder.IsDirty ||  _reminderPeriod.IsDirty ||  _description.IsDirty ||  _subject.IsDirty ||  _eventSubscriptionTaskTemplateId.IsDirty;
			}
		}

		/// <summary>
		/// Each node is created and then passed to AddChildNode, so the child list holds the same
		/// instances that the properties return. The validator is assigned last, after every node
		/// it may check already exists.
		/// </summary>
		public UserTaskEventTemplateModelGenerated()
		{
			this.DaysToLimitDate = new Int32ValueNode();
			this.AddChildNode(DaysToLimitDate);
			this.TaskRelatedTo = new TaskRelatedToValueNode();
			this.AddChildNode(TaskRelatedTo);
			this.Url = new StringValueNode();
			this.AddChildNode(Url);
			this.TaskType = new UserTaskTypeValueNode();
			this.AddChildNode(TaskType);
			this.Priority = new TaskPriorityValueNode();
			this.AddChildNode(Priority);
			this.SendReminder = new BooleanValueNode();
			this.AddChildNode(SendReminder);
			this.ReminderPeriod = new ReminderPeriodsValueNode();
			this.AddChildNode(ReminderPeriod);
			this.Description = new StringValueNode();
			this.AddChildNode(Description);
			this.Subject = new StringValueNode();
			this.AddChildNode(Subject);
			this.EventSubscriptionTaskTemplateId = new Int64ValueNode();
			this.AddChildNode(EventSubscriptionTaskTemplateId);

			this.Validator = new Models.UserTaskEventTemplateModelValidator();			
		}

		/// <summary>
		/// The object-returning override delegates with markAsNew false, so the copy keeps the
		/// source's Id.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}
		
		/// <summary>
		/// Builds a new UserTaskEventTemplateModel, whose own constructor creates empty nodes, and
		/// then assigns each node's Value across. The copy therefore gets its own node instances
		/// rather than sharing the source's. Only Values are assigned here; nothing else on the
		/// nodes is copied.
		/// </summary>
		public virtual Models.UserTaskEventTemplateModel Clone(bool markAsNew)
		{
			Models.UserTaskEventTemplateModel entity = new Models.UserTaskEventTemplateModel();
			entity.DaysToLimitDate.Value = this.DaysToLimitDate.Value;
		    entity.TaskRelatedTo.Value = this.TaskRelatedTo.Value;
		    entity.Url.Value = this.Url.Value;
		    entity.TaskType.Value = this.TaskType.Value;
		    entity.Priority.Value = this.Priority.Value;
		    entity.SendReminder.Value = this.SendReminder.Value;
		    entity.ReminderPeriod.Value = this.ReminderPeriod.Value;
		    entity.Description.Value = this.Description.Value;
		    entity.Subject.Value = this.Subject.Value;
			// Id is inherited from the base model. It is copied along with the rest, so a plain
			// clone points at the same entity as its source.
			entity.Id.Value = this.Id.Value;
			entity.EventSubscriptionTaskTemplateId.Value = this.EventSubscriptionTaskTemplateId.Value;
	
			// With markAsNew set, the copy is flagged new and its copied Id is replaced with the
			// result of GenerateRandomId. It then reports IsNew and no longer shares the source's
			// Id.
			if (markAsNew)
			{
				entity.MarkNew();
				entity.Id = GenerateRandomId();
			}
			return entity;
		}
	}
}
