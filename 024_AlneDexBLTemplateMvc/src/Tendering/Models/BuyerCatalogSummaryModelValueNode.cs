/*
 * Concrete, serializable value node that wraps one summary model. Both constructors pass straight
 * to the generated base: one with no value, the other with a model value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerCatalogSummaryModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.BuyerCatalogSummaryModelValueNodeGenerated
    {
        #region Constructor
        public BuyerCatalogSummaryModelValueNode() : base() { }
        public BuyerCatalogSummaryModelValueNode(BuyerCatalogSummaryModel value) : base(value) { }
        #endregion // END Constructor
    } // END class

}
