/*
 * Concrete marketplace page; its more-options widget binding comes entirely from the generated
 * base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public class MarketplaceView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.MarketplaceViewGenerated
    {
    }
}
