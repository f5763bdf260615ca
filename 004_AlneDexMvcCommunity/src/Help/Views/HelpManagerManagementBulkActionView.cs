/*
 * Concrete Help management bulk-action page; HelpManagerManagementBulkActionViewGenerated binds
 * its controls.
 */
using AlneDex.Mvc.Community.Help.Views.Generated;

namespace AlneDex.Mvc.Community.Help.Views
{
    public class HelpManagerManagementBulkActionView : HelpManagerManagementBulkActionViewGenerated
    {

        public HelpManagerManagementBulkActionView()
        {
        }
    }
}
