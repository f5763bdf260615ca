/*
 * Concrete, serializable value node that wraps one management model. Both constructors pass
 * straight to the generated base: one with no value, the other with a model value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerCatalogManagementModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.BuyerCatalogManagementModelValueNodeGenerated
    {
        #region Constructor
        public BuyerCatalogManagementModelValueNode() : base() { }
        public BuyerCatalogManagementModelValueNode(BuyerCatalogManagementModel value) : base(value) { }
        #endregion // END Constructor
    } // END class

}
