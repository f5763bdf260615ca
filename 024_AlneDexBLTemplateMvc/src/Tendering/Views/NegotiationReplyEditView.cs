/*
 * Concrete negotiation reply edit page with no members of its own; its fields and initialization
 * come from the generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public class NegotiationReplyEditView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.NegotiationReplyEditViewGenerated
    {
    }
}
