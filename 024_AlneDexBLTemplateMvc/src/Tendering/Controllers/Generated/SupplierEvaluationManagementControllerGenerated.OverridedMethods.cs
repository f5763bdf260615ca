/*
 * Deletes a folder chosen by name and code, and copies a selected folder's stored arguments into
 * the advanced search criteria. DeleteFolderInternal looks the folder up in Model.ExtraFolders,
 * then removes and deletes it. It reports the outcome in the message panel, resets the management
 * and re-renders the folders box. SetSelectedFolderAdvancedSearchParameters reads
 * Model.SelectedFolder's arguments and writes the recognised ones into Model.SearchCriteria. Both
 * methods work on the same Model state: SelectedFolder, ExtraFolders and SearchCriteria.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementModel>
    {
        #region Overrided methods

        #region Actions processing methods

        /// <summary>
        ///  This method is processing action DeleteFolder
        /// </summary>
        /// <returns>This method is returning ActionResult as result of the processing</returns>
        protected virtual ActionResult DeleteFolderInternal()
        {
            // If either the folder code or the folder name is null or empty, nothing is looked up,
            // no message is added and only the empty result is returned.
            if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Both name and code must match, ignoring case under the current culture.
                // SingleOrDefault returns null when nothing matches and throws
                // InvalidOperationException when more than one folder matches.
                var folderNode = Model.ExtraFolders.Value.SingleOrDefault(
                    folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) &&
                              folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));

                if (folderNode != null && folderNode.HasValue)
                {
                    // The found folder is made the selected folder so that Remove and Delete act
                    // on it. It is cleared afterwards so the deleted folder does not stay
                    // selected.
                    Model.SelectedFolder.Value = folderNode.Value;
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;

                    // Show message for result state
                    AddMessageToPanel(MessageType.Info, String.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));

                    // After a deletion, FolderFolderName falls back to the current perspective,
                    // obtained with an empty string argument.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString();

                    // Reset the management so it will refresh the list(s) data
                    ResetManagement(true);


                    // The folders box is rendered again after the reset so its output reflects the
                    // list without the deleted folder; the writer is disposed when the using block
                    // ends.
                    using (var htmlWriter = CreateHtmlTextWriter())
                    {
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlWriter);
                    }
                }
                else
                {
                    // Reached when no folder has both the given name and code.
                    AddMessageToPanel(MessageType.Error, String.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
            // Every path returns an empty result: success, no match, or missing input.
            return new EmptyResult();
        }

        #endregion

        /// <summary>
        /// Fills the search criteria from the selected folder's arguments, matched by argument
        /// name. Criteria are replaced with a fresh instance when none exist or model storage is
        /// enabled, so earlier values do not carry over.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
                Model.SearchCriteria.Value = new SupplierEvaluationIndexedSearchQueryParametersModel();

            if (Model.SelectedFolder.HasValue)
            {
                // A selected folder with no arguments leaves the criteria as prepared above.
                if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
                {
                    return;
                }
                // Each argument's name is compared with every known key, and names that are not
                // recognised are ignored. If a name repeats, the later argument overwrites the
                // earlier one.
                foreach (FolderArgumentModelValueNode folderArgument in Model.SelectedFolder.Value.Arguments.Value)
                {
                    if (folderArgument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Boolean.Parse accepts only "true" or "false", ignoring case and
                        // surrounding whitespace. Any other text throws a FormatException.
                        Model.DisplayAdvancedParams.Value = Boolean.Parse(folderArgument.Value.Value.Value);
                    }
                    if (folderArgument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                    {
                        Model.SearchCriteria.Value.AllWords2Search.Value = folderArgument.Value.Value.Value;
                    }
                    if (folderArgument.Value.Name.Value.Equals("UniqueIdentifier", StringComparison.CurrentCultureIgnoreCase))
                    {
                        Model.SearchCriteria.Value.UniqueIdentifier.Value = folderArgument.Value.Value.Value;
                    }

                    if (folderArgument.Value.Name.Value.Equals("Reference", StringComparison.CurrentCultureIgnoreCase))
                    {
                        Model.SearchCriteria.Value.Reference.Value = folderArgument.Value.Value.Value;
                    }

                    if (folderArgument.Value.Name.Value.Equals("EvaluationLocation", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Enum.Parse is case-sensitive here and also accepts numeric strings. An
                        // unknown name throws an ArgumentException.
                        Model.SearchCriteria.Value.EvaluationLocation.Value = (SupplierEvaluationLocationDataContract)Enum.Parse(typeof(SupplierEvaluationLocationDataContract), folderArgument.Value.Value.Value);
                    }

                    if (folderArgument.Value.Name.Value.Equals("RequestName", StringComparison.CurrentCultureIgnoreCase))
                    {
                        Model.SearchCriteria.Value.RequestName.Value = folderArgument.Value.Value.Value;
                    }

                    if (folderArgument.Value.Name.Value.Equals("SupplierCompany", StringComparison.CurrentCultureIgnoreCase))
                    {
                        Model.SearchCriteria.Value.SupplierCompany.Value = folderArgument.Value.Value.Value;
                    }

                    if (folderArgument.Value.Name.Value.Equals("DocumentUniqueIdentifier", StringComparison.CurrentCultureIgnoreCase))
                    {
                        Model.SearchCriteria.Value.DocumentUniqueIdentifier.Value = folderArgument.Value.Value.Value;
                    }

                    // One variable is shared by both date checks; it is written only when TryParse
                    // succeeds for the matching key.
                    DateTime _date;

                    // Unlike the boolean and enum keys, an unparsable date such as "abc" is
                    // skipped silently and the criterion keeps its previous value.
                    if (folderArgument.Value.Name.Value.Equals("CreateDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(folderArgument.Value.Value.Value, out _date))
                    {
                        Model.SearchCriteria.Value.CreateDateFrom.Value = _date;
                    }

                    if (folderArgument.Value.Name.Value.Equals("CreateDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(folderArgument.Value.Value.Value, out _date))
                    {
                        Model.SearchCriteria.Value.CreateDateTo.Value = _date;
                    }
                }
            }
        }

        #endregion

    }
}
