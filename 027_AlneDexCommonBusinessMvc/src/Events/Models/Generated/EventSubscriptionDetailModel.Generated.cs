using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Validations;
using Fenlalio.CommonLibrary.MvcBase.Util;

using Fenlalio.CommonLibrary.Common.Presentation;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase.Localization.Models;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;



using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

//CUSTOMIZED USINGS
//CUSTOMIZED USINGS

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	/// <summary>
	/// <para> EventSubscriptionDetailModel</para>
	/// </summary>
	[Serializable]
	public abstract class EventSubscriptionDetailModelGenerated : MVCInstanceModelBase
	{
		//A variable representing a request for specific screen's automated initialization.
		private EventSubscriptionDetailInitActionEnum? _initAction;
        public EventSubscriptionDetailInitActionEnum InitAction
        {
            get
            {
				// The first read stores Index into the field, so later reads return Index even if
				// the constructor was given null.
				if (!_initAction.HasValue)
					_initAction = EventSubscriptionDetailInitActionEnum.Index;  //Set default value because the property is not nullable and no value is set.
                    return _initAction.Value;
               }
			set{
				_initAction = value;
			}
        }

		private EventSubscriptionDetailPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// Unlike InitAction, a null perspective is never written back; the getter reports Default
        /// each time while the field stays null.
        /// </summary>
        public EventSubscriptionDetailPerspectiveEnum CurrentPerspective
		{
			get{
				if (_enumCurrentPerspective == null)
					return EventSubscriptionDetailPerspectiveEnum.Default;
				else
					return _enumCurrentPerspective.Value;
			}
			set{
				_enumCurrentPerspective = value;
			}
		}

		//CUSTOMIZED//CUSTOMIZED
		private List<string> availableScreenCodes;
		//CUSTOMIZED//CUSTOMIZED

		private StringValueNode _administrativeModeSelectedCompanyCode;

		/// <summary>
        /// <para>Property based on member: self.administrativeModeSelectedCompanyCode</para>
        /// <para>OBS! Must be initialized inside this model's constructor in order to work properly</para>
        /// </summary>
        public virtual StringValueNode AdministrativeModeSelectedCompanyCode
		{ 
			get { return _administrativeModeSelectedCompanyCode; }
			
			protected set 
			{ _administrativeModeSelectedCompanyCode = value;  }
		}
	
		private StringValueNode _administrativeModeSelectedUserCode;

		/// <summary>
        /// <para>Property based on member: self.administrativeModeSelectedUserCode</para>
        /// <para>OBS! Must be initialized inside this model's constructor in order to work properly</para>
        /// </summary>
        public virtual StringValueNode AdministrativeModeSelectedUserCode
		{ 
			get { return _administrativeModeSelectedUserCode; }
			
			protected set 
			{ _administrativeModeSelectedUserCode = value;  }
		}
	
		private StringValueNode _currentCompanyCode;

		/// <summary>
        /// <para>Property based on member: self.currentCompanyCode</para>
        /// <para>OBS! Must be initialized inside this model's constructor in order to work properly</para>
        /// </summary>
        public virtual StringValueNode CurrentCompanyCode
		{ 
			get { return _currentCompanyCode; }
			
			protected set 
			{ _currentCompanyCode = value;  }
		}
	
		private EventSubscriptionModelValueNode _currentEventSub;

		/// <summary>
        /// <para>Property based on member: self.currentEventSub</para>
        /// <para>OBS! Must be initialized inside this model's constructor in order to work properly</para>
        /// </summary>
        public virtual EventSubscriptionModelValueNode CurrentEventSub
		{ 
			get { return _currentEventSub; }
			
			protected set 
			{ _currentEventSub = value;  }
		}
	
		private StringValueNode _currentEmailContentName;

		/// <summary>
        /// <para>Property based on member: self.currentEmailContentName</para>
        /// <para>OBS! Must be initialized inside this model's constructor in order to work properly</para>
        /// </summary>
        public virtual StringValueNode CurrentEmailContentName
		{ 
			get { return _currentEmailContentName; }
			
			protected set 
			{ _currentEmailContentName = value;  }
		}
	
		private EventSubscriptionJobTypeValueNodeCollection _jobTypes;

		/// <summary>
        /// <para>Property based on member: self.jobTypes</para>
        /// <para>OBS! Must be initialized inside this model's constructor in order to work properly</para>
        /// </summary>
        public virtual EventSubscriptionJobTypeValueNodeCollection JobTypes
		{ 
			get { return _jobTypes; }
			
			protected set 
			{ _jobTypes = value;  }
		}
	
		private MailPriorityValueNodeCollection _emailPriorities;

		/// <summary>
        /// <para>Property based on member: self.emailPriorities</para>
        /// <para>OBS! Must be initialized inside this model's constructor in order to work properly</para>
        /// </summary>
        public virtual MailPriorityValueNodeCollection EmailPriorities
		{ 
			get { return _emailPriorities; }
			
			protected set 
			{ _emailPriorities = value;  }
		}
	
		private TaskRelatedToValueNodeCollection _taskRelations;

		/// <summary>
        /// <para>Property based on member: self.taskRelations</para>
        /// <para>OBS! Must be initialized inside this model's constructor in order to work properly</para>
        /// </summary>
        public virtual TaskRelatedToValueNodeCollection TaskRelations
		{ 
			get { return _taskRelations; }
			
			protected set 
			{ _taskRelations = value;  }
		}
	
		private UserTaskTypeValueNodeCollection _taskTypes;

		/// <summary>
        /// <para>Property based on member: self.taskTypes</para>
        /// <para>OBS! Must be initialized inside this model's constructor in order to work properly</para>
        /// </summary>
        public virtual UserTaskTypeValueNodeCollection TaskTypes
		{ 
			get { return _taskTypes; }
			
			protected set 
			{ _taskTypes = value;  }
		}
	
		private TaskPriorityValueNodeCollection _taskPriorities;

		/// <summary>
        /// <para>Property based on member: self.taskPriorities</para>
        /// <para>OBS! Must be initialized inside this model's constructor in order to work properly</para>
        /// </summary>
        public virtual TaskPriorityValueNodeCollection TaskPriorities
		{ 
			get { return _taskPriorities; }
			
			protected set 
			{ _taskPriorities = value;  }
		}
	
		private ReminderPeriodsValueNodeCollection _reminderPeriods;

		/// <summary>
        /// <para>Property based on member: self.reminderPeriods</para>
        /// <para>OBS! Must be initialized inside this model's constructor in order to work properly</para>
        /// </summary>
        public virtual ReminderPeriodsValueNodeCollection ReminderPeriods
		{ 
			get { return _reminderPeriods; }
			
			protected set 
			{ _reminderPeriods = value;  }
		}
	
		private StringValueNode _eventCatalogName;

		/// <summary>
        /// <para>Property based on member: self.eventCatalogName</para>
        /// <para>OBS! Must be initialized inside this model's constructor in order to work properly</para>
        /// </summary>
        public virtual StringValueNode EventCatalogName
		{ 
			get { return _eventCatalogName; }
			
			protected set 
			{ _eventCatalogName = value;  }
		}
	
        /// <summary>
        /// Every child node is created in the constructor; a null child would throw here, so any
        /// node added later must be created and added there too.
        /// </summary>
        public override bool IsDirty
        {
			 get
			 {
				 // Any changed child marks the whole screen model dirty.
				 return base.IsDirty
					|| _administrativeModeSelectedCompanyCode.IsDirty
					|| _administrativeModeSelectedUserCode.IsDirty
					|| _currentCompanyCode.IsDirty
					|| _currentEventSub.IsDirty
					|| _currentEmailContentName.IsDirty
					|| _jobTypes.IsDirty
					|| _emailPriorities.IsDirty
					|| _taskRelations.IsDirty
					|| _taskTypes.IsDirty
					|| _taskPriorities.IsDirty
					|| _reminderPeriods.IsDirty
					|| _eventCatalogName.IsDirty
					;
			 }
		}


		public EventSubscriptionDetailModelGenerated(EventSubscriptionDetailInitActionEnum? initAction
		,EventSubscriptionDetailPerspectiveEnum? initPerspective) : base()
		{
			// Either argument may be null; the property getters then fall back to Index and
			// Default.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// Owner ties the identifier to this instance, so each model has its own node name
			// entry.
			NodeId = new NodeIdentifier() { Name = "EventSubscriptionDetailModel", Owner = this };

	    
			// Each node is created and then registered with AddChildNode; the protected setters
			// are the only way to replace them, and a replacement must also be registered to take
			// part in the tree.
			AdministrativeModeSelectedCompanyCode = new StringValueNode();
			this.AddChildNode(AdministrativeModeSelectedCompanyCode);

			AdministrativeModeSelectedUserCode = new StringValueNode();
			this.AddChildNode(AdministrativeModeSelectedUserCode);

			CurrentCompanyCode = new StringValueNode();
			this.AddChildNode(CurrentCompanyCode);

			CurrentEventSub = new EventSubscriptionModelValueNode();
			this.AddChildNode(CurrentEventSub);

			CurrentEmailContentName = new StringValueNode();
			this.AddChildNode(CurrentEmailContentName);

			JobTypes = new EventSubscriptionJobTypeValueNodeCollection();
			this.AddChildNode(JobTypes);

			EmailPriorities = new MailPriorityValueNodeCollection();
			this.AddChildNode(EmailPriorities);

			TaskRelations = new TaskRelatedToValueNodeCollection();
			this.AddChildNode(TaskRelations);

			TaskTypes = new UserTaskTypeValueNodeCollection();
			this.AddChildNode(TaskTypes);

			TaskPriorities = new TaskPriorityValueNodeCollection();
			this.AddChildNode(TaskPriorities);

			ReminderPeriods = new ReminderPeriodsValueNodeCollection();
			this.AddChildNode(ReminderPeriods);

			EventCatalogName = new StringValueNode();
			this.AddChildNode(EventCatalogName);


			// Set last, after all child nodes exist.
			Validator = new EventSubscriptionDetailModelValidator();
		}

	}

	/// <summary>
	/// Validator for the <see cref="EventSubscriptionDetailModel"/> Class.
	/// </summary>
	[Serializable]
	public abstract class EventSubscriptionDetailModelValidatorGenerated : NodeValidator<EventSubscriptionDetailModel>
    {
    	/// <summary>
    	/// No checks are made, so every model passes; rules belong in the derived validator by
    	/// overriding this method.
    	/// </summary>
    	protected override bool OnValidate(EventSubscriptionDetailModel node)
        {
			bool valid = true;

			return valid;

        }
   }

	/// <summary>
	/// ValueNode for the <see cref="EventSubscriptionDetailModel"/> Class.
	/// </summary>
	[Serializable]
	public abstract class EventSubscriptionDetailModelValueNodeGenerated : MVCModelValueNodeBase<EventSubscriptionDetailModel> {

    	public EventSubscriptionDetailModelValueNodeGenerated() : base() {}
		public EventSubscriptionDetailModelValueNodeGenerated(EventSubscriptionDetailModel value) : base(value) {}

	}

	/// <summary>
	/// Collection for the <see cref="EventSubscriptionDetailModel"/> Class.
	/// </summary>
	[Serializable]
	public abstract class EventSubscriptionDetailModelCollectionGenerated : NodeBase<EventSubscriptionDetailModel>
    {
	}

	/// <summary>
	/// ValueNodeCollection for the <see cref="EventSubscriptionDetailModel"/> Class.
	/// </summary>
	[Serializable]
	public abstract class EventSubscriptionDetailModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EventSubscriptionDetailModelValueNode, EventSubscriptionDetailModel> {}
}
