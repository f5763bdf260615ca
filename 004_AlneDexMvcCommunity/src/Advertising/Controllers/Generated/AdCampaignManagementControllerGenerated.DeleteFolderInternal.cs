/*
 * Deletes a folder from the model's extra folders and copies a selected folder's stored arguments
 * into the ad-campaign search criteria. DeleteFolderInternal matches a folder by
 * DeleteFolderFolderName and DeleteFolderFolderCode. It removes and deletes that folder, posts a
 * message, points FolderFolderName at the current perspective, calls ResetManagement and
 * re-renders the folder box. SetSelectedFolderAdvancedSearchParameters walks
 * Model.SelectedFolder's name/value arguments and writes each recognised one into
 * Model.SearchCriteria or Model.DisplayAdvancedParams. GetSelectedFolder looks up a folder in the
 * same ExtraFolders list and returns null when none matches.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Linq;
using System.Web.WebPages;
using System.ServiceModel;
using System.Web;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Authentication;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// Generated AdCampaignManagementControllerGenerated class.
    /// </summary>
    public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementModel>
    {
        // General ViewElements and MVCParameter fields




        /// <summary>
        /// Internal logic for the DeleteFolder action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult DeleteFolderInternal()
        {
            // Both the code and the name must be non-empty; otherwise nothing is deleted, no
            // message is added, and only the empty result below is returned.
            if (!String.IsNullOrEmpty(DeleteFolderFolderCode) && !String.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // SingleOrDefault returns null when no folder matches, but throws if two folders
                // share the same name and code.
                Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode foundFolder = Model.ExtraFolders.Value.SingleOrDefault(delegate(Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folder)
                {
                    // Both fields are compared ignoring case, so a request for "Promos" matches a
                    // stored folder named "promos".
                    return folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase)
                        && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase);
                });
                // A node that was found but carries no value is treated like a missing folder and
                // gets the error message.
                if (foundFolder != null && foundFolder.HasValue)
                {
                    // Set selected one, remove from list, delete from database
                    Model.SelectedFolder.Value = foundFolder.Value;
                    // The folder leaves the in-memory list before Delete is called on it.
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    // The folder is deleted only after it is made the selected folder, so
                    // SelectedFolder holds it at the moment Delete runs.
                    Model.SelectedFolder.Value.Delete();
                    // Clearing the selection keeps later steps from treating the deleted folder as
                    // the active one.
                    Model.SelectedFolder.Value = null;
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
                    // Now, reload the main criteria panel - for that we will need to change the value of the "active" / FolderFolderName folder
                    // Why ? Because that folder was removed, and we need to render the current folder criteria directly from the Folder's definition, instead of the removed one.
                    this.FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    // This runs after FolderFolderName has been reassigned, so the reset works
                    // from the current perspective rather than the removed folder.
                    ResetManagement(true);

                    // Render boxes folders
                    using (System.Web.UI.HtmlTextWriter writer20 = CreateHtmlTextWriter())
                        { _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer20); }
                }
                else
                {
                    // This is reached when no folder matches or the match has no value; the model
                    // and folder list stay unchanged.
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
            // The action always returns EmptyResult; its visible output is the message panel and
            // any HTML written by the folder box render.
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Setup advanced search parameters.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
                        // With model storage enabled, the criteria are always replaced by a fresh
                        // instance, so only the folder's arguments fill them. Without storage, an
                        // existing criteria object is kept and only the matched fields are
                        // overwritten.
                        if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Advertising.Models.AdCampaignIndexedSearchQueryParametersModel();
            }
            if (!Model.SelectedFolder.HasValue)
            {
                // With no selected folder, the criteria stay fresh or unchanged.
                return;
            }
            // A folder with no argument node, or one with zero children, leaves the criteria as
            // they are.
            if (!(Model.SelectedFolder.Value.Arguments.HasValue && Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount > 0))
            {
                return;
            }

            // The checks in this loop are independent, not else-if, and all compare names ignoring
            // case. If two arguments share a name, the later one wins.
            foreach (var arg in Model.SelectedFolder.Value.Arguments.Value)
            {
                if (arg.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // bool.Parse accepts only "true" or "false" in any case, for example "True".
                    // Any other text throws FormatException and stops the loop.
                    Model.DisplayAdvancedParams.Value = bool.Parse(arg.Value.Value.Value);
                }
                if (arg.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    // String arguments are copied verbatim, with no trimming or validation.
                    Model.SearchCriteria.Value.AllWords2Search.Value = arg.Value.Value.Value;
                }
                if (arg.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Name.Value = arg.Value.Value.Value;
                }
                if (arg.Value.Name.Value.Equals("OwnerName", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.OwnerName.Value = arg.Value.Value.Value;
                }
                if (arg.Value.Name.Value.Equals("Target", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Enum.Parse accepts a member name or a numeric string. An unknown name throws
                    // ArgumentException and leaves the remaining arguments unapplied.
                    Model.SearchCriteria.Value.Target.Value = (AlneDex.Services.Community.Contracts.Advertising.AdCampaignTargetTypeDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Advertising.AdCampaignTargetTypeDataContract), arg.Value.Value.Value);
                }
                if (arg.Value.Name.Value.Equals("StartDateFrom", StringComparison.CurrentCultureIgnoreCase))
                {
                    DateTime parsedValue;
                                        // Dates use TryParse with the current culture. An
                                        // unparseable value such as "soon" is skipped silently,
                                        // and the field keeps its previous value.
                                        if (DateTime.TryParse(arg.Value.Value.Value, out parsedValue))
                    {
                      Model.SearchCriteria.Value.StartDateFrom.Value = (DateTime?)parsedValue;}
                }
                if (arg.Value.Name.Value.Equals("StartDateTo", StringComparison.CurrentCultureIgnoreCase))
                {
                    DateTime parsedValue;
                                        // The upper bound of the start-date range is parsed the
                                        // same lenient way, independently of StartDateFrom.
                                        // Nothing here checks that From is before To.
                                        if (DateTime.TryParse(arg.Value.Value.Value, out parsedValue))
                    {
                      Model.SearchCriteria.Value.StartDateTo.Value = (DateTime?)parsedValue;}
                }
                if (arg.Value.Name.Value.Equals("EndDateFrom", StringComparison.CurrentCultureIgnoreCase))
                {
                    DateTime parsedValue;
                                        // The end-date bounds follow the same TryParse pattern, so
                                        // a bad value skips only that one field.
                                        if (DateTime.TryParse(arg.Value.Value.Value, out parsedValue))
                    {
                      Model.SearchCriteria.Value.EndDateFrom.Value = (DateTime?)parsedValue;}
                }
                if (arg.Value.Name.Value.Equals("EndDateTo", StringComparison.CurrentCultureIgnoreCase))
                {
                    DateTime parsedValue;
                                        if (DateTime.TryParse(arg.Value.Value.Value, out parsedValue))
                    {
                      Model.SearchCriteria.Value.EndDateTo.Value = (DateTime?)parsedValue;}
                }
                if (arg.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
                {
                    // State is parsed like Target, so an unknown state name throws instead of
                    // being ignored as a bad date would be.
                    Model.SearchCriteria.Value.State.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract), arg.Value.Value.Value);
                }
            }




        }

        /// <summary>
        /// Retrieve a folder by name, using model's extra folders.
        /// </summary>
        /// <returns></returns>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            // The result is null when ExtraFolders has no value, is empty, or contains no match.
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel result = null;
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                // The name is matched with ordinal, case-sensitive equality, unlike the
                // ignore-case matching in DeleteFolderInternal. SingleOrDefault throws if more
                // than one folder matches.
                Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode foundFolder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
                if (foundFolder != null)
                {
                    result = foundFolder.Value;
                }
            }

            return result;
        }
    }
}
