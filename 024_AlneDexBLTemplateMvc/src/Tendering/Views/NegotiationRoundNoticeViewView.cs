/*
 * Concrete negotiation round notice page; its form, table and countdown binding are all inherited
 * from the generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public class NegotiationRoundNoticeViewView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.NegotiationRoundNoticeViewViewGenerated
    {
    }
}
