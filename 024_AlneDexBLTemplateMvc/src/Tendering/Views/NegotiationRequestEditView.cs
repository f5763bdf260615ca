/*
 * Concrete negotiation request edit page with no members of its own; its five bound fields come
 * from the generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public class NegotiationRequestEditView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.NegotiationRequestEditViewGenerated
    {
    }
}
