namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    /// <summary>
    /// One search result row as a tree of value nodes, registered as children like the parameters
    /// model.
    /// </summary>
    [Serializable]
    public abstract class EventSubscriptionIndexedSearchQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Every backing field is set in the constructor and read unguarded by IsDirty.
        /// </summary>
        private Int64ValueNode _id;

        private StringValueNode _name;

        private StringValueNode _description;

        /// <summary>
        /// Event and EventName are separate nodes, each set independently.
        /// </summary>
        private StringValueNode _event;

        private DateTimeValueNode _beginDate;

        private DateTimeValueNode _endDate;

        private BaseStateValueNode _state;

        private EventSubscriptionJobTypeValueNode _jobType;

        private StringValueNode _eventName;

        private StringValueNode _target;

        /// <summary>Gets or sets the Id value node.</summary>
        /// <value>The Id value node.</value>
        public virtual Int64ValueNode Id
        {
            get
            {
                return _id;
            }

            protected set
            {
                _id = value;
            }
        }

        /// <summary>Gets or sets the Name value node.</summary>
        /// <value>The Name value node.</value>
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

        /// <summary>Gets or sets the Description value node.</summary>
        /// <value>The Description value node.</value>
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

        /// <summary>Gets or sets the Event value node.</summary>
        /// <value>The Event value node.</value>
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

        /// <summary>Gets or sets the BeginDate value node.</summary>
        /// <value>The BeginDate value node.</value>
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

        /// <summary>Gets or sets the EndDate value node.</summary>
        /// <value>The EndDate value node.</value>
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

        /// <summary>Gets or sets the State value node.</summary>
        /// <value>The State value node.</value>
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

        /// <summary>Gets or sets the JobType value node.</summary>
        /// <value>The JobType value node.</value>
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

        /// <summary>Gets or sets the EventName value node.</summary>
        /// <value>The EventName value node.</value>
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

        /// <summary>Gets or sets the Target value node.</summary>
        /// <value>The Target value node.</value>
        public virtual StringValueNode Target
        {
            get
            {
                return _target;
            }

            protected set
            {
                _target = value;
            }
        }

        /// <summary>Gets or sets a value indicating whether this instance is dirty.</summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public override bool IsDirty
        {
            get
            {
                // Dirty if the base or any field node changed; a null field here would throw.
                return base.IsDirty || this._id.IsDirty || this._name.IsDirty || this._description.IsDirty || this._event.IsDirty || this._beginDate.IsDirty || this._endDate.IsDirty || this._state.IsDirty || this._jobType.IsDirty || this._eventName.IsDirty || this._target.IsDirty;
            }
        }

        /// <summary>Initializes a new instance of the <see cref="T:AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchQueryResultSetModelGenerated" /> class.</summary>
        public EventSubscriptionIndexedSearchQueryResultSetModelGenerated()
        {
            // Create each node and register it as a child in the same step so tree-wide operations
            // include it.
            Id = new Int64ValueNode();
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

            Target = new StringValueNode();
            AddChildNode(Target);

            // Validator is set after all children exist.
            Validator = new EventSubscriptionIndexedSearchQueryResultSetModelValidator();
        }
    }
}
