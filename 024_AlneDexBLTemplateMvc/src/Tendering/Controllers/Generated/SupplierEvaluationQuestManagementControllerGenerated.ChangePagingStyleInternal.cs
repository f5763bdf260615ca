/*
 * Serves the management screen's AJAX actions for supplier evaluation quests: it switches the
 * paging style, resets the search, saves the current search as a folder and opens a selected
 * folder. Saved folders are kept in Model.ExtraFolders and shown in two widgets, a perspective
 * folder toolbar and a box of folder links. AddExtraFolders fills both widgets and must run after
 * they are re-initialized. The rebuilt widget HTML is written straight to the response output, and
 * each action returns EmptyResult. Folder names are matched as strings to a perspective and a
 * default sort order, and any name that does not match gets the
 * LastModifiedSupplierEvaluationQuests choices.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Factories;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paginators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tooltips;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Window;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Services;
    using Fenlalio.CommonLibrary.Services.Contracts.Files;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.Services.Contracts.Auditing;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Exceptions;
    using Fenlalio.CommonLibrary.Services.Contracts.Service;
    using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
    using Fenlalio.CommonLibrary.Services.Contracts.Localization;
    using Fenlalio.CommonLibrary.Services.Contracts.Search;
    using Fenlalio.CommonLibrary.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcBase.ReferenceData.Models;
    using Fenlalio.ReferenceData.Mvc.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Common.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using Fenlalio.CommonLibrary.MvcBase.Common.Services;
    
    
    /// <summary>
    /// Base class for <see cref="SupplierEvaluationQuestManagementController"/>
    /// </summary>
    public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementModel>
    {
        /// <summary>
        /// Swaps the paging style between 0 and 1. Any value other than 0 is treated as the second
        /// style, so 0 becomes 1, 1 becomes 0 and a stray 2 also becomes 0.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Moves back to the first page before the style changes, so the refreshed grid always
            // opens at page 0. This also makes sure PageNumber holds a value when it is read
            // below.
            Model.PageNumber.Value = 0; 
            if ( Model.CurrentPagingStyle.Value == 0 )
            {
                Model.CurrentPagingStyle.Value = 1;   
            }else{
                Model.CurrentPagingStyle.Value = 0;   
            }
            RefreshMatchingResultsGrid( Model.PageNumber.Value.Value );
            return new EmptyResult();
        }
        
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // The criteria object is replaced only when it is null or model storage is enabled.
            // Otherwise the existing object is kept as it is. ResetManagement(false) runs in both
            // cases.
            if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new SupplierEvaluationQuestIndexedSearchQueryParametersModel();
            }
            
            ResetManagement(false);
            return new EmptyResult();
        }
        
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The folder being saved comes from the popup model stored under
            // SaveSearchAjaxPopupModelKey, so the popup must have filled it before this action
            // runs.
            FolderEditModel folderModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
            FolderModel folder = folderModel.NewFolder.Value;
            // USER folders get the current user's code and COMPANY folders get the current
            // company's code. Folders of any other owner type keep whatever owner code the popup
            // supplied. A missing owner type throws when it is read.
            switch(folder.Owner.Value.OwnerType.Value.Value){
                case OwnerTypeDataContract.USER:
                       folder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.COMPANY:
                       folder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;                        
            }
            
            // A new GUID is generated on every call, so saving the same search twice creates two
            // separate folders.
            folder.FolderCode.Value = Guid.NewGuid().ToString();
            folder.ScreenCode.Value = this.ScreenCode;
            // Every folder saved here is typed GLOBAL. When one is opened later, FolderInternal
            // sends it down the ResetManagement(true) path.
            folder.FolderType.Value = FolderTypeDataContract.GLOBAL;
            // If no label was entered, the folder name is used as the label.
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;

            // The current context URL's arguments are stored with the folder so the view can be
            // restored later. If there are no arguments (null), the folder's Arguments stay unset.
            List<MVCViewArgument> urlArguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);

            if (urlArguments != null)
            {
                folder.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();

                foreach (MVCViewArgument argument in urlArguments)
                {
                    var argumentModel = new FolderArgumentModel();
                    argumentModel.Name.Value = argument.Name;
                    // Each argument value is cast through object to StringValueWrapper. A value of
                    // any other type throws InvalidCastException and the folder is not persisted.
                    argumentModel.Value.Value = ((StringValueWrapper)(object)argument.Value).Value;
                    FolderArgumentModelValueNode argumentModelValueNode = new FolderArgumentModelValueNode(argumentModel);
                    folder.Arguments.Value.AddChildNode(argumentModelValueNode);
                }
            }
            
            // The folder is persisted before the confirmation message is added and before it is
            // put into the in-memory folder list.
            folder.Persist();
            AddMessageToPanel(MessageType.INFO, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));
            
            // Both widgets are re-initialized here so that AddExtraFolders can fill them again
            // with every extra folder, including the new one.
            InitializeFolderWidgets();
            
            if(!Model.ExtraFolders.HasValue)
            {
               Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FolderModelValueNode>();
            }

            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));
            AddExtraFolders();
            
            // Only the two folder widgets are rendered, in order, into the response. The client
            // receives their HTML, and the EmptyResult adds nothing more.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);                
            }
            
            return new EmptyResult();
        }
        
        /// <summary>
        /// Adds every folder in Model.ExtraFolders to both widgets. It does nothing when that list
        /// has no value. The widgets should be freshly initialized first so the folders are added
        /// to a clean widget.
        /// </summary>
        private void AddExtraFolders()
        {
            if(Model.ExtraFolders.HasValue)
            {
                bool isEditable = true;

                foreach(FolderModelValueNode folderNode in Model.ExtraFolders.Value)
                {
                    // Arguments are converted to a CUD list only when the folder has any.
                    // Otherwise the toolbar receives null.
                    FolderArgumentCUDListDataContract folderArguments = folderNode.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folderNode.Value.Arguments) : null;
                    
                    // if folder is not a user folder, is it created by the current user
                    if (folderNode.Value.Owner.Value.OwnerType.Value != OwnerTypeDataContract.USER)
                    {
                        // Folders that are not USER folders are editable only when they are
                        // COMPANY folders created by the current user. For example, a company
                        // folder created by another user is read-only, and a folder of any third
                        // owner type is never editable. isEditable is assigned on every pass, so
                        // no value carries over from the previous folder.
                        isEditable = folderNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.COMPANY &&
                                     folderNode.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode;
                    }
                    else
                    {
                        isEditable = true;
                    }
                    
                    // view and add folder
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folderNode.Value.Name.Value, folderNode.Value.FolderCode.Value, folderArguments);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folderNode.Value.Name.Value, folderNode.Value.FolderCode.Value, isEditable);
                }
            }
        }
        
        /// <summary>
        /// Maps the current perspective to its action name. Any perspective without a case returns
        /// null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch(Model.CurrentPerspective){
                case SupplierEvaluationQuestManagementPerspectiveEnum.LastModifiedSupplierEvaluationQuests:
                    return @"LastModifiedSupplierEvaluationQuests";
                case SupplierEvaluationQuestManagementPerspectiveEnum.AllSupplierEvaluationQuests:
                    return @"AllSupplierEvaluationQuests";
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Any folder name other than the two built-in ones, including a custom folder's name,
        /// falls back to the LastModified perspective.
        /// </summary>
        private SupplierEvaluationQuestManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch(folderName){
                
                case "LastModifiedSupplierEvaluationQuests":
                    return SupplierEvaluationQuestManagementPerspectiveEnum.LastModifiedSupplierEvaluationQuests;
                case "AllSupplierEvaluationQuests":
                    return SupplierEvaluationQuestManagementPerspectiveEnum.AllSupplierEvaluationQuests;
                default:
                    return SupplierEvaluationQuestManagementPerspectiveEnum.LastModifiedSupplierEvaluationQuests;
            }
        }
        
        /// <summary>
        /// The LastModified folder sorts by LastModifiedDate and the All folder uses the default
        /// order. Unknown names sort by LastModifiedDate.
        /// </summary>
        private SupplierEvaluationQuestIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch(folderName){
                
                case "LastModifiedSupplierEvaluationQuests":
                    return SupplierEvaluationQuestIndexedSearchOrderParamDataContract.LastModifiedDate; 
                case "AllSupplierEvaluationQuests":
                    return SupplierEvaluationQuestIndexedSearchOrderParamDataContract.OBJ_SEARCH_ORDER_DEFAULT; 
                default:
                    return SupplierEvaluationQuestIndexedSearchOrderParamDataContract.LastModifiedDate;
            }
        }
        
        /// <summary>
        /// Only rebuilds the two widgets and does not re-add the extra folders. Callers that need
        /// those must call AddExtraFolders afterwards.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();            
        }
        
        /// <summary>
        /// Refreshes the folder widget
        /// </summary>
        /// <param name="folderName">The name of the selected folder</param>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();
            
            // The selection is applied after the folders are re-added. Unlike
            // SaveSearchAjaxInternal, only the toolbar is rendered here.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedSupplierEvaluationQuests";
            // The selected folder's arguments are read from the actual request URL, whereas saving
            // reads them from CurrentContextUrl.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
            
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

        protected virtual ActionResult FolderInternal()
        {
            // The selected folder is looked up from the posted folder name and code, and the
            // result may have no value.
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            
            // The user clicked in one of the folder controls, means that that folder is the selected one
            SetSelectedFolderAdvancedSearchParameters();
            // No folder, or a GLOBAL folder, leads to a full ResetManagement(true). A CUSTOM
            // folder gets ResetCustomFolderManagement. A folder of any other type is left with
            // only its advanced search parameters applied, and neither reset runs.
            if (!Model.SelectedFolder.HasValue || (Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.GLOBAL))
            {
                ResetManagement(true);                
            }
            else if (Model.SelectedFolder.HasValue && (Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CUSTOM))
            {
               ResetCustomFolderManagement();
            }
            return new EmptyResult();
        }        
    }
}
