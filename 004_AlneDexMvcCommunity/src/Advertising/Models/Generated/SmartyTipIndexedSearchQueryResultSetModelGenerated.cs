/*
 * Builds the generated base of a tip search result row as a tree of value nodes, deriving from
 * MVCModelBase rather than a search parameters base. The constructor creates five child nodes for
 * id, title, description, languages and state. It registers each one with AddChildNode and then
 * attaches the result-set validator. IsDirty is true when the base is dirty or when any child
 * field is null or dirty. The file also declares a validator base with no rules, a single-model
 * value node, a collection base and a collection-of-value-nodes base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    [Serializable()]
    public abstract class SmartyTipIndexedSearchQueryResultSetModelGenerated : MVCModelBase
    {
		/// <summary>
		/// IsDirty reads these fields directly, so replacing a node through the protected setter
		/// also changes the dirty result.
		/// </summary>
		private Int64ValueNode _id;
        private StringValueNode _title;
        private StringValueNode _tipDescription;
        private StringValueNode _languages;
        private BaseStateValueNode _state;

        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }
        public virtual StringValueNode Title
        {
            get { return _title; }
            protected set { _title = value; }
        }
        public virtual StringValueNode TipDescription
        {
            get { return _tipDescription; }
            protected set { _tipDescription = value; }
        }
        public virtual StringValueNode Languages
        {
            get { return _languages; }
            protected set { _languages = value; }
        }
        public virtual BaseStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }
		
		/// <summary>
		/// Example: with the base clean, Id and Title clean and Languages dirty, the result is
		/// true. If every field is set and clean and the base is clean, the result is false.
		/// </summary>
		public override bool IsDirty
        {
            get { return base.IsDirty  || ( this._id == null || this._id.IsDirty )|| ( this._title == null || this._title.IsDirty )|| ( this._tipDescription == null || this._tipDescription.IsDirty )|| ( this._languages == null || this._languages.IsDirty )|| ( this._state == null || this._state.IsDirty ); }
        }

        /// <summary>
        /// Nodes are registered in field order: Id, Title, TipDescription, Languages, State.
        /// </summary>
        public SmartyTipIndexedSearchQueryResultSetModelGenerated() : base()
        {
			

            this.Id = new Int64ValueNode();
            this.AddChildNode(Id);
            this.Title = new StringValueNode();
            this.AddChildNode(Title);
            this.TipDescription = new StringValueNode();
            this.AddChildNode(TipDescription);
            this.Languages = new StringValueNode();
            this.AddChildNode(Languages);
            this.State = new BaseStateValueNode();
            this.AddChildNode(State);
            this.Validator = new SmartyTipIndexedSearchQueryResultSetModelValidator();
        }
    }

    [Serializable()]
    public abstract class SmartyTipIndexedSearchQueryResultSetModelValidatorGenerated : NodeValidator<SmartyTipIndexedSearchQueryResultSetModel>
    {        
        /// <summary>
        /// Accepts every node without reading it, null included.
        /// </summary>
        protected override bool OnValidate(SmartyTipIndexedSearchQueryResultSetModel node)
        {
            bool returnValue = true;
            return returnValue;
        }
    }

	[Serializable()]
    public abstract class SmartyTipIndexedSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<SmartyTipIndexedSearchQueryResultSetModel>
    {
		public SmartyTipIndexedSearchQueryResultSetModelValueNodeGenerated()
        {			
		}
		
		public SmartyTipIndexedSearchQueryResultSetModelValueNodeGenerated(SmartyTipIndexedSearchQueryResultSetModel value) : base(value)
        {
		}
    }

    [Serializable()]
    public abstract class SmartyTipIndexedSearchQueryResultSetModelCollectionGenerated : NodeBase<SmartyTipIndexedSearchQueryResultSetModel>
    {
        
        /// <summary>
        /// The constructor is protected, so only subclasses such as the result-set collection can
        /// create one.
        /// </summary>
        protected SmartyTipIndexedSearchQueryResultSetModelCollectionGenerated()
        {

        }

        
    }

	
    [Serializable()]
    public abstract class SmartyTipIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SmartyTipIndexedSearchQueryResultSetModelValueNode, SmartyTipIndexedSearchQueryResultSetModel>
    {

       
    }
}
