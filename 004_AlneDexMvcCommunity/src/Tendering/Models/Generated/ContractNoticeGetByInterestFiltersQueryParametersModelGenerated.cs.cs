/*
 * Holds the filter values for a contract-notice query as a tree of twenty-one value nodes: single
 * strings, numbers, decimals and dates, plus string and Int64 collections. The constructor creates
 * every node, stores it in its backing field through the protected setter, and registers it with
 * AddChildNode, so the model owns a fixed set of children from the start. IsDirty then reads those
 * same fields and reports the model as changed when the base node or any child is dirty. The
 * constructor attaches a ContractNoticeGetByInterestFiltersQueryParametersModelValidator last,
 * once all children exist.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	/// <summary>
	/// Represents the generated model for ContractNoticeGetByInterestFiltersQueryParametersModel.
	/// </summary>
    /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase" />
    [Serializable]
    public abstract class ContractNoticeGetByInterestFiltersQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Each backing field is non-null once the constructor finishes; IsDirty reads the fields
        /// directly and relies on that.
        /// </summary>
        private StringValueNodeCollection _categoryCodes;
        private StringValueNode _companyCode;
        private Int64ValueNode _marketId;
        private StringValueNodeCollection _procedureProfileCode;
        /// <summary>
        /// The price bounds are two separate DecimalValueNode instances; no code here checks that
        /// the maximum is at least the minimum.
        /// </summary>
        private DecimalValueNode _maxPriceValue;
        private DecimalValueNode _minPriceValue;
        private StringValueNode _basePriceCurrency;
        private StringValueNodeCollection _requestCountry;
        private StringValueNodeCollection _requestRegion;
        private StringValueNodeCollection _buyerCodes;
        /// <summary>
        /// This is the only numeric collection among the filters; every other list-valued filter
        /// holds strings.
        /// </summary>
        private Int64ValueNodeCollection _buyerId;
        private StringValueNode _description;
        private StringValueNode _region;
        private StringValueNode _requestType;
        /// <summary>
        /// The publish and reply-deadline dates are four independent nodes; nothing in this class
        /// orders the From and To values.
        /// </summary>
        private DateTimeValueNode _publishDateFrom;
        private DateTimeValueNode _publishDateTo;
        private DateTimeValueNode _replyDeadlineFrom;
        private DateTimeValueNode _replyDeadlineTo;
        private StringValueNode _allWords2Search;
        /// <summary>
        /// StartIdx and EndIdx are plain Int64 nodes with no range checks here; the validator's
        /// OnValidate returns true without reading any property.
        /// </summary>
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;

        /// <summary>
        /// Every property is virtual with a protected setter, so only this class or a subclass can
        /// swap a node, and code outside can only change the value inside it.
        /// </summary>
        public virtual StringValueNodeCollection CategoryCodes 
        { 
            get 
            {
                return _categoryCodes;
            } 
            // The setter only assigns the field; a node assigned here after construction is not
            // passed to AddChildNode by this setter, and IsDirty reports on the new node rather
            // than the registered one.
            protected set 
            {
                _categoryCodes = value;
            } 
        }

        public virtual StringValueNode CompanyCode 
        { 
            get 
            {
                return _companyCode;
            } 
            protected set 
            {
                _companyCode = value;
            } 
        }

        public virtual Int64ValueNode MarketId 
        { 
            get 
            {
                return _marketId;
            } 
            protected set 
            {
                _marketId = value;
            } 
        }

        public virtual StringValueNodeCollection ProcedureProfileCode 
        { 
            get 
            {
                return _procedureProfileCode;
            } 
            protected set 
            {
                _procedureProfileCode = value;
            } 
        }

        public virtual DecimalValueNode MaxPriceValue 
        { 
            get 
            {
                return _maxPriceValue;
            } 
            protected set 
            {
                _maxPriceValue = value;
            } 
        }

        public virtual DecimalValueNode MinPriceValue 
        { 
            get 
            {
                return _minPriceValue;
            } 
            protected set 
            {
                _minPriceValue = value;
            } 
        }

        public virtual StringValueNode BasePriceCurrency 
        { 
            get 
            {
                return _basePriceCurrency;
            } 
            protected set 
            {
                _basePriceCurrency = value;
            } 
        }

        public virtual StringValueNodeCollection RequestCountry 
        { 
            get 
            {
                return _requestCountry;
            } 
            protected set 
            {
                _requestCountry = value;
            } 
        }

        public virtual StringValueNodeCollection RequestRegion 
        { 
            get 
            {
                return _requestRegion;
            } 
            protected set 
            {
                _requestRegion = value;
            } 
        }

        public virtual StringValueNodeCollection BuyerCodes 
        { 
            get 
            {
                return _buyerCodes;
            } 
            protected set 
            {
                _buyerCodes = value;
            } 
        }

        public virtual Int64ValueNodeCollection BuyerId 
        { 
            get 
            {
                return _buyerId;
            } 
            protected set 
            {
                _buyerId = value;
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

        public virtual StringValueNode Region 
        { 
            get 
            {
                return _region;
            } 
            protected set 
            {
                _region = value;
            } 
        }

        public virtual StringValueNode RequestType 
        { 
            get 
            {
                return _requestType;
            } 
            protected set 
            {
                _requestType = value;
            } 
        }

        public virtual DateTimeValueNode PublishDateFrom 
        { 
            get 
            {
                return _publishDateFrom;
            } 
            protected set 
            {
                _publishDateFrom = value;
            } 
        }

        public virtual DateTimeValueNode PublishDateTo 
        { 
            get 
            {
                return _publishDateTo;
            } 
            protected set 
            {
                _publishDateTo = value;
            } 
        }

        public virtual DateTimeValueNode ReplyDeadlineFrom 
        { 
            get 
            {
                return _replyDeadlineFrom;
            } 
            protected set 
            {
                _replyDeadlineFrom = value;
            } 
        }

        public virtual DateTimeValueNode ReplyDeadlineTo 
        { 
            get 
            {
                return _replyDeadlineTo;
            } 
            protected set 
            {
                _replyDeadlineTo = value;
            } 
        }

        public virtual StringValueNode AllWords2Search 
        { 
            get 
            {
                return _allWords2Search;
            } 
            protected set 
            {
                _allWords2Search = value;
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

		/// <summary>
		/// Gets a value indicating whether the <see cref="T:Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase`1" /> is dirty.
		/// </summary>
		/// <returns>
		///   <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
		/// </returns>
        public override bool IsDirty
        {
            get
            {
                // The check short-circuits, so it stops at the first dirty node in field order. A
                // clean model needs all twenty-one children and the base to be clean. Because it
                // reads the fields rather than the virtual properties, a subclass that sets any
                // property to null makes this getter throw a NullReferenceException.
                return base.IsDirty || _categoryCodes.IsDirty || _companyCode.IsDirty || _marketId.IsDirty || _procedureProfileCode.IsDirty || _maxPriceValue.IsDirty || _minPriceValue.IsDirty || _basePriceCurrency.IsDirty || _requestCountry.IsDirty || _requestRegion.IsDirty || _buyerCodes.IsDirty || _buyerId.IsDirty || _description.IsDirty || _region.IsDirty || _requestType.IsDirty || _publishDateFrom.IsDirty || _publishDateTo.IsDirty || _replyDeadlineFrom.IsDirty || _replyDeadlineTo.IsDirty || _allWords2Search.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty;
            }
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="ContractNoticeGetByInterestFiltersQueryParametersModelGenerated"/> class.
        /// </summary>
        public ContractNoticeGetByInterestFiltersQueryParametersModelGenerated()
            : base()
        {
            // Each node is assigned through the property and then read back through the getter, so
            // AddChildNode receives whatever the getter returns. A subclass that overrides a
            // getter changes which object is registered.
            this.CategoryCodes = new StringValueNodeCollection();
            this.AddChildNode(this.CategoryCodes);
            // Single-value nodes are created with their parameterless constructors, so each starts
            // at its type's default value.
            this.CompanyCode = new StringValueNode();
            this.AddChildNode(this.CompanyCode);
            this.MarketId = new Int64ValueNode();
            this.AddChildNode(this.MarketId);
            this.ProcedureProfileCode = new StringValueNodeCollection();
            this.AddChildNode(this.ProcedureProfileCode);
            this.MaxPriceValue = new DecimalValueNode();
            this.AddChildNode(this.MaxPriceValue);
            this.MinPriceValue = new DecimalValueNode();
            this.AddChildNode(this.MinPriceValue);
            this.BasePriceCurrency = new StringValueNode();
            this.AddChildNode(this.BasePriceCurrency);
            this.RequestCountry = new StringValueNodeCollection();
            this.AddChildNode(this.RequestCountry);
            this.RequestRegion = new StringValueNodeCollection();
            this.AddChildNode(this.RequestRegion);
            this.BuyerCodes = new StringValueNodeCollection();
            this.AddChildNode(this.BuyerCodes);
            // BuyerId uses Int64ValueNodeCollection while BuyerCodes uses
            // StringValueNodeCollection, so the two buyer filters carry different element types.
            this.BuyerId = new Int64ValueNodeCollection();
            this.AddChildNode(this.BuyerId);
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
            this.Region = new StringValueNode();
            this.AddChildNode(this.Region);
            this.RequestType = new StringValueNode();
            this.AddChildNode(this.RequestType);
            // The four date nodes are registered in order: publish From, publish To,
            // reply-deadline From, reply-deadline To. IsDirty checks them in that same order.
            this.PublishDateFrom = new DateTimeValueNode();
            this.AddChildNode(this.PublishDateFrom);
            this.PublishDateTo = new DateTimeValueNode();
            this.AddChildNode(this.PublishDateTo);
            this.ReplyDeadlineFrom = new DateTimeValueNode();
            this.AddChildNode(this.ReplyDeadlineFrom);
            this.ReplyDeadlineTo = new DateTimeValueNode();
            this.AddChildNode(this.ReplyDeadlineTo);
            this.AllWords2Search = new StringValueNode();
            this.AddChildNode(this.AllWords2Search);
            // StartIdx and EndIdx are registered last among the children, matching their place at
            // the end of the field list and of the IsDirty chain.
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            // The validator is assigned only after all children are registered, so it never sees a
            // partly built model. Its OnValidate returns true without reading any property, so
            // validation passes for every combination of filter values.
            this.Validator = new ContractNoticeGetByInterestFiltersQueryParametersModelValidator();
        }
    }
}
