using System;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Concrete summary model; all of its state and defaults come from the generated base.
    /// </summary>
    [Serializable]
    public class BuyerCatalogSummaryModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.BuyerCatalogSummaryModelGenerated
    {

        #region Constructors

        /// <param name="initPerspective">Used to specify the perspective for which the model was initialized</param>
        public BuyerCatalogSummaryModel(BuyerCatalogSummaryInitActionEnum? initAction, BuyerCatalogSummaryPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
        #endregion Constructors

    } // END Class
}
