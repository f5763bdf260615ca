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
    /// AdInstanceByCampaignIndexedSearchQueryParameters Model Base Class.
    /// This file is auto generated and any changes will be overwritten
    /// </summary>
    [Serializable]
    public abstract class AdInstanceByCampaignIndexedSearchQueryParametersModelGenerated
	    : MVCManSearchQueryParametersModelBase
    {
        // INode Value
        private Int64ValueNode _campaignId;
		
		// INode Value
        private StringValueNode _name;
		
		// INode Value
        private StringValueNode _content;
		
		// INode Value
        private StringValueNode _targetURL;
		
		// INode Value
        private StringValueNode _targetCategory;
		
		// INode Value
        private StringValueNode _ownerCompany;
		
		// INode Value
        private BaseStateValueNode _state;
		
		// INode Value
        private Int64ValueNode _startIdx;
		
		// INode Value
        private Int64ValueNode _endIdx;
		
		// INode Value
        private AdInstanceByCampaignIndexedSearchOrderParamValueNode _orderParam;
		
		
        /// <summary>
        /// AdInstanceByCampaignIndexedSearchQueryParameters CampaignId Property
        /// This file is auto generated and any changes will be overwritten
        /// </summary>
        public virtual Int64ValueNode CampaignId
	    {
		    // Each property below hands out the same node instance that the constructor registered
		    // as a child. The setter is protected, so only this class and derived classes can swap
		    // the node.
		    get => _campaignId;
		    // The setter only stores the field and does not call AddChildNode. A node swapped in
		    // later is therefore not registered the way the constructor registers its nodes.
		    protected set { _campaignId = value; }
	    }
		
		/// <summary>
        /// AdInstanceByCampaignIndexedSearchQueryParameters Name Property
        /// This file is auto generated and any changes will be overwritten
        /// </summary>
        public virtual StringValueNode Name
	    {
		    get => _name;
		    protected set { _name = value; }
	    }
		
		/// <summary>
        /// AdInstanceByCampaignIndexedSearchQueryParameters Content Property
        /// This file is auto generated and any changes will be overwritten
        /// </summary>
        public virtual StringValueNode Content
	    {
		    get => _content;
		    protected set { _content = value; }
	    }
		
		/// <summary>
        /// AdInstanceByCampaignIndexedSearchQueryParameters TargetURL Property
        /// This file is auto generated and any changes will be overwritten
        /// </summary>
        public virtual StringValueNode TargetURL
	    {
		    get => _targetURL;
		    protected set { _targetURL = value; }
	    }
		
		/// <summary>
        /// AdInstanceByCampaignIndexedSearchQueryParameters TargetCategory Property
        /// This file is auto generated and any changes will be overwritten
        /// </summary>
        public virtual StringValueNode TargetCategory
	    {
		    get => _targetCategory;
		    protected set { _targetCategory = value; }
	    }
		
		/// <summary>
        /// AdInstanceByCampaignIndexedSearchQueryParameters OwnerCompany Property
        /// This file is auto generated and any changes will be overwritten
        /// </summary>
        public virtual StringValueNode OwnerCompany
	    {
		    get => _ownerCompany;
		    protected set { _ownerCompany = value; }
	    }
		
		/// <summary>
        /// AdInstanceByCampaignIndexedSearchQueryParameters State Property
        /// This file is auto generated and any changes will be overwritten
        /// </summary>
        public virtual BaseStateValueNode State
	    {
		    get => _state;
		    protected set { _state = value; }
	    }
		
		/// <summary>
        /// AdInstanceByCampaignIndexedSearchQueryParameters StartIdx Property
        /// This file is auto generated and any changes will be overwritten
        /// </summary>
        public virtual Int64ValueNode StartIdx
	    {
		    get => _startIdx;
		    protected set { _startIdx = value; }
	    }
		
		/// <summary>
        /// AdInstanceByCampaignIndexedSearchQueryParameters EndIdx Property
        /// This file is auto generated and any changes will be overwritten
        /// </summary>
        public virtual Int64ValueNode EndIdx
	    {
		    get => _endIdx;
		    protected set { _endIdx = value; }
	    }
		
		/// <summary>
        /// AdInstanceByCampaignIndexedSearchQueryParameters OrderParam Property
        /// This file is auto generated and any changes will be overwritten
        /// </summary>
        public virtual AdInstanceByCampaignIndexedSearchOrderParamValueNode OrderParam
	    {
		    get => _orderParam;
		    // OrderParam holds a sort value that is read and written like the other filter nodes,
		    // so it takes part in the dirty check as well.
		    protected set { _orderParam = value; }
	    }
        
        /// <summary>
		/// Determines if this node or any of its child nodes has changed
		/// </summary>
		public override bool IsDirty => base.IsDirty 
		    || _campaignId.IsDirty
		    || _name.IsDirty
		    || _content.IsDirty
		    || _targetURL.IsDirty
		    || _targetCategory.IsDirty
		    || _ownerCompany.IsDirty
		    || _state.IsDirty
		    || _startIdx.IsDirty
		    || _endIdx.IsDirty
		    || _orderParam.IsDirty;
        	    
	    /// <summary>
        /// Default constructor
        /// </summary>
        public AdInstanceByCampaignIndexedSearchQueryParametersModelGenerated()
        {
            // Each node is created and then passed to AddChildNode right away, so no property is
            // ever null once construction finishes. IsDirty depends on that.
            this.CampaignId = new Int64ValueNode();
            this.AddChildNode(CampaignId);
		    this.Name = new StringValueNode();
            this.AddChildNode(Name);
		    this.Content = new StringValueNode();
            this.AddChildNode(Content);
		    this.TargetURL = new StringValueNode();
            this.AddChildNode(TargetURL);
		    this.TargetCategory = new StringValueNode();
            this.AddChildNode(TargetCategory);
		    this.OwnerCompany = new StringValueNode();
            this.AddChildNode(OwnerCompany);
		    this.State = new BaseStateValueNode();
            this.AddChildNode(State);
		    this.StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
		    this.EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
		    // OrderParam is registered like the other filters, so it is included in whatever the
		    // base class does with child nodes.
		    this.OrderParam = new AdInstanceByCampaignIndexedSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);
		    // The validator is set last, after every child exists. Any validation that reads the
		    // children then finds them all present.
		    this.Validator = new AdInstanceByCampaignIndexedSearchQueryParametersModelValidator();
        }
    }
}
