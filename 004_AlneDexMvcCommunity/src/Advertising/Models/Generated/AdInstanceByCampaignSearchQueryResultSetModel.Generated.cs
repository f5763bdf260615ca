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
    public abstract class AdInstanceByCampaignSearchQueryResultSetModelGenerated : MVCModelBase
    {
        
            
            private Int64ValueNode _id;
            /// <summary>
            /// Gets the Id property node.
            ///     Returns null if is not able to determine if the value is null.
            /// </summary>
            public virtual Int64ValueNode Id 
            {
                get
                {
                    return _id;
                }
                protected set
                {
                    _id = value;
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
            
            
            
            
            
            private BaseStateValueNode _activationState;
            /// <summary>
            /// Gets the ActivationState property node.
            ///     Returns null if is not able to determine if the value is null.
            /// </summary>
            public virtual BaseStateValueNode ActivationState 
            {
                get
                {
                    return _activationState;
                }
                protected set
                {
                    _activationState = value;
                }
            }
            
            
            
            
            
            private StringValueNode _fileToDisplayName;
            /// <summary>
            /// Gets the FileToDisplayName property node.
            ///     Returns null if is not able to determine if the value is null.
            /// </summary>
            public virtual StringValueNode FileToDisplayName 
            {
                get
                {
                    return _fileToDisplayName;
                }
                protected set
                {
                    _fileToDisplayName = value;
                }
            }
            
            
            
        
            
            
            private StringValueNode _targetCategoryDescription;
            /// <summary>
            /// Gets the TargetCategoryDescription property node.
            ///     Returns null if is not able to determine if the value is null.
            /// </summary>
            public virtual StringValueNode TargetCategoryDescription 
            {
                get
                {
                    return _targetCategoryDescription;
                }
                protected set
                {
                    _targetCategoryDescription = value;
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
        /// A result row counts as changed when the base model or any of its eight field nodes is
        /// dirty. The nodes are read without null checks and rely on the constructor having set
        /// them. A field added to the row must also be added to this chain, or changes to it go
        /// unnoticed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._id.IsDirty ||this._name.IsDirty ||this._content.IsDirty ||this._targetURL.IsDirty ||this._targetCategory.IsDirty ||this._activationState.IsDirty ||this._fileToDisplayName.IsDirty ||this._targetCategoryDescription.IsDirty ;
            }
        }

        #endregion

        #region Constructor Methods

        /// <summary>
        /// Builds and registers all eight row nodes before the validator is attached. The property
        /// and the child list share each instance only as long as the protected setters are not
        /// used to swap a node afterwards.
        /// </summary>
        public AdInstanceByCampaignSearchQueryResultSetModelGenerated() 
        {
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.Content = new StringValueNode();
            this.AddChildNode(this.Content);
            this.TargetURL = new StringValueNode();
            this.AddChildNode(this.TargetURL);
            this.TargetCategory = new StringValueNode();
            this.AddChildNode(this.TargetCategory);
            // ActivationState uses the same BaseStateValueNode type as the State filter in the
            // query parameters.
            this.ActivationState = new BaseStateValueNode();
            this.AddChildNode(this.ActivationState);
            this.FileToDisplayName = new StringValueNode();
            this.AddChildNode(this.FileToDisplayName);
            // TargetCategoryDescription sits next to TargetCategory in the row, so a result
            // carries both fields.
            this.TargetCategoryDescription = new StringValueNode();
            this.AddChildNode(this.TargetCategoryDescription);
            
            

            // Attached after the nodes exist so that rules can inspect a fully built row.
            this.Validator = new AdInstanceByCampaignSearchQueryResultSetModelValidator();
        }
        #endregion

        #endregion
        #endregion
    }

    /// <summary>
    /// This is a generated class only for validation 
    /// </summary>
    [Serializable]
    public abstract class AdInstanceByCampaignSearchQueryResultSetModelValidatorGenerated : NodeValidator<AdInstanceByCampaignSearchQueryResultSetModel>
    {
        #region Methods
        
        #region Event Handling
        #endregion

        #region Validation
        /// <summary>
        /// Every row passes; there are no rules here until some are added to the Custom Validation
        /// region or to the derived validator.
        /// </summary>
        protected override bool OnValidate(AdInstanceByCampaignSearchQueryResultSetModel node)
        {
            bool valid = true;
            #region Custom Validation
            #endregion
            return valid;
        }
        #endregion

        #region Implementation
        #region Constructor Methods

        protected AdInstanceByCampaignSearchQueryResultSetModelValidatorGenerated() 
        {
        }
        #endregion

        #endregion
        #endregion
    }

    /// <summary>
    /// This is a generated class for automation of operations involving the AdInstanceByCampaignSearchQueryResultSetModel  
    /// </summary>
    [Serializable]
    public abstract class AdInstanceByCampaignSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AdInstanceByCampaignSearchQueryResultSetModel> 
    {
        #region Methods

        #region Implementation
	
		#region Constructor Methods

        public AdInstanceByCampaignSearchQueryResultSetModelValueNodeGenerated() : base () 
        {
            
        }
		
		
        /// <param name="value"></param>
        public AdInstanceByCampaignSearchQueryResultSetModelValueNodeGenerated(AdInstanceByCampaignSearchQueryResultSetModel value) : base (value)
        {
        }
        #endregion

        #endregion
        #endregion
    }

    /// <summary>
    /// This is a generated class for automation of operations involving the AdInstanceByCampaignSearchQueryResultSetModel  
    /// </summary>
    [Serializable]
    public abstract class AdInstanceByCampaignSearchQueryResultSetModelCollectionGenerated : NodeBase<AdInstanceByCampaignSearchQueryResultSetModel>
    {
        #region Methods
        
        #region Implementation

        #region Constructor Methods

        protected AdInstanceByCampaignSearchQueryResultSetModelCollectionGenerated() 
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
    public abstract class AdInstanceByCampaignSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdInstanceByCampaignSearchQueryResultSetModelValueNode, AdInstanceByCampaignSearchQueryResultSetModel>
    {
        #region Methods
 
        #region Implementation
        #region Constructor Methods

        protected AdInstanceByCampaignSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated() 
        {
        }

        #endregion


        #endregion
        #endregion
    }
}
