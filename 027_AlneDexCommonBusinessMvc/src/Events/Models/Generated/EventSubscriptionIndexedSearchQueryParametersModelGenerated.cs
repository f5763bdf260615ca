namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    /// <summary>
    /// Search filters and paging bounds as a tree of value nodes; each child is registered with the
    /// parent so dirty tracking and validation reach it.
    /// </summary>
    [Serializable]
    public abstract class EventSubscriptionIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// The backing fields are only assigned in the constructor, which IsDirty relies on being
        /// non-null.
        /// </summary>
        private StringValueNode _name;

        private StringValueNode _description;

        private StringValueNode _eventName;

        /// <summary>
        /// List of event names beside the single EventName filter.
        /// </summary>
        private StringValueNodeCollection _eventNameList;

        private DateTimeValueNode _beginDate;

        private DateTimeValueNode _endDate;

        private EventSubscriptionJobTypeValueNode _jobType;

        private BaseStateValueNode _state;

        private StringValueNode _userCode;

        /// <summary>
        /// StartIdx and EndIdx bound the requested page of results.
        /// </summary>
        private Int64ValueNode _startIdx;

        private Int64ValueNode _endIdx;

        private EventSubscriptionIndexedSearchOrderParamValueNode _orderParam;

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

        /// <summary>Gets or sets the EventNameList value node.</summary>
        /// <value>The EventNameList value node.</value>
        public virtual StringValueNodeCollection EventNameList
        {
            get
            {
                return _eventNameList;
            }

            protected set
            {
                _eventNameList = value;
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

        /// <summary>Gets or sets the UserCode value node.</summary>
        /// <value>The UserCode value node.</value>
        public virtual StringValueNode UserCode
        {
            get
            {
                return _userCode;
            }

            protected set
            {
                _userCode = value;
            }
        }

        /// <summary>Gets or sets the StartIdx value node.</summary>
        /// <value>The StartIdx value node.</value>
        public virtual Int64ValueNode StartIdx
        {
            get
            {
                return _startIdx;
            }

            protected set
            {
                _startIdx = value;
            }
        }

        /// <summary>Gets or sets the EndIdx value node.</summary>
        /// <value>The EndIdx value node.</value>
        public virtual Int64ValueNode EndIdx
        {
            get
            {
                return _endIdx;
            }

            protected set
            {
                _endIdx = value;
            }
        }

        /// <summary>Gets or sets the OrderParam value node.</summary>
        /// <value>The OrderParam value node.</value>
        public virtual EventSubscriptionIndexedSearchOrderParamValueNode OrderParam
        {
            get
            {
                return _orderParam;
            }

            protected set
            {
                _orderParam = value;
            }
        }

        /// <summary>Gets or sets a value indicating whether this instance is dirty.</summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public override bool IsDirty
        {
            get
            {
                // Dirty if the base or any filter node changed; every backing field is
                // dereferenced, so none may be null when this is read.
                return base.IsDirty || this._name.IsDirty || this._description.IsDirty || this._eventName.IsDirty || this._eventNameList.IsDirty || this._beginDate.IsDirty || this._endDate.IsDirty || this._jobType.IsDirty || this._state.IsDirty || this._userCode.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty || this._orderParam.IsDirty;
            }
        }

        /// <summary>Initializes a new instance of the <see cref="T:AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchQueryParametersModelGenerated" /> class.</summary>
        public EventSubscriptionIndexedSearchQueryParametersModelGenerated()
        {
            // Each node is created and then added as a child; a node left unadded would still
            // count in IsDirty but miss whatever the tree does with its children.
            Name = new StringValueNode();
            AddChildNode(Name);

            Description = new StringValueNode();
            AddChildNode(Description);

            EventName = new StringValueNode();
            AddChildNode(EventName);

            // Starts as an empty collection, not null.
            EventNameList = new StringValueNodeCollection();
            AddChildNode(EventNameList);

            BeginDate = new DateTimeValueNode();
            AddChildNode(BeginDate);

            EndDate = new DateTimeValueNode();
            AddChildNode(EndDate);

            JobType = new EventSubscriptionJobTypeValueNode();
            AddChildNode(JobType);

            State = new BaseStateValueNode();
            AddChildNode(State);

            UserCode = new StringValueNode();
            AddChildNode(UserCode);

            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);

            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);

            OrderParam = new EventSubscriptionIndexedSearchOrderParamValueNode();
            AddChildNode(OrderParam);

            // Validator is set after all children exist.
            Validator = new EventSubscriptionIndexedSearchQueryParametersModelValidator();
        }
    }
}
