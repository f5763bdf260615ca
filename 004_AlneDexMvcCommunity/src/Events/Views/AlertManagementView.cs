/*
 * Concrete alert management page; generated base reads form and div from ViewData.
 */
using AlneDex.Mvc.Community.Events.Views.Generated;

namespace AlneDex.Mvc.Community.Events.Views
{
    public class AlertManagementView : AlertManagementViewGenerated
    {
    }
}
