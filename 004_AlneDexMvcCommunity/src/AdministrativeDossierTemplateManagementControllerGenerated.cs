/*
 * Handles the folder side of a dossier template management view. It maps folder names to a default
 * search order and builds and re-renders the folder widgets. It also finds a folder among the
 * model's extra folders, copies that folder's stored arguments into the search criteria, and
 * deletes extra folders. FolderInternal resolves the folder with GetSelectedFolder, applies its
 * arguments with SetSelectedFolderAdvancedSearchParameters, and then resets the view according to
 * the folder type. Shared state lives in Model (SelectedFolder, ExtraFolders, SearchCriteria,
 * DisplayAdvancedParams) and in the widget fields. The actions write any HTML straight to the
 * response and return EmptyResult.
 */
using System; namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
 {
 using System;
 using System.Collections.Generic;
 using System.Linq;
 using Fenlalio.CommonLibrary.Common.Helpers;
 using Fenlalio.CommonLibrary.Common.MetaModels;
 using Fenlalio.CommonLibrary.Messages;
 using Fenlalio.CommonLibrary.Services.Contracts.Common;
 using Fenlalio.CommonLibrary.MvcLib.Controllers;
 using Fenlalio.CommonLibrary.MvcLib.Helpers;
 using Fenlalio.CommonLibrary.MvcLib.ModelStates;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel;
 using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
 using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
 using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
 using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
 using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
 using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
 using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
 using Fenlalio.CommonLibrary.MvcBase.Common.Models;
 using Fenlalio.CommonLibrary.Services.Contracts.Common;
 using AlneDex.Mvc.Community.Administrativedocuments.Models;
 using AlneDex.Services.Community.Contracts.Administrativedocuments;
 using Fenlalio.CommonLibrary.MetaModels.Contracts;
 using System.Web.UI;
 using System.Xml.Serialization;
 using System.ServiceModel;
 using System.Web.Mvc;
 using System.Web;
 using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tabs;
 using Fenlalio.CommonLibrary.MvcLib.Editors;
    
    
    public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated
        : AlneDex.Mvc.Community.CommunityManagementControllerBase<AdministrativeDossierTemplateManagementModel>
    {
        
        #region Serch methods for Managment Views
        
        /// <summary>
        /// The switch on folderName is case-sensitive, and any name it does not list falls through
        /// to LastModifiedDateDesc, the same order as "LastModified". For example, "Active" and
        /// "Inactive" both sort by State, "All" sorts by Name, and "active" gets
        /// LastModifiedDateDesc.
        /// </summary>
        private AdministrativeDossierTemplateSearchQueryOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch(folderName)
            {
                case "LastModified":
                	return AdministrativeDossierTemplateSearchQueryOrderParamDataContract.LastModifiedDateDesc;

case "All":
                	return AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Name;

case "Active":
                	return AdministrativeDossierTemplateSearchQueryOrderParamDataContract.State;

case "Inactive":
                	return AdministrativeDossierTemplateSearchQueryOrderParamDataContract.State;
				
            }
            
            return AdministrativeDossierTemplateSearchQueryOrderParamDataContract.LastModifiedDateDesc;
        }
        #endregion
        
        #region Folder methods for Managment Views
        
        /// <summary>
        /// Builds the perspective folders element first and then the folders box element.
        /// </summary>
        private void InitializeFolderWidgets()
        {
                        
			this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			
        }
        
        /// <summary>
        /// Rebuilds both folder elements and adds the extra folders before the selection is set, so
        /// the selection applies to the rebuilt widget. Only the perspective folders widget is then
        /// rendered into the response.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
        
			this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			this.AddExtraFolders();
            
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            // The selected folder arguments come from the query of the current request URL.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = this.ControllerContext.HttpContext.Request.Url.ToString().GetUrlArguments();
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders).Render(htmlWriter);
            }
        }

        /// <summary>
        /// Folders action
        /// </summary>
        protected virtual ActionResult FolderInternal()
        {
            // This is null when no extra folder matches both the name and the code.
            Model.SelectedFolder.Value  = GetSelectedFolder(FolderFolderName, FolderFolderCode);
			this.SetSelectedFolderAdvancedSearchParameters();

			// Runs when no folder is selected or the folder is a System folder, and resets the
			// whole management view. Only non-System folders reach the Custom check below. Any
			// other type returns without a reset.
			if (!(Model.SelectedFolder.HasValue && (Model.SelectedFolder.Value.FolderType.Value != FolderTypeDataContract.System)))
			{
				this.ResetManagement(true);
                    return new EmptyResult();
            }
			if (Model.SelectedFolder.HasValue && (Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom))
			{
				ResetCustomFolderManagement();
                    return new EmptyResult();
            }
			return new EmptyResult();
        }

        protected virtual ActionResult DeleteFolderInternal()
        {
            // Both the code and the name must be non-empty. Otherwise nothing is deleted and no
            // message is added.
            if(!string.IsNullOrEmpty(this.DeleteFolderFolderCode) && !string.IsNullOrEmpty(this.DeleteFolderFolderName))
            {
                // Matching ignores case under the current culture. SingleOrDefault throws if more
                // than one folder matches.
                FolderModelValueNode folder = Model.ExtraFolders.Value.SingleOrDefault(delegate(FolderModelValueNode c) { return c.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && c.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase); });
                if(folder != null && folder.HasValue)
                {
                    // The folder is made the selected one so that Remove and Delete act on it. The
                    // selection is then cleared so that nothing refers to the deleted folder.
                    Model.SelectedFolder.Value = folder.Value;

                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);

                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;
                    AddMessageToPanel(MessageType.Success, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), (DeleteFolderFolderName)));
                    // Sets the folder name to the current perspective's name before the reset.
                    this.FolderFolderName      = GetCurrentPerspective(String.Empty).ToString();
                    this.ResetManagement(true);

                    // Re-renders the folders box into the response so that the client sees the
                    // list without the deleted folder.
                    using(HtmlTextWriter writer = this.CreateHtmlTextWriter())
                    {
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                    AddMessageToPanel(MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), (DeleteFolderFolderName)));
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Criteria are recreated when they are missing or when model storage is on, so the
        /// folder's arguments are applied to a fresh set.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
			if ((Model.SearchCriteria.Value == null) || this.ModelStorageEnabled)
			{
			    Model.SearchCriteria.Value = new AdministrativeDossierTemplateSearchQueryQueryParametersModel();
			}
			if (!Model.SelectedFolder.HasValue)
			{
			    return;
			}
			if (!Model.SelectedFolder.Value.Arguments.HasValue || (Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0))
			{
			    return;
			}
			// Each argument is matched by name, ignoring case. Unknown names are ignored, and a
			// repeated name lets the later value win. For example, DisplayAdvancedParams "True"
			// sets true. Boolean.Parse and Enum.Parse throw on text they cannot parse, and this
			// Enum.Parse call is case-sensitive.
			foreach(var argument in Model.SelectedFolder.Value.Arguments.Value)
			{
			    if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
			    {
			        Model.DisplayAdvancedParams.Value = Boolean.Parse(argument.Value.Value.Value);
			    }
			    if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
			    {
			        Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
			    }
			    if (argument.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
			    {
			        Model.SearchCriteria.Value.Name.Value = argument.Value.Value.Value;
			    }
			    if (argument.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase))
			    {
			        Model.SearchCriteria.Value.Description.Value = argument.Value.Value.Value;
			    }
			    if (argument.Value.Name.Value.Equals("Country", StringComparison.CurrentCultureIgnoreCase))
			    {
			        Model.SearchCriteria.Value.Country.Value = argument.Value.Value.Value;
			    }
			    if (argument.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
			    {
			        Model.SearchCriteria.Value.State.Value = (BaseStateDataContract)Enum.Parse(typeof(BaseStateDataContract), argument.Value.Value.Value);
			    }
			}
			
        }

        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel selectedFolder = null;

			// With no extra folders, the method returns null.
			if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
			{
			    // Unlike the delete lookup, this comparison is exact and case-sensitive. The
			    // FolderCode node is cast to string for the comparison. SingleOrDefault throws if
			    // two folders share the same name and code.
			    var folder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);
			    if (folder != null)
			    {
			        selectedFolder = folder.Value;
			    }
			}
            
            return selectedFolder;
        }
        #endregion
    }
}
