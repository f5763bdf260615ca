/*
 * Holds one row with a single StringValueNode for the company's marketplace configuration code.
 * The constructor creates the node, stores it through the protected setter, registers it with
 * AddChildNode and then sets Validator. IsDirty is true when the base or that node reports a
 * change.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyMarketplaceConfigurationCodeQueryResultSetModelGenerated:MVCModelBase
    {
        private StringValueNode _marketplaceConfigurationCode = null;
    
        public virtual StringValueNode MarketplaceConfigurationCode
        {
            get { return _marketplaceConfigurationCode; }
            
            protected set { _marketplaceConfigurationCode = value; }
        }
        
            
        public override bool IsDirty
        {
            // Checks the base flag first, so the node is read only when the base reports no
            // change.
            get { return base.IsDirty || ((NodeBase<INode>) _marketplaceConfigurationCode).IsDirty; }
        }
        
        
        public GetCompanyMarketplaceConfigurationCodeQueryResultSetModelGenerated()
        {
            MarketplaceConfigurationCode = new StringValueNode();
            
            AddChildNode(MarketplaceConfigurationCode);
            Validator = new GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValidator();
        }
    }

}
