/*
 * Deletes one of the model's extra folders, chosen by the DeleteFolder form's folder code and
 * name, and reports the outcome in the message panel. On a match the folder is selected, removed
 * from the extra folders, deleted and deselected. Then the folder name is reset, management is
 * reset and the folders box is re-rendered. An empty result is returned in every case.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Certificatekb.Controllers;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using System;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using System.Web.Routing;
using System.Linq;
using System.Web.UI;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// This class is designed to represent the controller for the management of folders for validated certificates
    /// </summary>
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<Models.RecognizedCertificateManagementModel>
    {
        #region DeleteFolder
        /// <summary>
        /// This method is called when [delete folder is invoked] (used in form DeleteFolder)
        /// </summary>
        /// <returns>EmptyResult</returns>
        protected virtual ActionResult DeleteFolderInternal()
        {
            // Both values are required; if either is null or empty, nothing changes and no message
            // is added.
            if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Matching ignores case under the current culture, so name "Archive" with code
                // "a1" matches "ARCHIVE"/"A1"; SingleOrDefault throws if several folders match
                // both.
                var foundFolder = this.Model.ExtraFolders.Value.SingleOrDefault((folder) => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (foundFolder != null && foundFolder.HasValue)
                {
                    // Selecting first makes Remove and Delete act on the same instance.
                    Model.SelectedFolder.Value = foundFolder.Value;
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    // Cleared so the deleted folder does not stay selected.
                    Model.SelectedFolder.Value = null;

                    AddMessageToPanel(MessageType.Information, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
                    // Sets the folder name back to the current perspective's text.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    ResetManagement(true);

                    using (var _sb = CreateHtmlTextWriter())
                    {
                        // Redraws the folders box after the removal and reset.
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(_sb);
                    }
                }
                else
                {
                    // Reached when no single folder matches the given name and code.
                    AddMessageToPanel(MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
            return new EmptyResult();
        }
        #endregion //DeleteFolder
    }
}
