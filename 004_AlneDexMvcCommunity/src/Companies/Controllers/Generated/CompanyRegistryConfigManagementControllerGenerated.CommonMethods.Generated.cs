/*
 * Saves the current search as a new folder and rebuilds the folder widgets; it also maps between
 * perspectives, folder names and default sort orders. SaveSearchAjaxInternal fills in the folder
 * from the popup model, stores the arguments from the current context URL, persists the folder,
 * and appends it to Model.ExtraFolders. AddExtraFolders then copies every extra folder into both
 * folder widgets. Callers must initialize the widgets before AddExtraFolders adds entries to them,
 * which InitializeFolderWidgets and RefreshFolderWidget do. Both rendering methods write HTML
 * straight to the response output and return no view.
 */
#pragma warning disable 1591

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    
    public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementModel>
    {
        
        /// <summary>
        /// Returns EmptyResult because the markup for both folder widgets is written directly to
        /// the response. The browser replaces those two widgets with that output.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
        {
            // The folder being created comes from the popup's FolderEditModel, stored under
            // SaveSearchAjaxPopupModelKey.
            var folderEditPopup = GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            var newFolder = folderEditPopup.NewFolder.Value;
            
            //populate mandatory FolderModel fields
            switch (newFolder.Owner.Value.OwnerType.Value)
            {
                // Only CommunityUser and Company owners get an owner code here; for any other
                // owner type the code keeps whatever the popup supplied.
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.CommunityUser:
                    newFolder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company:
                    newFolder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            
            //NOTE: FOR SOME REASON IT MAY OVERRIDE THE FOLDERCODES TO AVOID THIS...
            newFolder.FolderCode.Value = System.Guid.NewGuid().ToString();
            
            // Screen code and SearchFolder type tie the saved folder to this screen.
            // FolderInternal treats a SearchFolder like having no folder selected.
            newFolder.ScreenCode.Value = this.ScreenCode;
            newFolder.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.SearchFolder;
            // Label falls back to Name when the popup left it empty; for example, Name "Pending"
            // with no label saves Label "Pending".
            newFolder.Label.Value = newFolder.Label.HasValue ? newFolder.Label.Value : newFolder.Name.Value;
            
            // The saved search's criteria are the arguments of the current context URL, so
            // reopening the folder can restore them.
            var argsCollection = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);

            // With no URL arguments, Arguments is left untouched, so no argument tree is built.
            if (argsCollection != null)
            {
                newFolder.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();
                foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument argument in argsCollection)
                {
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel folderArgument = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel();
                    folderArgument.Name.Value = argument.Name;
                    // Each argument value is cast to StringValueWrapper; a value of any other
                    // runtime type throws InvalidCastException before the folder is persisted.
                    folderArgument.Value.Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)argument.Value).Value;                    
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode folderArgumentNode = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode(folderArgument);

                    //add argument in folder model
                    newFolder.Arguments.Value.AddChildNode(folderArgumentNode);
                }
            }

            //save in DB
            newFolder.Persist();
            
            // The message text comes from the global sentence key, with the English format string
            // as fallback, and the folder name fills {0}.
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.SUCCESS, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder",@"Folder {0} created."), newFolder.Name.Value));
            // The widgets are initialized first so that AddExtraFolders below has initialized
            // widgets to add entries to.
            InitializeFolderWidgets();
            if (!this.Model.ExtraFolders.HasValue)
            {
                // ExtraFolders is created on first use so the new folder can be appended even when
                // no extra folders existed.
                this.Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>();
            }
            
            this.Model.ExtraFolders.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(newFolder));
            // This runs over all extra folders, so both widgets list the earlier extra folders as
            // well as the new one.
            AddExtraFolders();

            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                return new System.Web.Mvc.EmptyResult();
            }
        }
        
        /// <summary>
        /// Adds extra folders
        /// </summary>
        private void AddExtraFolders()
        {
            // Without extra folders, both widgets keep only what their initializers added.
            if (this.Model.ExtraFolders.HasValue)
            {
                bool folderPermissionForEditDelete = true;

                foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folderValueNode in this.Model.ExtraFolders.Value)
                {
                    // Arguments are converted to a CUD list for the perspective widget, or passed
                    // as null when the folder has none.
                    Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCUDListDataContract args =
                        folderValueNode.Value.Arguments.HasValue ? folderValueNode.Value.Arguments.TransformToCUDList() : null;

                    // Folder edit/ delete permission
                    if (folderValueNode.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.CommunityUser ||
                        (folderValueNode.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company &&
                        folderValueNode.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode))
                    {
                        folderPermissionForEditDelete = true;
                    }
                    else
                    {
                        folderPermissionForEditDelete = false;
                    }

                    // The perspective widget gets the folder with its arguments; the box widget
                    // below gets the link with the permission flag.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(
                        folderValueNode.Value.Name.Value,
                        folderValueNode.Value.FolderCode.Value, args);

                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(
                        folderValueNode.Value.Name.Value,
                        folderValueNode.Value.FolderCode.Value, folderPermissionForEditDelete);
                }
            }
        }
        
        /// <summary>
        /// Returns the current action name to be used (specific folder action)
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
			// Returns null for any perspective outside these four, so callers must handle a
			// missing action name.
			switch (this.Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementPerspectiveEnum.LastModified:
					return "LastModified";
					
				case AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementPerspectiveEnum.AllRegistrationForms:
					return "AllRegistrationForms";
					
				case AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementPerspectiveEnum.Active:
					return "Active";
					
				case AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementPerspectiveEnum.Inactive:
					return "Inactive";
					
				default:
					return null;
			}		
        }
        
        /// <summary>
        /// Returns the current perspective as enum
        /// </summary>
        private AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
			// This is the inverse of GetCurrentActionName for the four named perspectives. Any
			// other name, including null, falls back to LastModified, which matches
			// DefaultSelectedFolderName in RefreshFolderWidget.
			switch (folderName)
			{
				case "LastModified":
					return AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementPerspectiveEnum.LastModified;
					
				case "AllRegistrationForms":
					return AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementPerspectiveEnum.AllRegistrationForms;
					
				case "Active":
					return AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementPerspectiveEnum.Active;
					
				case "Inactive":
					return AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementPerspectiveEnum.Inactive;
					
				default: 
					return AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementPerspectiveEnum.LastModified;
			}
        }
        
        /// <summary>
        /// Returns the default search order param string for a given folder
        /// </summary>
        private AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
			// Only AllRegistrationForms sorts by Code; every other folder, including unknown
			// names, sorts by UpdateDate.
			switch (folderName)
			{
				case "LastModified":
					return AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSearchOrderParamDataContract.UpdateDate;
					
				case "AllRegistrationForms":
					return AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSearchOrderParamDataContract.Code;
					
				case "Active":
					return AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSearchOrderParamDataContract.UpdateDate;
					
				case "Inactive":
					return AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSearchOrderParamDataContract.UpdateDate;
					
				default: 
					return AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSearchOrderParamDataContract.UpdateDate;
			}
        }
        
        /// <summary>
        /// Initializes the folder widgets (public perspective folders and boxes if needed)
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        
        /// <summary>
        /// Rebuilds the folder widgets, selects the given folder and renders the perspective folders
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            // Initializing both widgets before AddExtraFolders matches the order used in
            // SaveSearchAjaxInternal, although only the perspective widget is rendered here.
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();
            
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            // Selection arguments come from the request URL, whereas SaveSearchAjaxInternal reads
            // them from CurrentContextUrl.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments =
				Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());
            
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }
    }
}

#pragma warning restore 1591
