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
    /// Defines the value node class for type GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel.
    /// </summary>
    [Serializable()]
    
    public abstract class GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel>
    {
        #region ***** Constructors *****
        /// <summary>
        /// Empty constructor
        /// </summary>
        public GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Constructor that initializes the node with a value.
        /// </summary>
        /// <param name="value"></param>
        public GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNodeGenerated(GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel value) : base(value) { }
        #endregion
    }
    #endregion
    #region Value Nodes Collections
    /// <summary>
    /// Defines the collection base for type GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel.
    /// </summary>
    [Serializable()]
    public abstract class GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelCollectionGenerated : NodeBase<GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel>
    {
    }
    #endregion
    #region Value Node Collection
    /// <summary>
    /// Defines the collection of type GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel value nodes.
    /// </summary>
    [Serializable()]
    public abstract class GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUsualSupplierListByBuyerCompanyCodeQueryParametersModelValueNode, GetUsualSupplierListByBuyerCompanyCodeQueryParametersModel>
    {
    }
    #endregion
}
