/*
 * Builds the generated base of the tip search parameters model as a tree of value nodes. The
 * constructor creates seven child nodes: description, title, state, language code, start and end
 * index, and the order parameter. It registers each one with AddChildNode and then attaches the
 * parameters validator. IsDirty combines the base flag with every child field. The file also
 * declares a validator base with no rules, a value node that wraps one parameters model, a
 * collection base and a collection-of-value-nodes base, which the non-generated classes extend.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    [Serializable()]
    public abstract class SmartyTipIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
		/// <summary>
		/// Each field backs a virtual property. IsDirty reads these fields, not the properties, so
		/// a subclass that overrides a getter does not change what the dirty check sees.
		/// </summary>
		private StringValueNode _tipDescription;
        private StringValueNode _title;
        private BaseStateValueNode _state;
        private StringValueNode _languageCode;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        private SmartyTipIndexedSearchOrderParamValueNode _orderParam;

        public virtual StringValueNode TipDescription
        {
            get { return _tipDescription; }
            protected set { _tipDescription = value; }
        }
        public virtual StringValueNode Title
        {
            get { return _title; }
            protected set { _title = value; }
        }
        public virtual BaseStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }
        public virtual StringValueNode LanguageCode
        {
            get { return _languageCode; }
            protected set { _languageCode = value; }
        }
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }
        public virtual SmartyTipIndexedSearchOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }
		
		/// <summary>
		/// A missing child counts as a change. For example, if the base is clean and every node is
		/// clean except a null EndIdx, the result is true. The || chain stops at the first true
		/// term.
		/// </summary>
		public override bool IsDirty
        {
            get { return base.IsDirty  || ( this._tipDescription == null || this._tipDescription.IsDirty )|| ( this._title == null || this._title.IsDirty )|| ( this._state == null || this._state.IsDirty )|| ( this._languageCode == null || this._languageCode.IsDirty )|| ( this._startIdx == null || this._startIdx.IsDirty )|| ( this._endIdx == null || this._endIdx.IsDirty )|| ( this._orderParam == null || this._orderParam.IsDirty ); }
        }

        public SmartyTipIndexedSearchQueryParametersModelGenerated() : base()
        {
			

            // Each node is set through the virtual property and then read back through it for
            // AddChildNode, so an override of the getter decides which object gets registered.
            this.TipDescription = new StringValueNode();
            this.AddChildNode(TipDescription);
            this.Title = new StringValueNode();
            this.AddChildNode(Title);
            this.State = new BaseStateValueNode();
            this.AddChildNode(State);
            this.LanguageCode = new StringValueNode();
            this.AddChildNode(LanguageCode);
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
            this.OrderParam = new SmartyTipIndexedSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);
            // The validator is set only after all seven children are registered.
            this.Validator = new SmartyTipIndexedSearchQueryParametersModelValidator();
        }
    }

    [Serializable()]
    public abstract class SmartyTipIndexedSearchQueryParametersModelValidatorGenerated : NodeValidator<SmartyTipIndexedSearchQueryParametersModel>
    {        
        /// <summary>
        /// Returns true for any node, null included, since the node is never read.
        /// </summary>
        protected override bool OnValidate(SmartyTipIndexedSearchQueryParametersModel node)
        {
            bool returnValue = true;
            return returnValue;
        }
    }

	[Serializable()]
    public abstract class SmartyTipIndexedSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SmartyTipIndexedSearchQueryParametersModel>
    {
		public SmartyTipIndexedSearchQueryParametersModelValueNodeGenerated()
        {			
		}
		
		/// <summary>
		/// Passes the wrapped parameters model to the base value node.
		/// </summary>
		public SmartyTipIndexedSearchQueryParametersModelValueNodeGenerated(SmartyTipIndexedSearchQueryParametersModel value) : base(value)
        {
		}
    }

    [Serializable()]
    public abstract class SmartyTipIndexedSearchQueryParametersModelCollectionGenerated : NodeBase<SmartyTipIndexedSearchQueryParametersModel>
    {
        
        protected SmartyTipIndexedSearchQueryParametersModelCollectionGenerated()
        {

        }

        
    }

	
    [Serializable()]
    public abstract class SmartyTipIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SmartyTipIndexedSearchQueryParametersModelValueNode, SmartyTipIndexedSearchQueryParametersModel>
    {

       
    }
}
