namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Defines methods for handling actions and views for BuyerDossierQuickPreview.
    /// </summary>
    public class BuyerDossierQuickPreviewController: Generated.BuyerDossierQuickPreviewControllerGenerated
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="BuyerDossierQuickPreviewController"/> class.
        /// </summary>
        public BuyerDossierQuickPreviewController()
        {
        }
    }//End of BuyerDossierQuickPreviewController

}//End of namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
