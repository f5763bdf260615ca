/*
 * Defines the query parameters for the community indexed search over event subscriptions as a tree
 * of value nodes. The nodes cover three text filters, a begin and end date, job type, state, user
 * code, a start and end index and an ordering choice. The constructor creates each child node,
 * registers it with AddChildNode and then attaches the validator. IsDirty reports a change when
 * the base or any child node is dirty. The setters are protected, so outside code works through
 * the nodes rather than replacing them.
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
    public abstract class EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        #region Child Nodes Properties
        private StringValueNode _name;
        /// <summary>
        /// Each child property returns the node created in the constructor. Its protected setter
        /// only swaps the field reference and does not register the new node with AddChildNode, so
        /// the tree keeps the old one.
        /// </summary>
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
        private StringValueNode _eventName;
        public virtual StringValueNode EventName
        {
            get { return _eventName; }
            protected set
            {
                _eventName = value;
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
        private EventSubscriptionJobTypeValueNode _jobType;
        public virtual EventSubscriptionJobTypeValueNode JobType
        {
            get { return _jobType; }
            protected set
            {
                _jobType = value;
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
        private StringValueNode _userCode;
        public virtual StringValueNode UserCode
        {
            get { return _userCode; }
            protected set
            {
                _userCode = value;
            }
        }
        /// <summary>
        /// StartIdx and EndIdx are 64-bit nodes. The attached validator sets no limit on their
        /// values or on their order relative to each other.
        /// </summary>
        private Int64ValueNode _startIdx;
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set
            {
                _startIdx = value;
            }
        }
        private Int64ValueNode _endIdx;
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set
            {
                _endIdx = value;
            }
        }
        /// <summary>
        /// OrderParam uses the community order-parameter node type, not the
        /// EventSubscriptionIndexedSearchOrderParamValueNode declared alongside these models.
        /// </summary>
        private EventSubscriptionIndexedSearchCommunityOrderParamValueNode _orderParam;
        public virtual EventSubscriptionIndexedSearchCommunityOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set
            {
                _orderParam = value;
            }
        }
        #endregion

        /// <summary>
        /// The trailing false lets every child term end with ||, and evaluation stops at the first
        /// dirty node. The fields are read directly, so if a subclass sets any child to null,
        /// reading IsDirty throws NullReferenceException.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty ||
                    _name.IsDirty ||
                    _description.IsDirty ||
                    _eventName.IsDirty ||
                    _beginDate.IsDirty ||
                    _endDate.IsDirty ||
                    _jobType.IsDirty ||
                    _state.IsDirty ||
                    _userCode.IsDirty ||
                    _startIdx.IsDirty ||
                    _endIdx.IsDirty ||
                    _orderParam.IsDirty ||
                    false;
            }
        }

        /// <summary>
        /// Each property is assigned before it is passed to AddChildNode, so the tree holds the
        /// same instance that the property returns and that IsDirty reads.
        /// </summary>
        public EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated()
        {
            Name = new StringValueNode();
            this.AddChildNode(Name);

            Description = new StringValueNode();
            this.AddChildNode(Description);

            EventName = new StringValueNode();
            this.AddChildNode(EventName);

            BeginDate = new DateTimeValueNode();
            this.AddChildNode(BeginDate);

            EndDate = new DateTimeValueNode();
            this.AddChildNode(EndDate);

            JobType = new EventSubscriptionJobTypeValueNode();
            this.AddChildNode(JobType);

            State = new BaseStateValueNode();
            this.AddChildNode(State);

            UserCode = new StringValueNode();
            this.AddChildNode(UserCode);

            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);

            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);

            OrderParam = new EventSubscriptionIndexedSearchCommunityOrderParamValueNode();
            this.AddChildNode(OrderParam);

            // The validator is attached last, after all children are in place. Its generated
            // OnValidate returns true for every model.
            this.Validator = new EventSubscriptionIndexedSearchCommunityQueryParametersModelValidator();
        }
    }
}
