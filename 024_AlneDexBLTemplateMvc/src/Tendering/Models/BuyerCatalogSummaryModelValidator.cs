namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;

    #region Class: BuyerCatalogSummaryModelValidator

    /// <summary>
    /// Represents the handwritten validator of the BuyerCatalogSummaryModel class
    /// </summary>
    [Serializable]
    public class BuyerCatalogSummaryModelValidator : global::AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.BuyerCatalogSummaryModelValidatorGenerated
    {

        #region Constructors: public

        /// <summary>
        /// Initializes a new instance of the <see cref="BuyerCatalogSummaryModelValidator"/> class.
        /// </summary>
        public BuyerCatalogSummaryModelValidator()
        {
            // manual code after this line
        }


        #endregion Constructors

        
    }

    #endregion Class: BuyerCatalogSummaryModelValidator

}
