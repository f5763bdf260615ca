/*
 * Saves the search shown on the redirection management screen as a new user folder, and rebuilds
 * and writes the folder widgets straight into the response. SaveSearchAjaxInternal fills in the
 * new folder's owner, code, screen, type, label and URL arguments, persists it and appends it to
 * the model's ExtraFolders. InitializeFolderWidgets rebuilds the widgets, then AddExtraFolders
 * adds every extra folder to both of them, so the widgets only show saved folders when that order
 * is kept. Name-to-perspective and name-to-sort-order helpers let folder names drive perspective
 * and ordering, and FolderInternal picks which management reset to run for a selected folder.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Caching;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Argument;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Assets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Content;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expression;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Field;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Format;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.List;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Translations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Archiver;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Notification;
using Fenlalio.CommonLibrary.MvcBase.Workflow;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Archiver;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Notification;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
using Fenlalio.Translator.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Visitor;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Rules;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Rule;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Rule.Expression;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using STS = Fenlalio.CommonLibrary.Services.Contracts.Common; 
using NW = AlneDex.Services.Community.Contracts.Tendering; 
using Fenlalio.CommonLibrary.MvcBase.UserManagement;
using Fenlalio.CommonLibrary.MvcBase.Archiver.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Configuration.Models;
using Fenlalio.CommonLibrary.MvcBase.Notification.Models;
using Fenlalio.CommonLibrary.MvcBase.UserManagement.Models;
using Fenlalio.CommonLibrary.MvcBase.Workflow.Models;
using Fenlalio.Translator.MvcLib.Translator;
using AlneDex.Mvc.Community.Tendering;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common.Tables.Decorators.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Headers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Tabs.Generated;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for the PageRedirectionManagement screen
    /// </summary>
    public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementModel>
    {
        #region public methods

        /// <summary>
        /// Implement the internal SaveSearchAjax driving method
        /// </summary>
        /// <returns></returns>
        protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
        {
            // The popup's edit model holds the folder the user is saving; everything below changes
            // this one instance before it is persisted.
            FolderEditModel modelInstance = base.GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey); 
            FolderModel folder = modelInstance.NewFolder.Value; 

                        
            // Owner code follows the owner type: System takes the current user code and Company
            // takes the current company code. Any other owner type keeps whatever owner code the
            // popup supplied.
            switch (folder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.System:
                {
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                }
                case OwnerTypeDataContract.Company:
                {
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;                    
                    break;
                }
            }
            // A fresh GUID string gives each saved search a new folder code, so saving the same
            // search twice makes two separate folders.
            folder.FolderCode.Value = Guid.NewGuid().ToString();
             
            folder.ScreenCode.Value = this.ScreenCode;
            folder.FolderType.Value = FolderTypeDataContract.User;
            // Falls back to the folder name when no label was supplied, e.g. name "My bids" with
            // no label gives label "My bids".
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value; //LABEL NORMALLY COMES FROM THE MODEL, BUT WE ARE NOT USING THAT FIELD FROM THE UI

            // The saved arguments come from the page's context URL, not from this AJAX request's
            // URL. When the helper returns null, Arguments keeps its earlier value; an empty list
            // still replaces it with an empty node.
            IList<MVCViewArgument> folderArguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value); 
            if (folderArguments != null)
            {
                folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>(); 
                foreach (MVCViewArgument folderArg in folderArguments)
                {
                    FolderArgumentModel arg = new FolderArgumentModel();
                    arg.Name.Value = folderArg.Name; 
                    // Each argument value is cast to StringValueWrapper, so a non-string argument
                    // value throws InvalidCastException here, before Persist runs.
                    arg.Value.Value = ((StringValueWrapper)folderArg.Value).Value; 
                    FolderArgumentModelValueNode argVn = new FolderArgumentModelValueNode(arg);
                    folder.Arguments.Value.AddChildNode(argVn);
                }
            }

            // Persist comes before the message and widget refresh, so a failure here stops the
            // whole action and nothing is rendered.
            folder.Persist(); 
            base.AddMessageToPanel(MessageType.Information, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));
            // Rebuilds both folder widgets before AddExtraFolders fills them, so the list below is
            // laid onto freshly initialized widgets.
            InitializeFolderWidgets();
            // ExtraFolders is created on first use; later saves in the same model append to the
            // existing node.
            if (!base.Model.ExtraFolders.HasValue)
            {
                base.Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>(); 
            }
            base.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder)); 
            AddExtraFolders();

            // Both widgets are written straight into the response body, which is why the action
            // returns EmptyResult rather than a view.
            using(System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(output); 
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(output); 
            }
            return new EmptyResult();
                }

        #endregion


        #region private methods
  
        /// <summary>
        /// Adds each extra folder to the perspective tabs (with its arguments for selection) and to
        /// the folder box (with an edit flag). A folder with no arguments passes null instead of a
        /// CUD list.
        /// </summary>
        private void AddExtraFolders() 
        {
            if (base.Model.ExtraFolders.HasValue)
            {
                // The starting value is never read as it is, because every folder reassigns
                // editLink in one of the three branches below.
                bool editLink = true;
                foreach (FolderModelValueNode extraFolder in base.Model.ExtraFolders.Value)
                {
                    FolderArgumentCUDListDataContract argBoxes = extraFolder.Value.Arguments.HasValue ? extraFolder.Value.Arguments.TransformToCUDList() : null;

                    // Edit rule: System folders are always editable, and Company folders only when
                    // CreatedByUserCode matches the current user. For example, a Company folder
                    // created by another user gets a link with editing off.
                    if (extraFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.System)
                    {
                        editLink = true;
                    }
                    else if (extraFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && extraFolder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode)
                    {
                        editLink = true;
                    }
                    else
                    {
                        editLink = false;
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, argBoxes); 
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, editLink); 
                }
            }
        }
        /// <summary>
        /// Maps the current perspective to its folder name, the inverse of GetCurrentPerspective; a
        /// perspective not listed returns null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch(base.Model.CurrentPerspective)
            {
                case PageRedirectionManagementPerspectiveEnum.LastModified:
                    return "LastModified"; 
                case PageRedirectionManagementPerspectiveEnum.All:
                    return "All"; 
                case PageRedirectionManagementPerspectiveEnum.Active:
                    return "Active"; 
                case PageRedirectionManagementPerspectiveEnum.Canceled:
                    return "Canceled"; 
                case PageRedirectionManagementPerspectiveEnum.Scheduled:
                    return "Scheduled"; 
                case PageRedirectionManagementPerspectiveEnum.Expired:
                    return "Expired"; 
            }
            return null; 
        }

        /// <summary>
        /// Names are matched case-sensitively; any unknown or null name, e.g. "active", falls back
        /// to LastModified rather than failing.
        /// </summary>
        private PageRedirectionManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch(folderName)
            {
                case "LastModified":
                    return PageRedirectionManagementPerspectiveEnum.LastModified; 
                case "All":
                    return PageRedirectionManagementPerspectiveEnum.All; 
                case "Active":
                    return PageRedirectionManagementPerspectiveEnum.Active; 
                case "Canceled":
                    return PageRedirectionManagementPerspectiveEnum.Canceled; 
                case "Scheduled":
                    return PageRedirectionManagementPerspectiveEnum.Scheduled; 
                case "Expired":
                    return PageRedirectionManagementPerspectiveEnum.Expired; 
            }
            return PageRedirectionManagementPerspectiveEnum.LastModified; 
        }

        /// <summary>
        /// Only LastModified, and any name not listed, sorts by last modified date descending; the
        /// five other known folders sort by relevance descending.
        /// </summary>
        private NW.SearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName) 
        {
            switch(folderName)
            {
                case "LastModified":
                    return NW.SearchOrderParamDataContract.LasModifiedDateDesc; 
                case "All":
                    return NW.SearchOrderParamDataContract.RelevanceDesc; 
                case "Active":
                    return NW.SearchOrderParamDataContract.RelevanceDesc; 
                case "Canceled":
                    return NW.SearchOrderParamDataContract.RelevanceDesc; 
                case "Scheduled":
                    return NW.SearchOrderParamDataContract.RelevanceDesc; 
                case "Expired":
                    return NW.SearchOrderParamDataContract.RelevanceDesc; 
            }
            return NW.SearchOrderParamDataContract.LasModifiedDateDesc; 
        }
        
        /// <summary>
        /// Rebuilds both folder widgets from scratch; callers add extra folders afterwards.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement(); 
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement(); 
        }

        /// <summary>
        /// Rebuilds both widgets and re-adds extra folders, but renders only the perspective tabs,
        /// with folderName selected and LastModified as the default.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement(); 
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement(); 
            AddExtraFolders();
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName; 
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified"; 
            // Unlike SaveSearchAjaxInternal, the selected arguments are read from the current
            // request URL, so the tab that is shown matches this request's query arguments.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(base.ControllerContext.HttpContext.Request.Url.ToString()); 
            using(System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(output); 
                
            }
        }

        #endregion


        #region action methods

        /// <summary>
        /// Implement the internal Folder driving method
        /// </summary>
        /// <returns></returns>
        protected virtual System.Web.Mvc.ActionResult FolderInternal()
        {          

            // Looks up the folder from the requested name and code, then applies its advanced
            // search parameters before the management reset runs.
            base.Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode); 
            SetSelectedFolderAdvancedSearchParameters(); 
            // No selected folder and User folders both go through ResetManagement(true). Custom
            // folders use their own reset, and any other folder type gets no reset at all.
            if (!base.Model.SelectedFolder.HasValue || (base.Model.SelectedFolder.HasValue && base.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.User))
            {

                
                ResetManagement(true); 
                
            }
            else
            {
                if (base.Model.SelectedFolder.HasValue && base.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
                {
                    ResetCustomFolderManagement(); 
                }
            }

            // Returns no view; any output comes from the reset methods called above.
            return new EmptyResult();
        }

        #endregion

    }
}
