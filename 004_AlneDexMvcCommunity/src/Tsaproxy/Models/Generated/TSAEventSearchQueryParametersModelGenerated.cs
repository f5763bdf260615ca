/*
 * Holds the inputs of an event search as eleven value nodes: four word filters, UniqueIdentifier,
 * Description, a creation date range, start and end indexes, and an order parameter. The
 * constructor creates every node, registers each as a child in field order, and then sets the
 * validator. IsDirty reports a change when the inherited flag or any of the eleven nodes is dirty.
 * Unlike the event entity, this model has no Id or Clone of its own.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    
    [Serializable()]
    public abstract class TSAEventSearchQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// These four text filters are independent string nodes, and no member here combines or
        /// checks them against each other.
        /// </summary>
        private StringValueNode _allWords2Search;
        private StringValueNode _exactPhrase2Search;
        private StringValueNode _oneOrMoreWords2Search;
        private StringValueNode _wordsToExclude2Search;
        private StringValueNode _uniqueIdentifier;
        private StringValueNode _description;
        /// <summary>
        /// The two dates are separate nodes, and nothing here checks that CreateDateFrom precedes
        /// CreateDateTo.
        /// </summary>
        private DateTimeValueNode _createDateFrom;
        private DateTimeValueNode _createDateTo;
        /// <summary>
        /// StartIdx and EndIdx are 64-bit nodes, and no member here relates them or checks their
        /// order.
        /// </summary>
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        /// <summary>
        /// The order parameter is an enum node that the == and != operators in
        /// TSAEventSearchOrderParamValueNode compare with an enum member's name.
        /// </summary>
        private TSAEventSearchOrderParamValueNode _orderParam;
        public virtual StringValueNode AllWords2Search
        {
            get
            {
                return _allWords2Search;
            }
            // Replacing a node through a protected setter does not call AddChildNode, because only
            // the constructor registers children.
            protected set
            {
                _allWords2Search = value;
            }
        }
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
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            protected set
            {
                _uniqueIdentifier = value;
            }
        }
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
        public virtual DateTimeValueNode CreateDateFrom
        {
            get
            {
                return _createDateFrom;
            }
            protected set
            {
                _createDateFrom = value;
            }
        }
        public virtual DateTimeValueNode CreateDateTo
        {
            get
            {
                return _createDateTo;
            }
            protected set
            {
                _createDateTo = value;
            }
        }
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
        public virtual TSAEventSearchOrderParamValueNode OrderParam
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
        public override bool IsDirty
        {
            get
            {
                // Each field is read without a null check, so all eleven must stay non-null. A
                // node added to the class needs both a line in the constructor and a term here.
                return base.IsDirty || _allWords2Search.IsDirty || _exactPhrase2Search.IsDirty || _oneOrMoreWords2Search.IsDirty || _wordsToExclude2Search.IsDirty || _uniqueIdentifier.IsDirty || _description.IsDirty || _createDateFrom.IsDirty || _createDateTo.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
            }
        }
        /// <summary>
        /// Creating a node and calling AddChildNode right after it keeps each property and the
        /// matching child node the same object.
        /// </summary>
        public TSAEventSearchQueryParametersModelGenerated()
        {
            AllWords2Search = new StringValueNode();
            this.AddChildNode(AllWords2Search);
            ExactPhrase2Search = new StringValueNode();
            this.AddChildNode(ExactPhrase2Search);
            OneOrMoreWords2Search = new StringValueNode();
            this.AddChildNode(OneOrMoreWords2Search);
            WordsToExclude2Search = new StringValueNode();
            this.AddChildNode(WordsToExclude2Search);
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            Description = new StringValueNode();
            this.AddChildNode(Description);
            CreateDateFrom = new DateTimeValueNode();
            this.AddChildNode(CreateDateFrom);
            CreateDateTo = new DateTimeValueNode();
            this.AddChildNode(CreateDateTo);
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
            OrderParam = new TSAEventSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);
            // The validator is set last, after all children exist, and its OnValidate accepts any
            // parameters.
            Validator = new TSAEventSearchQueryParametersModelValidator();
        }
    }
}
