using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Class generated from its XML model specification.
    /// </summary>
    [Serializable]
    public abstract class TSAProviderSearchQueryParametersModelGenerated : MVCModelBase
    {       
        /// <summary>
        /// Holds value for the AllWords2Search.
        /// </summary>
        private StringValueNode _allWords2Search;
        
        /// <summary>
        /// Holds value for the ExactPhrase2Search.
        /// </summary>
        private StringValueNode _exactPhrase2Search;
        
        /// <summary>
        /// Holds value for the OneOrMoreWords2Search.
        /// </summary>
        private StringValueNode _oneOrMoreWords2Search;
        
        /// <summary>
        /// Holds value for the WordsToExclude2Search.
        /// </summary>
        private StringValueNode _wordsToExclude2Search;
        
        /// <summary>
        /// Holds value for the ProviderName.
        /// </summary>
        private StringValueNode _providerName;
        
        /// <summary>
        /// Holds value for the ServerURL.
        /// </summary>
        private StringValueNode _serverURL;
        
        /// <summary>
        /// Holds value for the TimeStampMode.
        /// </summary>
        private TimeStampModesValueNode _timeStampMode;
        
        /// <summary>
        /// Holds value for the CreateDateFrom.
        /// </summary>
        private DateTimeValueNode _createDateFrom;
        
        /// <summary>
        /// Holds value for the CreateDateTo.
        /// </summary>
        private DateTimeValueNode _createDateTo;
        
        /// <summary>
        /// Holds value for the State.
        /// </summary>
        private BaseStateValueNode _state;
        
        /// <summary>
        /// Holds value for the StartIdx.
        /// </summary>
        private Int64ValueNode _startIdx;
        
        /// <summary>
        /// Holds value for the EndIdx.
        /// </summary>
        private Int64ValueNode _endIdx;
        
        /// <summary>
        /// Holds value for the OrderParam.
        /// </summary>
        private TSAProviderSearchOrderParamValueNode _orderParam;
        
        /// <summary>
        /// Gets or sets value for AllWords2Search.
        /// </summary>
        public virtual StringValueNode AllWords2Search
        {
            get
            {
                return this._allWords2Search;
            }
            protected set
            {
                this._allWords2Search = value;
            }
        }
        
        /// <summary>
        /// Gets or sets value for ExactPhrase2Search.
        /// </summary>
        public virtual StringValueNode ExactPhrase2Search
        {
            get
            {
                return this._exactPhrase2Search;
            }
            protected set
            {
                this._exactPhrase2Search = value;
            }
        }
        
        /// <summary>
        /// Gets or sets value for OneOrMoreWords2Search.
        /// </summary>
        public virtual StringValueNode OneOrMoreWords2Search
        {
            get
            {
                return this._oneOrMoreWords2Search;
            }
            protected set
            {
                this._oneOrMoreWords2Search = value;
            }
        }
        
        /// <summary>
        /// Gets or sets value for WordsToExclude2Search.
        /// </summary>
        public virtual StringValueNode WordsToExclude2Search
        {
            get
            {
                return this._wordsToExclude2Search;
            }
            protected set
            {
                this._wordsToExclude2Search = value;
            }
        }
        
        /// <summary>
        /// Gets or sets value for ProviderName.
        /// </summary>
        public virtual StringValueNode ProviderName
        {
            get
            {
                return this._providerName;
            }
            protected set
            {
                this._providerName = value;
            }
        }
        
        /// <summary>
        /// Gets or sets value for ServerURL.
        /// </summary>
        public virtual StringValueNode ServerURL
        {
            get
            {
                return this._serverURL;
            }
            protected set
            {
                this._serverURL = value;
            }
        }
        
        /// <summary>
        /// Gets or sets value for TimeStampMode.
        /// </summary>
        public virtual TimeStampModesValueNode TimeStampMode
        {
            get
            {
                return this._timeStampMode;
            }
            protected set
            {
                this._timeStampMode = value;
            }
        }
        
        /// <summary>
        /// Gets or sets value for CreateDateFrom.
        /// </summary>
        public virtual DateTimeValueNode CreateDateFrom
        {
            get
            {
                return this._createDateFrom;
            }
            protected set
            {
                this._createDateFrom = value;
            }
        }
        
        /// <summary>
        /// Gets or sets value for CreateDateTo.
        /// </summary>
        public virtual DateTimeValueNode CreateDateTo
        {
            get
            {
                return this._createDateTo;
            }
            protected set
            {
                this._createDateTo = value;
            }
        }
        
        /// <summary>
        /// Gets or sets value for State.
        /// </summary>
        public virtual BaseStateValueNode State
        {
            get
            {
                return this._state;
            }
            protected set
            {
                this._state = value;
            }
        }
        
        /// <summary>
        /// Gets or sets value for StartIdx.
        /// </summary>
        public virtual Int64ValueNode StartIdx
        {
            get
            {
                return this._startIdx;
            }
            protected set
            {
                this._startIdx = value;
            }
        }
        
        /// <summary>
        /// Gets or sets value for EndIdx.
        /// </summary>
        public virtual Int64ValueNode EndIdx
        {
            get
            {
                return this._endIdx;
            }
            protected set
            {
                this._endIdx = value;
            }
        }
        
        /// <summary>
        /// Gets or sets value for OrderParam.
        /// </summary>
        public virtual TSAProviderSearchOrderParamValueNode OrderParam
        {
            get
            {
                return this._orderParam;
            }
            protected set
            {
                this._orderParam = value;
            }
        }

        /// <summary>
        /// True when the model's own state or any of its thirteen child nodes has changed. Each
        /// field read here must be the one the constructor created, so a field left null would
        /// throw here.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The base check runs first and short-circuits the rest. A new field added to the
                // constructor must also be added to this chain, or its edits will not mark the
                // model dirty.
                return base.IsDirty ||
                    this._allWords2Search.IsDirty ||
                    this._exactPhrase2Search.IsDirty ||
                    this._oneOrMoreWords2Search.IsDirty ||
                    this._wordsToExclude2Search.IsDirty ||
                    this._providerName.IsDirty ||
                    this._serverURL.IsDirty ||
                    this._timeStampMode.IsDirty ||
                    this._createDateFrom.IsDirty ||
                    this._createDateTo.IsDirty ||
                    this._state.IsDirty ||
                    this._startIdx.IsDirty ||
                    this._endIdx.IsDirty ||
                    this._orderParam.IsDirty;
            }
        }

        /// <summary>
        /// Initializes an instance of TSAProviderSearchQueryParametersModelGenerated.
        /// This class is abstract and can be instantiated only through its subclasses.
        /// </summary>
        public TSAProviderSearchQueryParametersModelGenerated()
        {
            // Each node is assigned and then registered with AddChildNode, so the tree walks the
            // same instances the properties expose. A node replaced later through a protected
            // setter is not registered by this code.
            this.AllWords2Search = new StringValueNode();
            // Registration happens in declaration order, which gives the order the child nodes are
            // visited in.
            this.AddChildNode(this.AllWords2Search);
                        
            this.ExactPhrase2Search = new StringValueNode();
            this.AddChildNode(this.ExactPhrase2Search);
                        
            this.OneOrMoreWords2Search = new StringValueNode();
            this.AddChildNode(this.OneOrMoreWords2Search);
                        
            this.WordsToExclude2Search = new StringValueNode();
            this.AddChildNode(this.WordsToExclude2Search);
                        
            this.ProviderName = new StringValueNode();
            this.AddChildNode(this.ProviderName);
                        
            this.ServerURL = new StringValueNode();
            this.AddChildNode(this.ServerURL);
                        
            this.TimeStampMode = new TimeStampModesValueNode();
            this.AddChildNode(this.TimeStampMode);
                        
            // The creation date range is held as two separate nodes. Nothing here checks that the
            // start date comes before the end date.
            this.CreateDateFrom = new DateTimeValueNode();
            this.AddChildNode(this.CreateDateFrom);
                        
            this.CreateDateTo = new DateTimeValueNode();
            this.AddChildNode(this.CreateDateTo);
                        
            this.State = new BaseStateValueNode();
            this.AddChildNode(this.State);
                        
            // StartIdx and EndIdx carry the paging window as 64-bit values. This model places no
            // bounds or ordering rule on them.
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);
                        
            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);
                        
            // The sort order gets its own value node type so that it takes part in dirty tracking
            // like the other filters.
            this.OrderParam = new TSAProviderSearchOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
            
            // The validator is attached last, after every child node exists.
            this.Validator = new TSAProviderSearchQueryParametersModelValidator();
        }
    }
}
