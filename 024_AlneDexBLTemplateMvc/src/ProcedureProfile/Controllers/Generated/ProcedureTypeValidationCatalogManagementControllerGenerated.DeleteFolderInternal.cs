/*
 * Deletes one of the model's extra folders, copies a selected folder's stored arguments into the
 * search criteria, and finds a folder by name and code. DeleteFolderInternal matches the folder
 * given by DeleteFolderFolderCode and DeleteFolderFolderName, drops it from Model.ExtraFolders,
 * deletes it, reports the outcome in the message panel, resets management and re-renders the
 * folders box. SetSelectedFolderAdvancedSearchParameters reads Model.SelectedFolder, so that
 * folder has to be set before it runs. GetSelectedFolder matches name and code exactly, whereas
 * the delete path ignores case.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel>
    {
        /// <summary>
        /// Returns an EmptyResult on every path, so the visible outcome is the message panel entry
        /// and the re-rendered folders box. When either the code or the name is empty, nothing is
        /// deleted and no message is added.
        /// </summary>
        protected virtual ActionResult DeleteFolderInternal()
        {
            if (!String.IsNullOrEmpty(this.DeleteFolderFolderCode) && !String.IsNullOrEmpty(this.DeleteFolderFolderName))
            {
                // SingleOrDefault throws if more than one folder matches both values ignoring
                // case, for example folders named Work and work with the same code.
                var selectedFolder = this.Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                
                if (selectedFolder != null && selectedFolder.HasValue)
                {
                    // The folder passes through SelectedFolder so that Remove and Delete act on
                    // the same instance. SelectedFolder is then cleared, which keeps the deleted
                    // folder out of the model's selection.
                    this.Model.SelectedFolder.Value = selectedFolder.Value;
                    this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                    
                    this.Model.SelectedFolder.Value.Delete();
                    this.Model.SelectedFolder.Value = null;
                    
                    this.AddMessageToPanel(MessageType.Information, String.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));
                    
                    // After the delete, the folder name falls back to the text of the current
                    // perspective, with an empty string passed to GetCurrentPerspective.
                    this.FolderFolderName = this.GetCurrentPerspective(string.Empty).ToString();
                    
                    this.ResetManagement(true);
                    
                    // The folders box renders into the writer, and the using block disposes the
                    // writer once rendering ends.
                    using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter()) { this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlTextWriter); }
                }
                else
                {
                    this.AddMessageToPanel(MessageType.Error, String.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
                }
            }
            return new EmptyResult();
        }
        
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // Criteria are replaced with a fresh instance when they are absent or when model
            // storage is enabled, so in the second case earlier criteria are discarded before the
            // folder's arguments are applied.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel();
            }
            
            // With no selected folder, no arguments or zero argument nodes, the method stops once
            // criteria exist.
            if (!this.Model.SelectedFolder.HasValue ||
				!this.Model.SelectedFolder.Value.Arguments.HasValue ||
				this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
			{
				return;
			}
            
            // Each argument is matched by name ignoring case. Names not listed are skipped, and a
            // later argument with the same name overwrites an earlier one. Boolean.Parse,
            // Enum.Parse and int.Parse throw on text they cannot read, for example yes for
            // DisplayAdvancedParams. Enum.Parse here is also case-sensitive.
            foreach (var param in this.Model.SelectedFolder.Value.Arguments.Value)
			{
                if (param.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
				{
                    this.Model.DisplayAdvancedParams.Value = Boolean.Parse(param.Value.Value.Value);
				}
                
                if (param.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
				{
                    this.Model.SearchCriteria.Value.AllWords2Search.Value = param.Value.Value.Value;
				}
                
                if (param.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
				{
                    this.Model.SearchCriteria.Value.Name.Value = param.Value.Value.Value;
				}
                
                if (param.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
				{
                    this.Model.SearchCriteria.Value.State.Value = ((ProcedureProfileCatalogStateDataContract)Enum.Parse(typeof(ProcedureProfileCatalogStateDataContract), param.Value.Value.Value));
				}
                
                if (param.Value.Name.Value.Equals("CatalogVersion", StringComparison.CurrentCultureIgnoreCase))
				{
                    this.Model.SearchCriteria.Value.CatalogVersion.Value = int.Parse(param.Value.Value.Value);
				}
                
                if (param.Value.Name.Value.Equals("CreateDateFrom", StringComparison.CurrentCultureIgnoreCase))
                {
                    DateTime createDateFromParse;
                    
                    // TryParse leaves the criterion unchanged when the text is not a date instead
                    // of throwing.
                    if (DateTime.TryParse(param.Value.Value.Value, out createDateFromParse))
                    {
                        this.Model.SearchCriteria.Value.CreateDateFrom.Value = createDateFromParse;
                    }
                }
                
                if (param.Value.Name.Value.Equals("CreateDateTo", StringComparison.CurrentCultureIgnoreCase))
                {
                    DateTime createDateToParse;
                    
                    if (DateTime.TryParse(param.Value.Value.Value, out createDateToParse))
                    {
                        this.Model.SearchCriteria.Value.CreateDateTo.Value = createDateToParse;
                    }
                }
			}
		}
        
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel selectedFolder = null;
            
            if (this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                // Unlike the delete path, name and code compare with case-sensitive equality, and
                // FolderCode is converted to a string for the comparison. More than one match
                // makes SingleOrDefault throw.
                var folderSelectedFolder = this.Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);
                
                if (folderSelectedFolder != null)
                {
                    selectedFolder = folderSelectedFolder.Value;
                }
            }
            
            // Null when there are no extra folders or no folder matches both values.
            return selectedFolder;
        }
    }
}
