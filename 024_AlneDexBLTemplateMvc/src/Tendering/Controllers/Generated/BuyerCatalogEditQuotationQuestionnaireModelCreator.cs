/*
 * Derives from the generated creator without adding members and passes the parent
 * BuyerCatalogEditModel straight to the base constructor, so overriding the virtual LoadModel or
 * InitIncludeModel here changes how the included model is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.DataSheetManager.DataSheet.Controllers;
    using AlneDex.DataSheetManager.DataSheet.Models;

    public class BuyerCatalogEditQuotationQuestionnaireModelCreator : BuyerCatalogEditQuotationQuestionnaireModelCreatorGenerated
    {
        #region Constructors and Destructors

        public BuyerCatalogEditQuotationQuestionnaireModelCreator(BuyerCatalogEditModel parentModel)
            : base(parentModel)
        {
        }

        #endregion Constructors and Destructors
    }
}
