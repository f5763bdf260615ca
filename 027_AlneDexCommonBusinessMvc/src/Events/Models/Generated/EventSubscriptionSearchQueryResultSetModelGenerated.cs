namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using System.ComponentModel;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryResultSetModelGenerated.
    /// </summary>
    [Serializable()]
    public abstract class EventSubscriptionSearchQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Field for property Id
        /// </summary>
        private Int64ValueNode _id;

        /// <summary>
        /// Field for property Name
        /// </summary>
        private StringValueNode _name;

        /// <summary>
        /// Field for property Description
        /// </summary>
        private StringValueNode _description;

        /// <summary>
        /// Field for property Event
        /// </summary>
        private StringValueNode _event;

        /// <summary>
        /// Field for property BeginDate
        /// </summary>
        private DateTimeValueNode _beginDate;

        /// <summary>
        /// Field for property EndDate
        /// </summary>
        private DateTimeValueNode _endDate;

        /// <summary>
        /// Field for property State
        /// </summary>
        private BaseStateValueNode _state;

        /// <summary>
        /// Field for property JobType
        /// </summary>
        private EventSubscriptionJobTypeValueNode _jobType;

        /// <summary>
        /// Field for property EventName
        /// </summary>
        private StringValueNode _eventName;

        /// <summary>
        /// Initializes a new instance of the <see cref="EventSubscriptionSearchQueryResultSetModelGenerated"/> class.
        /// </summary>
        public EventSubscriptionSearchQueryResultSetModelGenerated()
        {
            // As in the other models, all nodes must be created in the constructor because IsDirty
            // below reads every field without checking for null.
            Id = new Int64ValueNode();
            // Registering with AddChildNode puts the node into the model tree; the property alone
            // only keeps the reference.
            AddChildNode(Id);
            Name = new StringValueNode();
            AddChildNode(Name);
            Description = new StringValueNode();
            AddChildNode(Description);
            Event = new StringValueNode();
            AddChildNode(Event);
            BeginDate = new DateTimeValueNode();
            AddChildNode(BeginDate);
            EndDate = new DateTimeValueNode();
            AddChildNode(EndDate);
            State = new BaseStateValueNode();
            AddChildNode(State);
            JobType = new EventSubscriptionJobTypeValueNode();
            AddChildNode(JobType);
            EventName = new StringValueNode();
            AddChildNode(EventName);

            // Assigned after the children so the validator never sees a partially built model; the
            // concrete validator is the partial class, where custom rules can be placed.
            Validator = new EventSubscriptionSearchQueryResultSetModelValidator();
        }

        /// <summary>
        /// Gets or sets the property Id.
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get
            {
                return _id;
            }

            // Protected setters keep each node fixed to the instance created in the constructor;
            // reassigning one would desynchronise the registered child from the field read by
            // IsDirty.
            protected set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Gets or sets the property Name.
        /// </summary>
        public virtual StringValueNode Name
        {
            get
            {
                return _name;
            }

            protected set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Gets or sets the property Description.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the property Event.
        /// </summary>
        public virtual StringValueNode Event
        {
            get
            {
                return _event;
            }

            protected set
            {
                _event = value;
            }
        }

        /// <summary>
        /// Gets or sets the property BeginDate.
        /// </summary>
        public virtual DateTimeValueNode BeginDate
        {
            get
            {
                return _beginDate;
            }

            protected set
            {
                _beginDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the property EndDate.
        /// </summary>
        public virtual DateTimeValueNode EndDate
        {
            get
            {
                return _endDate;
            }

            protected set
            {
                _endDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the property State.
        /// </summary>
        public virtual BaseStateValueNode State
        {
            get
            {
                return _state;
            }

            protected set
            {
                _state = value;
            }
        }

        /// <summary>
        /// Gets or sets the property JobType.
        /// </summary>
        public virtual EventSubscriptionJobTypeValueNode JobType
        {
            get
            {
                return _jobType;
            }

            protected set
            {
                _jobType = value;
            }
        }

        /// <summary>
        /// Gets or sets the property EventName.
        /// </summary>
        public virtual StringValueNode EventName
        {
            get
            {
                return _eventName;
            }

            protected set
            {
                _eventName = value;
            }
        }

        /// <summary>
        /// Gets the IsDirty will determine if any underlying values have been changed.
        /// </summary>
        /// <value>
        /// The is dirty.
        /// </value>
        public override bool IsDirty
        {
            get
            {
                // Any one changed node makes the whole row dirty; a property added to this model
                // must also be added to this expression to be tracked.
                return base.IsDirty ||
                       _id.IsDirty ||
                       _name.IsDirty ||
                       _description.IsDirty ||
                       _event.IsDirty ||
                       _beginDate.IsDirty ||
                       _endDate.IsDirty ||
                       _state.IsDirty ||
                       _jobType.IsDirty ||
                       _eventName.IsDirty;
            }
        }
    }

    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryResultSetModelValidatorGenerated.
    /// </summary>
    [Serializable()]
    public abstract class EventSubscriptionSearchQueryResultSetModelValidatorGenerated : NodeValidator<EventSubscriptionSearchQueryResultSetModel>
    {
        /// <summary>
        /// Determines whether the specified node is valid.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>
        ///   <c>true</c> if the specified node is valid; otherwise, <c>false</c>.
        /// </returns>
        protected override bool OnValidate(EventSubscriptionSearchQueryResultSetModel node)
        {
            // No rule is checked here, so every result row passes validation whatever its values.
            bool isValid = true;

            return isValid;
        }
    }

    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryResultSetModelValueNodeGenerated.
    /// </summary>
    [Serializable()]
    public abstract class EventSubscriptionSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<EventSubscriptionSearchQueryResultSetModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EventSubscriptionSearchQueryResultSetModelValueNodeGenerated"/> class.
        /// </summary>
        public EventSubscriptionSearchQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EventSubscriptionSearchQueryResultSetModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public EventSubscriptionSearchQueryResultSetModelValueNodeGenerated(EventSubscriptionSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryResultSetModelCollectionGenerated.
    /// </summary>
    [Serializable()]
    public abstract class EventSubscriptionSearchQueryResultSetModelCollectionGenerated: NodeBase<EventSubscriptionSearchQueryResultSetModel>
    {
    }
    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated.
    /// </summary>
    [Serializable()]
    public abstract class EventSubscriptionSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EventSubscriptionSearchQueryResultSetModelValueNode, EventSubscriptionSearchQueryResultSetModel>
    {
    }
}
