/*
 * Generated abstract value node base that holds a management model through MVCModelValueNodeBase.
 * Its two constructors only forward to the base, either with no arguments or with the given model.
 */
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class BuyerCatalogManagementModelValueNodeGenerated : MVCModelValueNodeBase<BuyerCatalogManagementModel>
    {
        #region Constructor
        public BuyerCatalogManagementModelValueNodeGenerated() : base() { }
        public BuyerCatalogManagementModelValueNodeGenerated(BuyerCatalogManagementModel value) : base(value) { }
        #endregion // END Constructor
    }
}
