namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using System.ComponentModel;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryParametersModelGenerated.
    /// </summary>
    [Serializable()]
    public abstract class EventSubscriptionSearchQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Field for property AllWords2Search
        /// </summary>
        private StringValueNode _allWords2Search;

        /// <summary>
        /// Field for property ExactPhrase2Search
        /// </summary>
        private StringValueNode _exactPhrase2Search;

        /// <summary>
        /// Field for property OneOrMoreWords2Search
        /// </summary>
        private StringValueNode _oneOrMoreWords2Search;

        /// <summary>
        /// Field for property WordsToExclude2Search
        /// </summary>
        private StringValueNode _wordsToExclude2Search;

        /// <summary>
        /// Field for property Name
        /// </summary>
        private StringValueNode _name;

        /// <summary>
        /// Field for property Description
        /// </summary>
        private StringValueNode _description;

        /// <summary>
        /// Field for property BeginDate
        /// </summary>
        private DateTimeValueNode _beginDate;

        /// <summary>
        /// Field for property EndDate
        /// </summary>
        private DateTimeValueNode _endDate;

        /// <summary>
        /// Field for property JobType
        /// </summary>
        private EventSubscriptionJobTypeValueNode _jobType;

        /// <summary>
        /// Field for property State
        /// </summary>
        private BaseStateValueNode _state;

        /// <summary>
        /// Field for property UserCode
        /// </summary>
        private StringValueNode _userCode;

        /// <summary>
        /// Field for property StartIdx
        /// </summary>
        private Int64ValueNode _startIdx;

        /// <summary>
        /// Field for property EndIdx
        /// </summary>
        private Int64ValueNode _endIdx;

        /// <summary>
        /// Field for property OrderParam
        /// </summary>
        private EventSubscriptionSearchOrderParamValueNode _orderParam;

        /// <summary>
        /// Initializes a new instance of the <see cref="EventSubscriptionSearchQueryParametersModelGenerated"/> class.
        /// </summary>
        public EventSubscriptionSearchQueryParametersModelGenerated()
        {
            // Every child node is created here before anything reads it, and IsDirty dereferences
            // each backing field without a null check, so none of these assignments may be removed
            // or moved after code that queries dirtiness.
            AllWords2Search = new StringValueNode();
            // Each node is both stored in its property and registered with AddChildNode; a node
            // assigned without being added would still count in IsDirty below but would not be
            // part of the base tree.
            AddChildNode(AllWords2Search);
            ExactPhrase2Search = new StringValueNode();
            AddChildNode(ExactPhrase2Search);
            OneOrMoreWords2Search = new StringValueNode();
            AddChildNode(OneOrMoreWords2Search);
            WordsToExclude2Search = new StringValueNode();
            AddChildNode(WordsToExclude2Search);
            Name = new StringValueNode();
            AddChildNode(Name);
            Description = new StringValueNode();
            AddChildNode(Description);
            // BeginDate and EndDate are independent nodes; nothing here checks that the begin date
            // precedes the end date.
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
            // StartIdx and EndIdx are separate Int64 nodes, and no ordering or range between them
            // is enforced in this class or its validator.
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
            OrderParam = new EventSubscriptionSearchOrderParamValueNode();
            AddChildNode(OrderParam);

            // The validator is assigned last, after all children exist; it is the concrete partial
            // validator type, so rules added to that partial class take effect here without
            // touching this file.
            Validator = new EventSubscriptionSearchQueryParametersModelValidator();
        }

        /// <summary>
        /// Gets or sets the property AllWords2Search.
        /// </summary>
        public virtual StringValueNode AllWords2Search
        {
            get
            {
                return _allWords2Search;
            }

            // The setter is protected so only this class or a subclass can swap the node; swapping
            // it after construction would leave the old node registered as a child while IsDirty
            // reads the new one.
            protected set
            {
                _allWords2Search = value;
            }
        }

        /// <summary>
        /// Gets or sets the property ExactPhrase2Search.
        /// </summary>
        public virtual StringValueNode ExactPhrase2Search
        {
            get
            {
                return _exactPhrase2Search;
            }

            protected set
            {
                _exactPhrase2Search = value;
            }
        }

        /// <summary>
        /// Gets or sets the property OneOrMoreWords2Search.
        /// </summary>
        public virtual StringValueNode OneOrMoreWords2Search
        {
            get
            {
                return _oneOrMoreWords2Search;
            }

            protected set
            {
                _oneOrMoreWords2Search = value;
            }
        }

        /// <summary>
        /// Gets or sets the property WordsToExclude2Search.
        /// </summary>
        public virtual StringValueNode WordsToExclude2Search
        {
            get
            {
                return _wordsToExclude2Search;
            }

            protected set
            {
                _wordsToExclude2Search = value;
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
        /// Gets or sets the property UserCode.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the property StartIdx.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the property EndIdx.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the property OrderParam.
        /// </summary>
        public virtual EventSubscriptionSearchOrderParamValueNode OrderParam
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
                // The check short-circuits, so it stops at the first changed node. A new property
                // must be added both to the constructor and to this list, otherwise edits to it
                // are not reported as unsaved changes.
                return base.IsDirty ||
                       _allWords2Search.IsDirty ||
                       _exactPhrase2Search.IsDirty ||
                       _oneOrMoreWords2Search.IsDirty ||
                       _wordsToExclude2Search.IsDirty ||
                       _name.IsDirty ||
                       _description.IsDirty ||
                       _beginDate.IsDirty ||
                       _endDate.IsDirty ||
                       _jobType.IsDirty ||
                       _state.IsDirty ||
                       _userCode.IsDirty ||
                       _startIdx.IsDirty ||
                       _endIdx.IsDirty ||
                       _orderParam.IsDirty;
            }
        }
    }

    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryParametersModelValidatorGenerated.
    /// </summary>
    [Serializable()]
    public abstract class EventSubscriptionSearchQueryParametersModelValidatorGenerated : NodeValidator<EventSubscriptionSearchQueryParametersModel>
    {
        /// <summary>
        /// Determines whether the specified node is valid.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>
        ///   <c>true</c> if the specified node is valid; otherwise, <c>false</c>.
        /// </returns>
        protected override bool OnValidate(EventSubscriptionSearchQueryParametersModel node)
        {
            // No field rules are applied, so every instance validates as true, including one with
            // empty search words or inverted dates.
            bool isValid = true;

            return isValid;
        }
    }

    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryParametersModelValueNodeGenerated.
    /// </summary>
    [Serializable()]
    public abstract class EventSubscriptionSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<EventSubscriptionSearchQueryParametersModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EventSubscriptionSearchQueryParametersModelValueNodeGenerated"/> class.
        /// </summary>
        public EventSubscriptionSearchQueryParametersModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EventSubscriptionSearchQueryParametersModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public EventSubscriptionSearchQueryParametersModelValueNodeGenerated(EventSubscriptionSearchQueryParametersModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryParametersModelCollectionGenerated.
    /// </summary>
    [Serializable()]
    public abstract class EventSubscriptionSearchQueryParametersModelCollectionGenerated: NodeBase<EventSubscriptionSearchQueryParametersModel>
    {
    }
    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryParametersModelValueNodeCollectionValueNodeGenerated.
    /// </summary>
    [Serializable()]
    public abstract class EventSubscriptionSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EventSubscriptionSearchQueryParametersModelValueNode, EventSubscriptionSearchQueryParametersModel>
    {
    }
}
