using System;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Concrete search model; it adds nothing, and all its state and defaults come from the
    /// generated base.
    /// </summary>
    [Serializable]
    public class BuyerCatalogManagementModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.BuyerCatalogManagementModelGenerated
    {

        #region Constructors

        /// <param name="initPerspective">Used to specify the perspective for which the model was initialized</param>
        public BuyerCatalogManagementModel(BuyerCatalogManagementInitActionEnum? initAction, BuyerCatalogManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
        #endregion Constructors

    } // END Class
}
