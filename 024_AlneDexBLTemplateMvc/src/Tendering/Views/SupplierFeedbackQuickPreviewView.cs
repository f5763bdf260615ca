using Fenlalio.CommonLibrary.MvcLib.Views;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    /// <summary>
    /// Main custom view class.
    /// </summary>	
    public class SupplierFeedbackQuickPreviewView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.SupplierFeedbackQuickPreviewViewGenerated
    {
    }
}
