/*
 * Handles choosing a folder. FolderInternal resolves the folder from FolderFolderName and
 * FolderFolderCode and applies its advanced search parameters. It then resets the management state
 * according to the folder type and returns no content.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    
    public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementModel>
    {		
        
        /// <summary>
        /// Folder action
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult FolderInternal()
        {
            this.Model.SelectedFolder.Value = this.GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
			// Advanced search parameters are applied right after SelectedFolder is set, and before
			// any reset below.
			this.SetSelectedFolderAdvancedSearchParameters();
              
            // A missing folder and a saved SearchFolder both lead to a full ResetManagement(true).
            if (!this.Model.SelectedFolder.HasValue || (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.SearchFolder))
            {
                //no selected folder...
                this.ResetManagement(true);
            }
            else
            {
                // Only CustomFolder gets the narrower reset; any other folder type leaves the
                // management state as it is.
                if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.CustomFolder)
                {
                    //custom folder (clean edit model fields including archive documents)
                    this.ResetCustomFolderManagement();
                }
            }
            return new System.Web.Mvc.EmptyResult();
        }
        
    }
}

#pragma warning restore 1591
