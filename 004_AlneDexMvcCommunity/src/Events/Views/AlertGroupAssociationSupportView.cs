/*
 * Concrete page; its generated base reads the form and div from ViewData.
 */
using AlneDex.Mvc.Community.Events.Views.Generated;

namespace AlneDex.Mvc.Community.Events.Views
{
    public class AlertGroupAssociationSupportView : AlertGroupAssociationSupportViewGenerated
    {
    }
}
