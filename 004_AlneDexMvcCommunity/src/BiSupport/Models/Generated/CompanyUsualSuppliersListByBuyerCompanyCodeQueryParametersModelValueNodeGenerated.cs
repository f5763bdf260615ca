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
    /// Defines the value node class for type CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel.
    /// </summary>
    [Serializable()]
    
    public abstract class CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel>
    {
        #region ***** Constructors *****
        /// <summary>
        /// Empty constructor
        /// </summary>
        public CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Constructor that initializes the node with a value.
        /// </summary>
        /// <param name="value"></param>
        public CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNodeGenerated(CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel value) : base(value) { }
        #endregion
    }
    #endregion
    #region Value Nodes Collections
    /// <summary>
    /// Defines the collection base for type CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel.
    /// </summary>
    [Serializable()]
    public abstract class CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelCollectionGenerated : NodeBase<CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel>
    {
    }
    #endregion
    #region Value Node Collection
    /// <summary>
    /// Defines the collection of type CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel value nodes.
    /// </summary>
    [Serializable()]
    public abstract class CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValueNode, CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel>
    {
    }
    #endregion
}
