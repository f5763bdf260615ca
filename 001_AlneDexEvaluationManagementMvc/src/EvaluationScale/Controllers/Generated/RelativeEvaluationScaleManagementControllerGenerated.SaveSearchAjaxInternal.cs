/*
 * Saves and shows search folders for the relative evaluation scale management screen.
 * SaveSearchAjaxInternal takes the folder posted from the save-search popup and fills in its owner
 * code, a fresh code, the screen code, the folder type, a label and the current URL's arguments.
 * It persists the folder, appends it to Model.ExtraFolders and writes both folder widgets straight
 * into the response. AddExtraFolders feeds every extra folder into both widgets and is called
 * after the widget initializers. The small switch helpers map folder names to a perspective, an
 * action name and a default search order, and FolderInternal applies a selected folder.
 */
#pragma warning disable 1591

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    
    /// <summary>
    /// Controller class for managing [RelativeEvaluationScaleManagement].
    /// </summary>
    public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.RelativeEvaluationScaleManagementModel>
    {


        
        



                
        /// <summary>
        /// Returns an EmptyResult because the widget HTML is written directly to the response
        /// output, not through a view.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
        {
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel editModel = GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel>(SaveSearchAjaxPopupModelKey);
            
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel newFolderModel = editModel.NewFolder.Value;
            
            // There is no default branch, so any owner type other than User or Company keeps
            // whatever OwnerCode the popup posted.
            switch(newFolderModel.Owner.Value.OwnerType.Value)
            {
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User:
                    {
                        newFolderModel.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                        break;
                    }
                    
                    case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company:
                    {
                        newFolderModel.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                        break;
                    }
            }
            
            // Each save gets a new GUID code, so saving twice under the same name produces two
            // folders with distinct codes.
            newFolderModel.FolderCode.Value = System.Guid.NewGuid().ToString();
            
            newFolderModel.ScreenCode.Value = ScreenCode;
            
            // Saved searches are always StatusType here, and FolderInternal handles that type
            // through ResetManagement(true), not the custom-folder path.
            newFolderModel.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.StatusType;
            
            // The label falls back to the name when none was given. For example, a folder named
            // "Open scales" with no label ends up labelled "Open scales".
            newFolderModel.Label.Value = newFolderModel.Label.HasValue ? newFolderModel.Label.Value : newFolderModel.Name.Value;
            
            // Arguments come from CurrentContextUrl. When the helper returns null, Arguments stays
            // unset, and AddExtraFolders later passes null arguments for this folder.
            System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument> currentArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            
            if (currentArguments != null)
            {
                newFolderModel.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();
                
                foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument argument in currentArguments)
                {
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel extraFolderArgumentModel = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel();
                    
                    extraFolderArgumentModel.Name.Value = argument.Name;
                    
                    // The value is cast through object to StringValueWrapper. An argument whose
                    // value is some other type throws InvalidCastException here, before anything
                    // is persisted.
                    extraFolderArgumentModel.Value.Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)(object)argument.Value).Value;
                    
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode extraFolderArgument = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode(extraFolderArgumentModel);
                    
                    newFolderModel.Arguments.Value.AddChildNode(extraFolderArgument);
                }
            }
            
            // The folder is persisted before it is added to the model, so a failure here leaves
            // Model.ExtraFolders and the widgets unchanged.
            newFolderModel.Persist();
            
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newFolderModel.Name.Value));
            
            // The widgets are built first so that AddExtraFolders below adds the folder entries to
            // the widgets before they are rendered.
            InitializeFolderWidgets();
            
            // ExtraFolders is created on first use. Later saves append to the existing tree, so
            // earlier extra folders are re-added as well.
            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>();
            }
            
            Model.ExtraFolders.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(newFolderModel));
            
            AddExtraFolders();
            
            // Both widgets go into the same response in this order: the perspective folder tabs
            // first, then the folder box.
            using (System.Web.UI.HtmlTextWriter textWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(textWriter);
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(textWriter);
            }

            return new  System.Web.Mvc.EmptyResult();
        }

        private void AddExtraFolders()
        {
            if(Model.ExtraFolders.HasValue)
            {
                // The starting true is overwritten on each pass, so the flag depends only on the
                // current folder.
                bool isCurrentUserCreator = true;
                
                foreach(Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folderModelValueNode in Model.ExtraFolders.Value)
                {
                    // A folder without arguments passes null to the perspective widget.
                    Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCUDListDataContract folderArguments = folderModelValueNode.Value.Arguments.HasValue ? Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCUDList(folderModelValueNode.Value.Arguments) : null;
                    
                    // User-owned folders count as created by the current user. Company folders
                    // count only when CreatedByUserCode equals the current user's code. Any other
                    // owner type gives false.
                    if(folderModelValueNode.Value.Owner.Value.OwnerType.Value != Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User)
                    {
                        isCurrentUserCreator = folderModelValueNode.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company && folderModelValueNode.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode;
                    }
                    else
                    {
                        isCurrentUserCreator = true;
                    }
                    
                    // Each folder appears twice: as a tab carrying its arguments, and as a link
                    // that receives the creator flag.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folderModelValueNode.Value.Name.Value, folderModelValueNode.Value.FolderCode.Value, folderArguments);
                    
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folderModelValueNode.Value.Name.Value, folderModelValueNode.Value.FolderCode.Value, isCurrentUserCreator);
                }
            }
        }
        
        
        /// <summary>
        /// Only the LastModified perspective maps to an action name; every other value returns
        /// null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.RelativeEvaluationScaleManagementPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            
            switch (currentPerspective)
            {
                
                case AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.RelativeEvaluationScaleManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Every folder name, known or not, resolves to LastModified. For example, "Archive" also
        /// yields LastModified.
        /// </summary>
        private AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.RelativeEvaluationScaleManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                
                case "LastModified":
                    return AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.RelativeEvaluationScaleManagementPerspectiveEnum.LastModified;
                
                default:
                    return AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.RelativeEvaluationScaleManagementPerspectiveEnum.LastModified;
            }
        }
        
         
        /// <summary>
        /// Both branches return EvaluationScaleStatusFiltering, so the folder name does not change
        /// the default order.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                
                case "LastModified":
                    return AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleSearchOrderParamDataContract.EvaluationScaleStatusFiltering;
                
                default:
                    return AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleSearchOrderParamDataContract.EvaluationScaleStatusFiltering;    
                    
            }
        }
        
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        
        /// <summary>
        /// Rebuilds the folder widgets and re-adds the extra folders, but renders only the top
        /// perspective widget. Its selected arguments come from the live request URL rather than
        /// from CurrentContextUrl.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
           InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            
            AddExtraFolders();
            
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
                    
            // LastModified is the fallback selection whatever folderName was passed.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString()); 
            
            using (System.Web.UI.HtmlTextWriter textWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(textWriter);
            }
        }


        /// <summary>
        /// Looks up the folder by name and code and applies its advanced search parameters before
        /// deciding how to reset the management view.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult FolderInternal()
        {
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            
            SetSelectedFolderAdvancedSearchParameters();
            
            // A missing folder and a StatusType folder both take the full reset. A CUD folder
            // takes the custom-folder reset, and any other type takes no reset.
            if(!Model.SelectedFolder.HasValue || (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.StatusType))
            {
                ResetManagement(true);
            }
            else
            {
                if(Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.CUD)
                {
                    ResetCustomFolderManagement();
                }
            }

            return new System.Web.Mvc.EmptyResult();
        }   
    }
}

#pragma warning restore 1591
