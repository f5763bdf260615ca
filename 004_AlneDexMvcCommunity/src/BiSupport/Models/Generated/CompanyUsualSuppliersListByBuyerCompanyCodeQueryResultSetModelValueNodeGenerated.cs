using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.CollectionsGeneric;
using Fenlalio.CommonLibrary.UIBinding;
using Fenlalio.CommonLibrary.Common;
using System;

using AlneDex.Mvc.Community.BiSupport.Models;

namespace AlneDex.Mvc.Community.BiSupport.Models.Generated
{
    #region Value Nodes
    /// <summary>
    /// Defines the value node class for type CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModel.
    /// </summary>
    [Serializable()]
    
    public abstract class CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModel>
    {
        #region ***** Constructors *****
        /// <summary>
        /// Empty constructor
        /// </summary>
        public CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Constructor that initializes the node with a value.
        /// </summary>
        /// <param name="value"></param>
        public CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValueNodeGenerated(CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModel value) : base(value) { }
        #endregion
    }
    #endregion
    #region Value Nodes Collections
    /// <summary>
    /// Defines the collection base for type CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModel.
    /// </summary>
    [Serializable()]
    public abstract class CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelCollectionGenerated : NodeBase<CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModel>
    {
    }
    #endregion
    #region Value Node Collection
    /// <summary>
    /// Defines the collection of type CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModel value nodes.
    /// </summary>
    [Serializable()]
    public abstract class CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModelValueNode, CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetModel>
    {
    }
    #endregion
}
