/*
 * Concrete main form edit page; all of its element binding is inherited from the generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public class MainFormEditView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.MainFormEditViewGenerated
    {
    }
}
