using Fenlalio.CommonLibrary.MvcLib.Views;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    /// <summary>
    /// Main custom view class.
    /// </summary>	
    public class WallFlowView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.WallFlowViewGenerated
    {
    }
}
