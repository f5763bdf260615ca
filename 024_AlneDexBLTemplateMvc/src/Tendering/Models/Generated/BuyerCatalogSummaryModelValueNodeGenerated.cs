/*
 * Generated abstract value node base that holds a summary model through MVCModelValueNodeBase. Its
 * two constructors only forward to the base, either with no arguments or with the given model.
 */
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class BuyerCatalogSummaryModelValueNodeGenerated : MVCModelValueNodeBase<BuyerCatalogSummaryModel>
    {
        #region Constructor
        public BuyerCatalogSummaryModelValueNodeGenerated() : base() { }
        public BuyerCatalogSummaryModelValueNodeGenerated(BuyerCatalogSummaryModel value) : base(value) { }
        #endregion // END Constructor
    }
}
