/*
 * Models a record as three string value nodes: company code, marketplace configuration code and
 * base service URL. The constructor creates each node, registers it with AddChildNode and then
 * sets the validator, so all three backing fields are non-null afterwards. IsDirty reports a
 * change when the base flag or any of the three nodes is dirty. The protected setters let derived
 * classes replace a node while outside callers can only read it.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelGenerated
    /// </summary>
    [Serializable()]
    public abstract partial class CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Private Members

        /// <summary>
        /// IsDirty reads these fields directly rather than through the virtual properties, so
        /// overriding a getter does not alter the dirty check.
        /// </summary>
        private StringValueNode _companyCode;
        private StringValueNode _marketplaceConfigurationCode;
        private StringValueNode _baseServiceURL;

        #endregion // Private Members

        #region Public Nodes

        /// <summary>
        /// CompanyCode
        /// <summary>
        public virtual StringValueNode CompanyCode
        {
            get
            {
                return _companyCode;
            }
            // Only assigns the field; a node set here is not passed to AddChildNode, so IsDirty
            // sees it while the child list keeps the earlier node.
            protected set
            {
                _companyCode = value;
            }
        }
        
        /// <summary>
        /// MarketplaceConfigurationCode
        /// <summary>
        public virtual StringValueNode MarketplaceConfigurationCode
        {
            get
            {
                return _marketplaceConfigurationCode;
            }
            protected set
            {
                _marketplaceConfigurationCode = value;
            }
        }
        
        /// <summary>
        /// BaseServiceURL
        /// <summary>
        public virtual StringValueNode BaseServiceURL
        {
            get
            {
                return _baseServiceURL;
            }
            protected set
            {
                _baseServiceURL = value;
            }
        
        }
        #endregion // Public Nodes

        #region Framework Interface Members

        /// <summary>
        /// Gets IsDirty property.
        /// </summary>
        public override bool IsDirty
        {
            // Short-circuits: when base.IsDirty is false and CompanyCode is dirty, the result is
            // true without reading the other two nodes. A null field set by a derived class would
            // throw here.
            get { return base.IsDirty || _companyCode.IsDirty || _marketplaceConfigurationCode.IsDirty || _baseServiceURL.IsDirty; }
        }


        /// <summary>
        /// Instantiates a <see cref="CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelGenerated">CompanyGetMarketplaceConfigurationByPortalQueryResultSetModel</see>
        /// </summary>
        public CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelGenerated()
        {
      
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
    
            MarketplaceConfigurationCode = new StringValueNode();
            AddChildNode(MarketplaceConfigurationCode);
    
            BaseServiceURL = new StringValueNode();
            AddChildNode(BaseServiceURL);
            Validator = new CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValidator();
        }
    
        #endregion // Framework Interface Members

        #region Internal Methods

        #endregion // Internal Methods
    }
}
