using System;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    /// <summary>
    /// A MVC Model generated as a map of another structure.
    /// </summary>
    [Serializable]
    public abstract class AdInstanceByCampaignSearchQueryParametersModelGenerated : MVCModelBase
    {
        
            
            private Int64ValueNode _campaignId;
            /// <summary>
            /// Gets the CampaignId property node.
            ///     Returns null if is not able to determine if the value is null.
            /// </summary>
            public virtual Int64ValueNode CampaignId 
            {
                get
                {
                    return _campaignId;
                }
                protected set
                {
                    _campaignId = value;
                }
            }
            
            
            
            
            
            private StringValueNode _allWords2Search;
            /// <summary>
            /// Gets the AllWords2Search property node.
            ///     Returns null if is not able to determine if the value is null.
            /// </summary>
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
            
            
            
            
            
            private StringValueNode _exactPhrase2Search;
            /// <summary>
            /// Gets the ExactPhrase2Search property node.
            ///     Returns null if is not able to determine if the value is null.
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
            
            
            
            
            
            private StringValueNode _oneOrMoreWords2Search;
            /// <summary>
            /// Gets the OneOrMoreWords2Search property node.
            ///     Returns null if is not able to determine if the value is null.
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
            
            
            
            
            
            private StringValueNode _wordsToExclude2Search;
            /// <summary>
            /// Gets the WordsToExclude2Search property node.
            ///     Returns null if is not able to determine if the value is null.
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
            
            
            
            
            
            private StringValueNode _name;
            /// <summary>
            /// Gets the Name property node.
            ///     Returns null if is not able to determine if the value is null.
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
            
            
            
            
            
            private StringValueNode _content;
            /// <summary>
            /// Gets the Content property node.
            ///     Returns null if is not able to determine if the value is null.
            /// </summary>
            public virtual StringValueNode Content 
            {
                get
                {
                    return _content;
                }
                protected set
                {
                    _content = value;
                }
            }
            
            
            
            
            
            private StringValueNode _targetURL;
            /// <summary>
            /// Gets the TargetURL property node.
            ///     Returns null if is not able to determine if the value is null.
            /// </summary>
            public virtual StringValueNode TargetURL 
            {
                get
                {
                    return _targetURL;
                }
                protected set
                {
                    _targetURL = value;
                }
            }
            
            
            
            
            
            private StringValueNode _targetCategory;
            /// <summary>
            /// Gets the TargetCategory property node.
            ///     Returns null if is not able to determine if the value is null.
            /// </summary>
            public virtual StringValueNode TargetCategory 
            {
                get
                {
                    return _targetCategory;
                }
                protected set
                {
                    _targetCategory = value;
                }
            }
            
            
            
            
            
            private StringValueNode _ownerCompany;
            /// <summary>
            /// Gets the OwnerCompany property node.
            ///     Returns null if is not able to determine if the value is null.
            /// </summary>
            public virtual StringValueNode OwnerCompany 
            {
                get
                {
                    return _ownerCompany;
                }
                protected set
                {
                    _ownerCompany = value;
                }
            }
            
            
            
        
            
            
            private BaseStateValueNode _state;
            /// <summary>
            /// Gets the State property node.
            ///     Returns null if is not able to determine if the value is null.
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
            
            
            
            
            
            private Int64ValueNode _startIdx;
            /// <summary>
            /// Gets the StartIdx property node.
            ///     Returns null if is not able to determine if the value is null.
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
            
            
            
            
            
            private Int64ValueNode _endIdx;
            /// <summary>
            /// Gets the EndIdx property node.
            ///     Returns null if is not able to determine if the value is null.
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
            
            
            
            
            
            private AdInstanceByCampaignSearchOrderParamValueNode _orderParam;
            /// <summary>
            /// Gets the OrderParam property node.
            ///     Returns null if is not able to determine if the value is null.
            /// </summary>
            public virtual AdInstanceByCampaignSearchOrderParamValueNode OrderParam 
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
            
            
            
            
            
        
        

        #region Methods
        
        #region Event Handling
        #endregion

        #region Validation


        #endregion

        #region Implementation

        #region Overrides

        /// <summary>
        /// Reports unsaved changes when the base model or any of the fourteen filter nodes has
        /// changed since it was last marked clean. Every node is dereferenced without a null check,
        /// so each one must be non-null by the time this is read. The constructor guarantees that,
        /// but a subclass that sets one of these properties to null makes this getter throw. A
        /// filter node added to the model must be added to this chain as well; otherwise edits to
        /// it never mark the model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || operator stops at the first dirty node, so once one change is found the
                // remaining nodes are not examined.
                return base.IsDirty || this._campaignId.IsDirty ||this._allWords2Search.IsDirty ||this._exactPhrase2Search.IsDirty ||this._oneOrMoreWords2Search.IsDirty ||this._wordsToExclude2Search.IsDirty ||this._name.IsDirty ||this._content.IsDirty ||this._targetURL.IsDirty ||this._targetCategory.IsDirty ||this._ownerCompany.IsDirty ||this._state.IsDirty ||this._startIdx.IsDirty ||this._endIdx.IsDirty ||this._orderParam.IsDirty ;
            }
        }

        #endregion

        #region Constructor Methods

        /// <summary>
        /// Builds every filter node before anything can read IsDirty, which relies on all of them
        /// being non-null.
        /// </summary>
        public AdInstanceByCampaignSearchQueryParametersModelGenerated() 
        {
            // Each node is created and then registered as a child right away. Because of that
            // pairing, the property and the child list hold the same instance. Replacing a
            // property later through its protected setter leaves the old instance in the child
            // list.
            this.CampaignId = new Int64ValueNode();
            this.AddChildNode(this.CampaignId);
            this.AllWords2Search = new StringValueNode();
            this.AddChildNode(this.AllWords2Search);
            this.ExactPhrase2Search = new StringValueNode();
            this.AddChildNode(this.ExactPhrase2Search);
            this.OneOrMoreWords2Search = new StringValueNode();
            this.AddChildNode(this.OneOrMoreWords2Search);
            this.WordsToExclude2Search = new StringValueNode();
            this.AddChildNode(this.WordsToExclude2Search);
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.Content = new StringValueNode();
            this.AddChildNode(this.Content);
            this.TargetURL = new StringValueNode();
            this.AddChildNode(this.TargetURL);
            this.TargetCategory = new StringValueNode();
            this.AddChildNode(this.TargetCategory);
            this.OwnerCompany = new StringValueNode();
            this.AddChildNode(this.OwnerCompany);
            // State holds a BaseStateValueNode rather than a string, so the state filter has its
            // own node type.
            this.State = new BaseStateValueNode();
            this.AddChildNode(this.State);
            // StartIdx and EndIdx are the paging bounds. Nothing in this model requires StartIdx
            // to be at most EndIdx or either one to be non-negative; the validator below accepts
            // any values.
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            // The sort order has a node type specific to this search.
            this.OrderParam = new AdInstanceByCampaignSearchOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
            
            

            // The validator is attached last, after every child node exists, so any rules added to
            // it can read the filters.
            this.Validator = new AdInstanceByCampaignSearchQueryParametersModelValidator();
        }
        #endregion

        #endregion
        #endregion
    }

    /// <summary>
    /// This is a generated class only for validation 
    /// </summary>
    [Serializable]
    public abstract class AdInstanceByCampaignSearchQueryParametersModelValidatorGenerated : NodeValidator<AdInstanceByCampaignSearchQueryParametersModel>
    {
        #region Methods
        
        #region Event Handling
        #endregion

        #region Validation
        /// <summary>
        /// Every query is accepted as valid here. Rules for this model belong in the Custom
        /// Validation region or in the derived
        /// AdInstanceByCampaignSearchQueryParametersModelValidator.
        /// </summary>
        protected override bool OnValidate(AdInstanceByCampaignSearchQueryParametersModel node)
        {
            bool valid = true;
            #region Custom Validation
            #endregion
            return valid;
        }
        #endregion

        #region Implementation
        #region Constructor Methods

        protected AdInstanceByCampaignSearchQueryParametersModelValidatorGenerated() 
        {
        }
        #endregion

        #endregion
        #endregion
    }

    /// <summary>
    /// This is a generated class for automation of operations involving the AdInstanceByCampaignSearchQueryParametersModel  
    /// </summary>
    [Serializable]
    public abstract class AdInstanceByCampaignSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AdInstanceByCampaignSearchQueryParametersModel> 
    {
        #region Methods

        #region Implementation
	
		#region Constructor Methods

        public AdInstanceByCampaignSearchQueryParametersModelValueNodeGenerated() : base () 
        {
            
        }
		
		
        /// <param name="value"></param>
        public AdInstanceByCampaignSearchQueryParametersModelValueNodeGenerated(AdInstanceByCampaignSearchQueryParametersModel value) : base (value)
        {
        }
        #endregion

        #endregion
        #endregion
    }

    /// <summary>
    /// This is a generated class for automation of operations involving the AdInstanceByCampaignSearchQueryParametersModel  
    /// </summary>
    [Serializable]
    public abstract class AdInstanceByCampaignSearchQueryParametersModelCollectionGenerated : NodeBase<AdInstanceByCampaignSearchQueryParametersModel>
    {
        #region Methods
        
        #region Implementation

        #region Constructor Methods

        protected AdInstanceByCampaignSearchQueryParametersModelCollectionGenerated() 
        {
        }
        #endregion

        #endregion
        #endregion
    }

    /// <summary>
    /// This is a generated class only for collection Value Nodes
    /// </summary>
    [Serializable]
    public abstract class AdInstanceByCampaignSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdInstanceByCampaignSearchQueryParametersModelValueNode, AdInstanceByCampaignSearchQueryParametersModel>
    {
        #region Methods
 
        #region Implementation
        #region Constructor Methods

        protected AdInstanceByCampaignSearchQueryParametersModelValueNodeCollectionValueNodeGenerated() 
        {
        }

        #endregion


        #endregion
        #endregion
    }
}
