/*
 * Generated base of the private contract-notice search parameters: it holds 29 typed value nodes
 * (strings, string collections, booleans, 32- and 64-bit integers, dates and an order-parameter
 * node) as children of a search-query model base. The constructor creates every node, registers
 * each one with AddChildNode in field order, and then installs the concrete validator. The
 * properties expose the nodes through protected setters, so outside code can read each node but
 * cannot replace it. IsDirty reports a change when either the base or any of the 29 nodes reports
 * one.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    /// <summary>
    /// Serializable makes the runtime serializer walk every field, so each node type held below
    /// must itself be serializable, or serialization throws.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticePrivateSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase {
        /// <summary>
        /// The constructor sets each node field once, and a field stays non-null unless a subclass
        /// assigns null through a protected setter; IsDirty dereferences every one of them.
        /// </summary>
        private StringValueNode _companyCode;
        private StringValueNode _buyer;
        private StringValueNode _buyerFiscalId;
        private StringValueNode _requestReference;
        private StringValueNode _requestName;
        private StringValueNode _requestDescription;
        private StringValueNode _mainCategory;
        /// <summary>
        /// Categories and FavoriteIds are collections of string nodes rather than single values,
        /// and IsDirty reads them through a different NodeBase type argument than the scalar nodes.
        /// </summary>
        private StringValueNodeCollection _categories;
        private BooleanValueNode _searchingCategories;
        private StringValueNode _country;
        private StringValueNode _region;
        private StringValueNode _requestType;
        /// <summary>
        /// RequestStatus is the only 32-bit integer node; StartIdx and EndIdx below use 64-bit
        /// nodes.
        /// </summary>
        private Int32ValueNode _requestStatus;
        private StringValueNode _market;
        /// <summary>
        /// Dates are stored as From/To node pairs, one pair per date criterion; nothing in this
        /// class checks how the two values of a pair relate, and the installed validator accepts
        /// any combination.
        /// </summary>
        private DateTimeValueNode _publishDateFrom;
        private DateTimeValueNode _publishDateTo;
        private DateTimeValueNode _repliesDeadlineFrom;
        private DateTimeValueNode _repliesDeadlineTo;
        private DateTimeValueNode _publishDateDrFrom;
        private DateTimeValueNode _publishDateDrTo;
        private DateTimeValueNode _publishDateJoueFrom;
        private DateTimeValueNode _publishDateJoueTo;
        private DateTimeValueNode _estimatedOpeningDateFrom;
        private DateTimeValueNode _estimatedOpeningDateTo;
        private BooleanValueNode _starred;
        private StringValueNodeCollection _favoriteIds;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        /// <summary>
        /// OrderParam has its own value-node type rather than a primitive node; like the others, it
        /// is registered as a child and checked by IsDirty.
        /// </summary>
        private ContractNoticePrivateSearchOrderParamValueNode _orderParam;

        /// <summary>
        /// Every protected setter here only stores the node and does not call AddChildNode, so a
        /// node swapped in after construction is read by IsDirty but is not registered as a child
        /// by this class.
        /// </summary>
        public virtual StringValueNode CompanyCode {
            get { return _companyCode; }
            protected set { _companyCode = value; }
        }

        public virtual StringValueNode Buyer {
            get { return _buyer; }
            protected set { _buyer = value; }
        }

        public virtual StringValueNode BuyerFiscalId {
            get { return _buyerFiscalId; }
            protected set { _buyerFiscalId = value; }
        }

        public virtual StringValueNode RequestReference {
            get { return _requestReference; }
            protected set { _requestReference = value; }
        }

        public virtual StringValueNode RequestName {
            get { return _requestName; }
            protected set { _requestName = value; }
        }

        public virtual StringValueNode RequestDescription {
            get { return _requestDescription; }
            protected set { _requestDescription = value; }
        }

        public virtual StringValueNode MainCategory {
            get { return _mainCategory; }
            protected set { _mainCategory = value; }
        }

        public virtual StringValueNodeCollection Categories {
            get { return _categories; }
            protected set { _categories = value; }
        }

        public virtual BooleanValueNode SearchingCategories {
            get { return _searchingCategories; }
            protected set { _searchingCategories = value; }
        }

        public virtual StringValueNode Country {
            get { return _country; }
            protected set { _country = value; }
        }

        public virtual StringValueNode Region {
            get { return _region; }
            protected set { _region = value; }
        }

        public virtual StringValueNode RequestType {
            get { return _requestType; }
            protected set { _requestType = value; }
        }

        public virtual Int32ValueNode RequestStatus {
            get { return _requestStatus; }
            protected set { _requestStatus = value; }
        }

        public virtual StringValueNode Market {
            get { return _market; }
            protected set { _market = value; }
        }

        public virtual DateTimeValueNode PublishDateFrom {
            get { return _publishDateFrom; }
            protected set { _publishDateFrom = value; }
        }

        public virtual DateTimeValueNode PublishDateTo {
            get { return _publishDateTo; }
            protected set { _publishDateTo = value; }
        }

        public virtual DateTimeValueNode RepliesDeadlineFrom {
            get { return _repliesDeadlineFrom; }
            protected set { _repliesDeadlineFrom = value; }
        }

        public virtual DateTimeValueNode RepliesDeadlineTo {
            get { return _repliesDeadlineTo; }
            protected set { _repliesDeadlineTo = value; }
        }

        public virtual DateTimeValueNode PublishDateDrFrom {
            get { return _publishDateDrFrom; }
            protected set { _publishDateDrFrom = value; }
        }

        public virtual DateTimeValueNode PublishDateDrTo {
            get { return _publishDateDrTo; }
            protected set { _publishDateDrTo = value; }
        }

        public virtual DateTimeValueNode PublishDateJoueFrom {
            get { return _publishDateJoueFrom; }
            protected set { _publishDateJoueFrom = value; }
        }

        public virtual DateTimeValueNode PublishDateJoueTo {
            get { return _publishDateJoueTo; }
            protected set { _publishDateJoueTo = value; }
        }

        public virtual DateTimeValueNode EstimatedOpeningDateFrom {
            get { return _estimatedOpeningDateFrom; }
            protected set { _estimatedOpeningDateFrom = value; }
        }

        public virtual DateTimeValueNode EstimatedOpeningDateTo {
            get { return _estimatedOpeningDateTo; }
            protected set { _estimatedOpeningDateTo = value; }
        }

        public virtual BooleanValueNode Starred {
            get { return _starred; }
            protected set { _starred = value; }
        }

        public virtual StringValueNodeCollection FavoriteIds {
            get { return _favoriteIds; }
            protected set { _favoriteIds = value; }
        }

        public virtual Int64ValueNode StartIdx {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }

        public virtual Int64ValueNode EndIdx {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }

        public virtual ContractNoticePrivateSearchOrderParamValueNode OrderParam {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }

        /// <summary>
        /// Short-circuit OR: it checks the base first, then the 29 nodes in field order, and stops
        /// at the first dirty one. For example, when only CompanyCode has changed, the result is
        /// true after two checks, while a false result needs every node read. A null field throws
        /// NullReferenceException here. The explicit casts read IsDirty as declared on NodeBase. A
        /// new field is not covered by this expression unless it is added to it.
        /// </summary>
        public override bool IsDirty => (base.IsDirty || ((NodeBase<INode>)this._companyCode).IsDirty || ((NodeBase<INode>)this._buyer).IsDirty || ((NodeBase<INode>)this._buyerFiscalId).IsDirty || ((NodeBase<INode>)this._requestReference).IsDirty || ((NodeBase<INode>)this._requestName).IsDirty || ((NodeBase<INode>)this._requestDescription).IsDirty || ((NodeBase<INode>)this._mainCategory).IsDirty || ((NodeBase<NodeBase<StringValueNode>>)this._categories).IsDirty || ((NodeBase<INode>)this._searchingCategories).IsDirty || ((NodeBase<INode>)this._country).IsDirty || ((NodeBase<INode>)this._region).IsDirty || ((NodeBase<INode>)this._requestType).IsDirty || ((NodeBase<INode>)this._requestStatus).IsDirty || ((NodeBase<INode>)this._market).IsDirty || ((NodeBase<INode>)this._publishDateFrom).IsDirty || ((NodeBase<INode>)this._publishDateTo).IsDirty || ((NodeBase<INode>)this._repliesDeadlineFrom).IsDirty || ((NodeBase<INode>)this._repliesDeadlineTo).IsDirty || ((NodeBase<INode>)this._publishDateDrFrom).IsDirty || ((NodeBase<INode>)this._publishDateDrTo).IsDirty || ((NodeBase<INode>)this._publishDateJoueFrom).IsDirty || ((NodeBase<INode>)this._publishDateJoueTo).IsDirty || ((NodeBase<INode>)this._estimatedOpeningDateFrom).IsDirty || ((NodeBase<INode>)this._estimatedOpeningDateTo).IsDirty || ((NodeBase<INode>)this._starred).IsDirty || ((NodeBase<NodeBase<StringValueNode>>)this._favoriteIds).IsDirty || ((NodeBase<INode>)this._startIdx).IsDirty || ((NodeBase<INode>)this._endIdx).IsDirty || ((NodeBase<INode>)this._orderParam).IsDirty);

        /// <summary>
        /// Runs before any subclass constructor body. Because the properties are virtual, a
        /// subclass override is what these assignments and AddChildNode calls reach, so such an
        /// override must not rely on state that the subclass sets in its own constructor.
        /// </summary>
        public ContractNoticePrivateSearchQueryParametersModelGenerated() {
            // Each node is created and then registered straight away through the property getter,
            // so the child order matches the field order and the registered node is whatever the
            // getter returns.
            this.CompanyCode = new StringValueNode();
            this.AddChildNode(this.CompanyCode);
            this.Buyer = new StringValueNode();
            this.AddChildNode(this.Buyer);
            this.BuyerFiscalId = new StringValueNode();
            this.AddChildNode(this.BuyerFiscalId);
            this.RequestReference = new StringValueNode();
            this.AddChildNode(this.RequestReference);
            this.RequestName = new StringValueNode();
            this.AddChildNode(this.RequestName);
            this.RequestDescription = new StringValueNode();
            this.AddChildNode(this.RequestDescription);
            this.MainCategory = new StringValueNode();
            this.AddChildNode(this.MainCategory);
            // The two collections are built the same way as the scalar nodes, so Categories and
            // FavoriteIds are non-null once construction finishes.
            this.Categories = new StringValueNodeCollection();
            this.AddChildNode(this.Categories);
            this.SearchingCategories = new BooleanValueNode();
            this.AddChildNode(this.SearchingCategories);
            this.Country = new StringValueNode();
            this.AddChildNode(this.Country);
            this.Region = new StringValueNode();
            this.AddChildNode(this.Region);
            this.RequestType = new StringValueNode();
            this.AddChildNode(this.RequestType);
            this.RequestStatus = new Int32ValueNode();
            this.AddChildNode(this.RequestStatus);
            this.Market = new StringValueNode();
            this.AddChildNode(this.Market);
            this.PublishDateFrom = new DateTimeValueNode();
            this.AddChildNode(this.PublishDateFrom);
            this.PublishDateTo = new DateTimeValueNode();
            this.AddChildNode(this.PublishDateTo);
            this.RepliesDeadlineFrom = new DateTimeValueNode();
            this.AddChildNode(this.RepliesDeadlineFrom);
            this.RepliesDeadlineTo = new DateTimeValueNode();
            this.AddChildNode(this.RepliesDeadlineTo);
            this.PublishDateDrFrom = new DateTimeValueNode();
            this.AddChildNode(this.PublishDateDrFrom);
            this.PublishDateDrTo = new DateTimeValueNode();
            this.AddChildNode(this.PublishDateDrTo);
            this.PublishDateJoueFrom = new DateTimeValueNode();
            this.AddChildNode(this.PublishDateJoueFrom);
            this.PublishDateJoueTo = new DateTimeValueNode();
            this.AddChildNode(this.PublishDateJoueTo);
            this.EstimatedOpeningDateFrom = new DateTimeValueNode();
            this.AddChildNode(this.EstimatedOpeningDateFrom);
            this.EstimatedOpeningDateTo = new DateTimeValueNode();
            this.AddChildNode(this.EstimatedOpeningDateTo);
            this.Starred = new BooleanValueNode();
            this.AddChildNode(this.Starred);
            this.FavoriteIds = new StringValueNodeCollection();
            this.AddChildNode(this.FavoriteIds);
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            this.OrderParam = new ContractNoticePrivateSearchOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
            // The validator is set last, after all 29 children exist; its generated OnValidate
            // returns true without looking at the node.
            this.Validator = new ContractNoticePrivateSearchQueryParametersModelValidator();
        }
    }
}
