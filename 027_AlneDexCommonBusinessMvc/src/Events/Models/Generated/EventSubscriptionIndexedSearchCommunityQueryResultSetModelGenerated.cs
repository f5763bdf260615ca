/*
 * Defines one result row of the community indexed search over event subscriptions as a tree of
 * value nodes. The row holds an id, name, description, event text, begin and end date, state, job
 * type and event name. The constructor creates each child, registers it with AddChildNode and then
 * attaches the validator. IsDirty is true when the base or any child is dirty. Unlike the
 * parameters model, it derives from MVCModelBase and has no index or ordering nodes.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [Serializable]
    public abstract class EventSubscriptionIndexedSearchCommunityQueryResultSetModelGenerated : MVCModelBase
    {
        #region Child Nodes Properties
        /// <summary>
        /// Id is a 64-bit node. As with every child, its protected setter replaces only the field
        /// and does not re-register the node with AddChildNode.
        /// </summary>
        private Int64ValueNode _id;
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set
            {
                _id = value;
            }
        }
        private StringValueNode _name;
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set
            {
                _name = value;
            }
        }
        private StringValueNode _description;
        public virtual StringValueNode Description
        {
            get { return _description; }
            protected set
            {
                _description = value;
            }
        }
        /// <summary>
        /// Event and EventName are separate string nodes, and each is registered and dirty-tracked
        /// on its own.
        /// </summary>
        private StringValueNode _event;
        public virtual StringValueNode Event
        {
            get { return _event; }
            protected set
            {
                _event = value;
            }
        }
        private DateTimeValueNode _beginDate;
        public virtual DateTimeValueNode BeginDate
        {
            get { return _beginDate; }
            protected set
            {
                _beginDate = value;
            }
        }
        private DateTimeValueNode _endDate;
        public virtual DateTimeValueNode EndDate
        {
            get { return _endDate; }
            protected set
            {
                _endDate = value;
            }
        }
        private BaseStateValueNode _state;
        public virtual BaseStateValueNode State
        {
            get { return _state; }
            protected set
            {
                _state = value;
            }
        }
        private EventSubscriptionJobTypeValueNode _jobType;
        public virtual EventSubscriptionJobTypeValueNode JobType
        {
            get { return _jobType; }
            protected set
            {
                _jobType = value;
            }
        }
        private StringValueNode _eventName;
        public virtual StringValueNode EventName
        {
            get { return _eventName; }
            protected set
            {
                _eventName = value;
            }
        }
        #endregion

        /// <summary>
        /// Each child is read through its field, so all of them must stay non-null after
        /// construction, or reading IsDirty throws. The trailing false only closes the chain of ||.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty ||
                    _id.IsDirty ||
                    _name.IsDirty ||
                    _description.IsDirty ||
                    _event.IsDirty ||
                    _beginDate.IsDirty ||
                    _endDate.IsDirty ||
                    _state.IsDirty ||
                    _jobType.IsDirty ||
                    _eventName.IsDirty ||
                    false;
            }
        }

        /// <summary>
        /// Each node is assigned to its property before AddChildNode receives it, so the tree and
        /// the properties share the same instances.
        /// </summary>
        public EventSubscriptionIndexedSearchCommunityQueryResultSetModelGenerated()
        {
            Id = new Int64ValueNode();
            this.AddChildNode(Id);

            Name = new StringValueNode();
            this.AddChildNode(Name);

            Description = new StringValueNode();
            this.AddChildNode(Description);

            Event = new StringValueNode();
            this.AddChildNode(Event);

            BeginDate = new DateTimeValueNode();
            this.AddChildNode(BeginDate);

            EndDate = new DateTimeValueNode();
            this.AddChildNode(EndDate);

            State = new BaseStateValueNode();
            this.AddChildNode(State);

            JobType = new EventSubscriptionJobTypeValueNode();
            this.AddChildNode(JobType);

            EventName = new StringValueNode();
            this.AddChildNode(EventName);

            // The validator is attached after all children are in place. Its generated OnValidate
            // accepts every row.
            this.Validator = new EventSubscriptionIndexedSearchCommunityQueryResultSetModelValidator();
        }
    }
}
