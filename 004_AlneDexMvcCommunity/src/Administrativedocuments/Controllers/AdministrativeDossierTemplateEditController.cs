/*
 * Makes the dossier template edit screen's toolbar report the save-document item as its selected
 * entry by overriding a single hook. All other behaviour is inherited from the base controller.
 */
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated;
using static AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated.AdministrativeDossierTemplateEditControllerGenerated;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers
{
    /// <summary>
    /// AdministrativeDossierTemplateEditController
    /// </summary>
    public partial class AdministrativeDossierTemplateEditController : AdministrativeDossierTemplateEditControllerGenerated
    {
        /// <summary>
        /// The base version returns null. The toolbar's Selected delegate calls this virtual method
        /// each time it is evaluated, so this override alone decides the selected item.
        /// </summary>
        protected override ToolBarEnum? GetToolBarSelectedItem()
        {
            return ToolBarEnum.SaveDocument;
        }
    }
}
