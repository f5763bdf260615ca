/*
 * Takes the perspective-folder toolbar's selected item from the model's current perspective,
 * instead of the generated base's default of no selection.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public partial class ConnectUsersManagementController : ConnectUsersManagementControllerGenerated
    {
        protected override PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {            
            return this.Model.CurrentPerspective.Value.FolderPerspective;
        }
    }
}
