/*
 * Concrete Help management page; it inherits control binding from
 * HelpManagerManagementViewGenerated.
 */
using AlneDex.Mvc.Community.Help.Views.Generated;

namespace AlneDex.Mvc.Community.Help.Views
{
    public class HelpManagerManagementView : HelpManagerManagementViewGenerated
    {

        public HelpManagerManagementView()
        {
        }
    }
}
