/*
 * Concrete message recipient selection view that adds nothing to its base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class SelectMessageRecipientsView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.SelectMessageRecipientsViewGenerated
    {
        
    }
}
