/*
 * Defines the generated base for a marketplace configuration entity: six string nodes and one
 * Int64 node, each created and registered as a child of the model in the constructor before the
 * validator is attached. IsDirty combines the base flag with every field's flag. Clone copies the
 * field values, including Id, into a new MarketplaceConfigurationModel and can optionally mark it
 * new with a random id. The validator base accepts any node, and the remaining abstract classes
 * only bind the library's generic value-node and collection bases to this model type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Administration;


namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	[Serializable]
    public abstract class MarketplaceConfigurationModelGenerated : MVCEntityModelBase
    {
    
        /// <summary>
        /// Each backing field is filled in the constructor, so every getter returns a registered
        /// node unless a subclass replaces it.
        /// </summary>
        private StringValueNode _name;
    
        private StringValueNode _code;
    
        private StringValueNode _baseURL;
    
        private StringValueNode _baseServiceURL;
    
        private StringValueNode _companiesServiceEndpointName;
    
        private StringValueNode _commonServiceEndpointName;
    
        private Int64ValueNode _portalMarketplacesId;
    
        /// <summary>
        /// A node assigned through a protected setter is not passed to AddChildNode; only the
        /// constructor registers children.
        /// </summary>
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }
    
        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }
    
        public virtual StringValueNode BaseURL
        {
            get { return _baseURL; }
            protected set { _baseURL = value; }
        }
    
        public virtual StringValueNode BaseServiceURL
        {
            get { return _baseServiceURL; }
            protected set { _baseServiceURL = value; }
        }
    
        public virtual StringValueNode CompaniesServiceEndpointName
        {
            get { return _companiesServiceEndpointName; }
            protected set { _companiesServiceEndpointName = value; }
        }
    
        public virtual StringValueNode CommonServiceEndpointName
        {
            get { return _commonServiceEndpointName; }
            protected set { _commonServiceEndpointName = value; }
        }
    
        public virtual Int64ValueNode PortalMarketplacesId
        {
            get { return _portalMarketplacesId; }
            protected set { _portalMarketplacesId = value; }
        }
        
        public override bool IsDirty
        {
            get
            {
                // Any single dirty field makes the whole model dirty; every field is dereferenced,
                // so a null field throws NullReferenceException here.
                return (base.IsDirty || (_name.IsDirty || _code.IsDirty || _baseURL.IsDirty || _baseServiceURL.IsDirty || _companiesServiceEndpointName.IsDirty || _commonServiceEndpointName.IsDirty || _portalMarketplacesId.IsDirty));
            }
        }

        public MarketplaceConfigurationModelGenerated()
        {
    
            Name = new StringValueNode();
            this.AddChildNode(Name);
    
            Code = new StringValueNode();
            this.AddChildNode(Code);
    
            BaseURL = new StringValueNode();
            this.AddChildNode(BaseURL);
    
            BaseServiceURL = new StringValueNode();
            this.AddChildNode(BaseServiceURL);
    
            CompaniesServiceEndpointName = new StringValueNode();
            this.AddChildNode(CompaniesServiceEndpointName);
    
            CommonServiceEndpointName = new StringValueNode();
            this.AddChildNode(CommonServiceEndpointName);
    
            PortalMarketplacesId = new Int64ValueNode();
            this.AddChildNode(PortalMarketplacesId);
    
            this.Validator = new MarketplaceConfigurationModelValidator();
        }
        
        public override object Clone()
        {		
            // The parameterless clone keeps the source id and does not mark the copy new.
            return Clone(false);
        }

		public virtual MarketplaceConfigurationModel Clone(Boolean markAsNew)
        {		
            MarketplaceConfigurationModel cloned = new MarketplaceConfigurationModel();

            // Values are copied rather than nodes, so the clone keeps the child nodes its own
            // constructor registered.
            cloned.Name.Value = Name.Value;
            cloned.Code.Value = Code.Value;
            cloned.BaseURL.Value = BaseURL.Value;
            cloned.BaseServiceURL.Value = BaseServiceURL.Value;
            cloned.CompaniesServiceEndpointName.Value = CompaniesServiceEndpointName.Value;
            cloned.CommonServiceEndpointName.Value = CommonServiceEndpointName.Value;
            cloned.Id.Value = Id.Value;
            cloned.PortalMarketplacesId.Value = PortalMarketplacesId.Value;

			if (markAsNew)
            {
				cloned.MarkNew();
                // Assigning Id replaces the id copied above, so a clone marked new does not carry
                // the source's id.
                cloned.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return cloned;
        }
    }


	[Serializable]
    public abstract class MarketplaceConfigurationModelValidatorGenerated: NodeValidator<MarketplaceConfigurationModel>
    {
        protected override bool OnValidate(MarketplaceConfigurationModel node)
        {
        	// No rules are checked, so every MarketplaceConfigurationModel passes validation at
        	// this level.
        	Boolean valid = true;
            
            return valid;
        }
    }


	[Serializable]
    public abstract class MarketplaceConfigurationModelValueNodeGenerated : MVCEntityModelValueNodeBase<MarketplaceConfigurationModel>
    {

        public MarketplaceConfigurationModelValueNodeGenerated() { }


        public MarketplaceConfigurationModelValueNodeGenerated(MarketplaceConfigurationModel value)
            : base(value)
        {

        }
    }


	[Serializable]
    public abstract class MarketplaceConfigurationModelCollectionGenerated : NodeBase<MarketplaceConfigurationModel>
    {

    }


	[Serializable]
    public abstract class MarketplaceConfigurationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MarketplaceConfigurationModelValueNode, MarketplaceConfigurationModel>
    {

    }
}
