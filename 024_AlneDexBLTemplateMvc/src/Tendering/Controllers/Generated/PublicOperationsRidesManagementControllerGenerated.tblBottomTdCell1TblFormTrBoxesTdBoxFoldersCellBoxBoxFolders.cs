/*
 * Handles selecting and deleting folders in the rides management folder box. FolderInternal looks
 * up the folder named by name and code, stores it as the selection, applies its search parameters
 * and then resets either the full management view or the custom-folder view, depending on the
 * folder type. DeleteFolderInternal finds a matching extra folder, removes and deletes it, reports
 * the outcome in the message panel, falls back to the current perspective and re-renders the
 * folder box widget. Both methods return an empty result.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Web.UI;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.DataContracts;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.Services.Contracts.Users;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.References;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class PublicOperationsRidesManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
{
    /// <summary>
    /// Folder box widget that DeleteFolderInternal renders after a successful deletion, so it must
    /// be assigned before that call.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;

    /// <summary>
    /// Use a controller method to control the client behavior over Folder.
    /// </summary>
    protected virtual ActionResult FolderInternal()
    {
        
                        // The selection is stored first so that the type checks below see the
                        // newly chosen folder.
                        this.Model.SelectedFolder.Value = this.GetSelectedFolder(FolderFolderName, FolderFolderCode);                        
                this.SetSelectedFolderAdvancedSearchParameters();
                
        
        // No selection or a system folder resets the full management view, and an extra folder
        // resets only the custom-folder view. Any other folder type changes nothing here.
        if (!this.Model.SelectedFolder.HasValue || (this.Model.SelectedFolder.Value.FolderType.Value == (global::Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract?) global::Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.SystemFolder))
        {
            this.ResetManagement(true);
        }
        else if (this.Model.SelectedFolder.HasValue && (this.Model.SelectedFolder.Value.FolderType.Value == (global::Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract?) global::Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.ExtraFolder))
        {
            this.ResetCustomFolderManagement();
        }

        return new EmptyResult();
    }

    protected virtual ActionResult DeleteFolderInternal()
    {
        // Both code and name must be non-empty; otherwise nothing is deleted and no message is
        // shown.
        if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
        {
            // Name and code are both compared case-insensitively under the current culture.
            // SingleOrDefault throws if more than one folder matches.
            var folderToDelete = this.Model.ExtraFolders.Value
                .SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) 
                                        && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));

            if (folderToDelete != null && folderToDelete.HasValue)
            {
                // The match becomes the selection so that the same reference is removed from the
                // collection and deleted. The selection is then cleared.
                this.Model.SelectedFolder.Value = folderToDelete.Value;
                
                this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value); // remove node for folders collection
                this.Model.SelectedFolder.Value.Delete();
                this.Model.SelectedFolder.Value = null;
                this.AddMessageToPanel(MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
                
                
                // With its folder gone, the folder name is set to the current perspective's string
                // form before the view is reset.
                FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                
                
                this.ResetManagement(true);
            
                // The writer is disposed once the widget has been rendered into it.
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);    
                }
            }
            else
            {
                
                // Reached when no extra folder matches both the name and the code.
                this.AddMessageToPanel(MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
            }
        }

        return new EmptyResult();
    }
}
}
