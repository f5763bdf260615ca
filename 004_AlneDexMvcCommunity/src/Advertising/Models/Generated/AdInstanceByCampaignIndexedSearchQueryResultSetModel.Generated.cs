using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    using AlneDex.Mvc.Community.Advertising.Models;
    
    
    /// <summary>
    /// AdInstanceByCampaignIndexedSearchQueryResultSet Model Base Class.
    /// This file is auto generated and any changes will be overwritten
    /// </summary>
    [Serializable]
    public abstract class AdInstanceByCampaignIndexedSearchQueryResultSetModelGenerated
	    : MVCModelBase
    {
        // INode Value
        private Int64ValueNode _id;
		
		// INode Value
        private StringValueNode _name;
		
		// INode Value
        private StringValueNode _content;
		
		// INode Value
        private StringValueNode _targetURL;
		
		// INode Value
        private StringValueNode _targetCategory;
		
		// INode Value
        private BaseStateValueNode _activationState;
		
		// INode Value
        private StringValueNode _fileToDisplayName;
		
		// INode Value
        private StringValueNode _targetCategoryDescription;
		
		
        /// <summary>
        /// AdInstanceByCampaignIndexedSearchQueryResultSet Id Property
        /// This file is auto generated and any changes will be overwritten
        /// </summary>
        public virtual Int64ValueNode Id
	    {
		    get => _id;
		    // The setter is protected and only stores the field. A node assigned after
		    // construction is not passed to AddChildNode by this setter.
		    protected set { _id = value; }
	    }
		
		/// <summary>
        /// AdInstanceByCampaignIndexedSearchQueryResultSet Name Property
        /// This file is auto generated and any changes will be overwritten
        /// </summary>
        public virtual StringValueNode Name
	    {
		    get => _name;
		    protected set { _name = value; }
	    }
		
		/// <summary>
        /// AdInstanceByCampaignIndexedSearchQueryResultSet Content Property
        /// This file is auto generated and any changes will be overwritten
        /// </summary>
        public virtual StringValueNode Content
	    {
		    get => _content;
		    protected set { _content = value; }
	    }
		
		/// <summary>
        /// AdInstanceByCampaignIndexedSearchQueryResultSet TargetURL Property
        /// This file is auto generated and any changes will be overwritten
        /// </summary>
        public virtual StringValueNode TargetURL
	    {
		    get => _targetURL;
		    protected set { _targetURL = value; }
	    }
		
		/// <summary>
        /// AdInstanceByCampaignIndexedSearchQueryResultSet TargetCategory Property
        /// This file is auto generated and any changes will be overwritten
        /// </summary>
        public virtual StringValueNode TargetCategory
	    {
		    get => _targetCategory;
		    protected set { _targetCategory = value; }
	    }
		
		/// <summary>
        /// AdInstanceByCampaignIndexedSearchQueryResultSet ActivationState Property
        /// This file is auto generated and any changes will be overwritten
        /// </summary>
        public virtual BaseStateValueNode ActivationState
	    {
		    // ActivationState uses the same state node type as the State filter in the parameters
		    // model. A row's state can therefore be compared directly with the filter's state.
		    get => _activationState;
		    protected set { _activationState = value; }
	    }
		
		/// <summary>
        /// AdInstanceByCampaignIndexedSearchQueryResultSet FileToDisplayName Property
        /// This file is auto generated and any changes will be overwritten
        /// </summary>
        public virtual StringValueNode FileToDisplayName
	    {
		    get => _fileToDisplayName;
		    protected set { _fileToDisplayName = value; }
	    }
		
		/// <summary>
        /// AdInstanceByCampaignIndexedSearchQueryResultSet TargetCategoryDescription Property
        /// This file is auto generated and any changes will be overwritten
        /// </summary>
        public virtual StringValueNode TargetCategoryDescription
	    {
		    get => _targetCategoryDescription;
		    protected set { _targetCategoryDescription = value; }
	    }
        
        /// <summary>
		/// Determines if this node or any of its child nodes has changed
		/// </summary>
		public override bool IsDirty => base.IsDirty 
		    || _id.IsDirty
		    || _name.IsDirty
		    || _content.IsDirty
		    || _targetURL.IsDirty
		    || _targetCategory.IsDirty
		    || _activationState.IsDirty
		    || _fileToDisplayName.IsDirty
		    || _targetCategoryDescription.IsDirty;
        	    
	    /// <summary>
        /// Default constructor
        /// </summary>
        public AdInstanceByCampaignIndexedSearchQueryResultSetModelGenerated()
        {
            // Every column node is created and registered before use, so no property is null after
            // construction. IsDirty reads the fields without null checks.
            this.Id = new Int64ValueNode();
            this.AddChildNode(Id);
		    this.Name = new StringValueNode();
            this.AddChildNode(Name);
		    this.Content = new StringValueNode();
            this.AddChildNode(Content);
		    this.TargetURL = new StringValueNode();
            this.AddChildNode(TargetURL);
		    this.TargetCategory = new StringValueNode();
            this.AddChildNode(TargetCategory);
		    this.ActivationState = new BaseStateValueNode();
            this.AddChildNode(ActivationState);
		    this.FileToDisplayName = new StringValueNode();
            this.AddChildNode(FileToDisplayName);
		    this.TargetCategoryDescription = new StringValueNode();
            this.AddChildNode(TargetCategoryDescription);
		    // The validator is set last, once all the child nodes exist.
		    this.Validator = new AdInstanceByCampaignIndexedSearchQueryResultSetModelValidator();
        }
    }
}
