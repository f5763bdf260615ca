/*
 * Creates a saved-search folder from a popup model, persists it, and writes the refreshed folder
 * widgets straight into the response body. The new folder is stored in Model.ExtraFolders, and
 * AddExtraFolders copies every extra folder into two widget fields: a perspective-folder widget
 * and a folder-link box. In both places that call it, AddExtraFolders runs right after
 * InitializeFolderWidgets. Helper methods map between perspective names, the perspective enum and
 * a default sort order. FolderInternal resolves the selected folder and picks which management
 * reset to run from its folder type.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    
    
    /// <summary>
    /// Generated abstract class for EventSubscriptionCommunityManagementController. Do not modify.
    /// </summary>
    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementModel>
    {
        
        #region MVC actions
        
        /// <summary>
        /// Performs the SaveSearchAjax action for the associated controller.
        /// </summary>
        /// <remarks>
        /// Handles assigning values to your Model, if applicable, and provide the flow for processing the current request. This function's return value determines the next View to be rendered.
        /// </remarks>
        protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
        {
            // The popup model is fetched by key, and its NewFolder value is the folder being
            // created and filled in below.
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel popuPopupModel = base.GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel>(SaveSearchAjaxPopupModelKey);
			
			Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel folderEdit = popuPopupModel.NewFolder.Value;
            
            // Only User and Company owners get an owner code here; any other owner type keeps
            // whatever OwnerCode the popup posted.
            switch (folderEdit.Owner.Value.OwnerType.Value)
            {
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User:
					
					folderEdit.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
					
                    break;
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company:
					
					folderEdit.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
					
                    break;
            }

			// A fresh GUID string becomes the folder code, so saving twice with the same name
			// still gives two distinct folders.
			folderEdit.FolderCode.Value = System.Guid.NewGuid().ToString();
			
			// if the SaveSearchAjax displayed in different screens
			folderEdit.ScreenCode.Value = this.ScreenCode;
			
			// Folders saved here are always of User type, which FolderInternal later treats by
			// calling ResetManagement(true).
			folderEdit.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.User;
            
            // When no label was entered, the name is used as the label; for example, name "Mine"
            // with no label gives label "Mine".
            folderEdit.Label.Value = folderEdit.Label.HasValue ? folderEdit.Label.Value : folderEdit.Name.Value;
			
			// Arguments are parsed from CurrentContextUrl; when the helper returns null, the
			// folder's Arguments are left as they are.
			System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument> urlArguments =
				Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
			
			// Put all controller related argument to the current folder
			if (urlArguments != null)
			{
				
				
				// Any existing argument tree is replaced with an empty one, so the folder holds
				// exactly the arguments of the current URL.
				folderEdit.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();
				
				Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode folderArgument;
				Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel folderArgumentModel;
				foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument urlArgument in urlArguments)
				{
					folderArgumentModel = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel();
					folderArgumentModel.Name.Value = urlArgument.Name;
					// The argument value is read as a StringValueWrapper and its inner string is
					// stored.
					folderArgumentModel.Value.Value = (urlArgument.Value as Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper).Value;
					folderArgument = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode(folderArgumentModel);
					folderEdit.Arguments.Value.AddChildNode(folderArgument);
				}
			}

			// save the new folder
			folderEdit.Persist();
			
			// The localized sentence supplies the format, with a fallback text; for a folder named
			// "Open", {0} yields "Folder Open created.".
			this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.OK, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", @"Folder {0} created."), folderEdit.Name.Value));
			
			// Widgets are rebuilt before the extra folders are added back, so the new folder
			// appears once in the rendered output.
			this.InitializeFolderWidgets();

			// The extra-folder tree is created lazily, the first time a folder is saved.
			if (!this.Model.ExtraFolders.HasValue) 
			{
				this.Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>();
			}

			this.Model.ExtraFolders.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(folderEdit));

			// This re-adds all extra folders, including the one just persisted, to both widgets.
			this.AddExtraFolders();
			
			// Update Folders section
			using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				// Both widgets render directly into the response writer, and the EmptyResult below
				// adds nothing, so this HTML forms the AJAX response.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
			}
			
			return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Adds the extra folders.
        /// </summary>
        private void AddExtraFolders()
        {
            // With no extra folders, the widgets keep only what their initializers put in.
            if (this.Model.ExtraFolders.HasValue)
            {
                // The initial value is overwritten on every pass, so each folder's flag depends
                // only on its own owner.
                bool deleteable = true;
                foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folder in this.Model.ExtraFolders.Value)
                {
					// Arguments become a CUD list only when present; otherwise AddFolder receives
					// null.
					Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCUDListDataContract arguments =
						folder.Value.Arguments.HasValue ? Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments) : null;
					
					// A User-owned folder is always deletable, and a Company-owned one only when
					// its creator is the current user. For example, a company folder created by
					// another user code gives false, and any other owner type also gives false.
					if ((folder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User)
						|| ((folder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company)
                            && folder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode))
                    {
                        deleteable = true;
                    }
                    else
                    {
                        deleteable = false;
                    }

                    // The perspective widget gets the name, the code and the arguments, so
                    // selecting the folder can restore its search.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, arguments);
					

                    // The link box gets the name, the code and the deletable flag worked out
                    // above.
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, deleteable);
                    
                }
            }
        }
        #endregion
		
		#region MVC perspectives and foldders
        
        /// <summary>
        /// Gets the action name associated with the current perspective.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            // Maps the current perspective to its action name, and the names match the strings
            // GetCurrentPerspective accepts; any other enum value yields null.
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                case AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum.All:
                    return "All";
                case AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum.Active:
                    return "Active";
                case AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum.Inactive:
                    return "Inactive";
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Gets the action perspective associated with the provided folder, or the default one.
        /// </summary>
        private AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            // This is the reverse of GetCurrentActionName; an unknown or null name falls to the
            // default case and gives LastModified, with no exception.
            switch (folderName)
            {
                case "LastModified":
                    return AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum.LastModified;
                case "All":
                    return AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum.All;
                case "Active":
                    return AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum.Active;
                case "Inactive":
                    return AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum.Inactive;
                default:
                    return AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum.LastModified;
            }
        }
        
        /// <summary>
        /// Gets the default search order by.
        /// </summary>
        private AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            // Only LastModified, and any unknown name, sort by LastModified; All, Active and
            // Inactive use None.
            switch (folderName)
            {
                
                case "LastModified":
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.LastModified;
                case "All":
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.None;
                case "Active":
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.None;
                case "Inactive":
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.None;
                default:
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.LastModified;
            }
        }
        
        /// <summary>
        /// Initializes folder widgets according to the supported perspectives.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            // Both folder widgets are initialized together, so they stay in step before extra
            // folders are added.
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Refresh the <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewFolderWidget" /> to the selected folder.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            // Rebuilding first and then adding the extras keeps saved folders listed after the
            // refresh.
            this.InitializeFolderWidgets();
			this.AddExtraFolders();
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			// The default selection matches the LastModified fallback used by
			// GetCurrentPerspective and GetDefaultSearchOrderByFolder.
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
			// Selected arguments come from the request URL here, whereas SaveSearchAjaxInternal
			// read CurrentContextUrl.
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments =  Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());
            // Only the perspective widget is rendered here, unlike the save action, which renders
            // both widgets.
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
			}
        }
        
        /// <summary>
        /// Performs the Folder action for the associated controller.
        /// </summary>
        /// <remarks>
        /// Handles assigning values to your Model, if applicable, and provide the flow for processing the current request. This function's return value determines the next View to be rendered.
        /// </remarks>
        protected virtual System.Web.Mvc.ActionResult FolderInternal()
        {
            // The selected folder is resolved from both the folder name and the folder code passed
            // to the action.
            this.Model.SelectedFolder.Value = GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
            
			// Advanced search parameters are applied before any reset, and the reset runs after
			// them.
			this.SetSelectedFolderAdvancedSearchParameters();

            // A missing folder or a User folder gets the full ResetManagement(true); a Custom
            // folder gets ResetCustomFolderManagement; a folder of any other type gets neither.
            if (!this.Model.SelectedFolder.HasValue
                || this.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.User)
            {
                this.ResetManagement(true);
            }
            
            if (this.Model.SelectedFolder.HasValue)
            {
                if (this.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Custom)
                {
                    this.ResetCustomFolderManagement();
                }
            }

            // The action returns EmptyResult, so any response output comes from work done by the
            // calls above.
            return new System.Web.Mvc.EmptyResult();
        }
        #endregion
    }
}
