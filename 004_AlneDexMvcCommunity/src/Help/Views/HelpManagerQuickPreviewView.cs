/*
 * Concrete quick-preview page; HelpManagerQuickPreviewViewGenerated binds all eight element
 * fields.
 */
using AlneDex.Mvc.Community.Help.Views.Generated;

namespace AlneDex.Mvc.Community.Help.Views
{
    public class HelpManagerQuickPreviewView : HelpManagerQuickPreviewViewGenerated
    {

        public HelpManagerQuickPreviewView()
        {
        }
    }
}
