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
    /// Defines the value node class for type CompanyUsualSuppliersListModel.
    /// </summary>
    [Serializable()]
    
    public abstract class CompanyUsualSuppliersListModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyUsualSuppliersListModel>
    {
        #region ***** Constructors *****
        /// <summary>
        /// Empty constructor
        /// </summary>
        public CompanyUsualSuppliersListModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Constructor that initializes the node with a value.
        /// </summary>
        /// <param name="value"></param>
        public CompanyUsualSuppliersListModelValueNodeGenerated(CompanyUsualSuppliersListModel value) : base(value) { }
        #endregion
    }
    #endregion
    #region Value Nodes Collections
    /// <summary>
    /// Defines the collection base for type CompanyUsualSuppliersListModel.
    /// </summary>
    [Serializable()]
    public abstract class CompanyUsualSuppliersListModelCollectionGenerated : NodeBase<CompanyUsualSuppliersListModel>
    {
    }
    #endregion
    #region Value Node Collection
    /// <summary>
    /// Defines the collection of type CompanyUsualSuppliersListModel value nodes.
    /// </summary>
    [Serializable()]
    public abstract class CompanyUsualSuppliersListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompanyUsualSuppliersListModelValueNode, CompanyUsualSuppliersListModel>
    {
    }
    #endregion
}
