/*
 * Handles the AJAX actions of a reference data management screen: advanced search, toggling the
 * advanced parameters, switching the paging style, resetting the search and saving the current
 * search as a folder. Each action changes the shared Model (flags, page number, index range,
 * search criteria, saved folders), rebuilds the widget elements it touches and returns an
 * EmptyResult, so any output comes from the widget write and render calls rather than from a view.
 * Saved folders live in Model.ExtraFolders and are added back onto both folder widgets by
 * AddExtraFolders after those widgets are initialized, so initialization must come before
 * AddExtraFolders and before rendering. Folder names map to a perspective and a default sort
 * order, and any name maps to All and label ascending.
 */
using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Core;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Common.BirtReports;
using Fenlalio.CommonLibrary.Common.Graphs.Basic;
using Fenlalio.CommonLibrary.Common.Graphs.HighCharts;
using Fenlalio.CommonLibrary.Common.JQueryDataTableObjects;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.BasicElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Business;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ErrorReportWidget.Business;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Borrowed;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.MessageDataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common.SecurityDataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Mappings;
using Fenlalio.CommonLibrary.Services.Contracts.Mappings.Common;
using Fenlalio.ReferenceData.Mvc.Core;
using Fenlalio.ReferenceData.Mvc.Core.Utils;
using Fenlalio.ReferenceData.Mvc.Core.Controllers;
using Fenlalio.ReferenceData.Mvc.Data.ChannelFactoryProvider;
using Fenlalio.ReferenceData.Mvc.Data.ClientService;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.DTO;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.ReferenceData.Services.Contracts.Service;
using Fenlalio.ReferenceData.Services.Contracts.Service.Errors;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Helpers;
using Fenlalio.CommonLibrary.CI;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers.SecurityControllers;
using Fenlalio.CommonLibrary.MvcBase.Core;
using Fenlalio.CommonLibrary.MvcBase.Core.AppContainerProvider;
using Fenlalio.CommonLibrary.MvcBase.Core.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Core.Helpers.RedirectHandler;
using Fenlalio.CommonLibrary.MvcBase.Core.Helpers.RedirectHandler.Resolvers;
using Fenlalio.CommonLibrary.MvcBase.Core.Helpers.RedirectHandler.StateMachines;
using Fenlalio.CommonLibrary.MvcBase.Core.HTMLExtension;
using Fenlalio.CommonLibrary.MvcBase.Core.Models;
using Fenlalio.CommonLibrary.MvcBase.Core.Models.Common;
using Fenlalio.CommonLibrary.MvcBase.Core.Navigation;
using Fenlalio.CommonLibrary.MvcBase.Core.Paging;
using Fenlalio.CommonLibrary.MvcBase.Core.Paging.PagingPanelManager;
using Fenlalio.CommonLibrary.MvcBase.Core.TagNames;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using static Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers.Security.GenericTokenManager;
using Fenlalio.CommonLibrary.MvcBase.Helpers.UserInteraction;
using Fenlalio.CommonLibrary.CM;
using Fenlalio.CommonLibrary.Common.XMLResultList;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.CustomValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Providers;
using Fenlalio.CommonLibrary.MvcBase.Common.Providers.SessionContainerManager;
using AlneDex.Mvc.Community.ReferenceData.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Generated;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.ReferenceData.Models.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Common.InstanceRecordsSearch;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Common.InstanceRecordsSearch.SearchPanelFields;
using Fenlalio.ReferenceData.Mvc.Core.Controllers.Generated;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    /// <summary>
    ///  Class reponsible for defining the logic of Reference Data Management screen.
    /// Parent class of : <see cref="T:AlneDex.Mvc.Community.ReferenceData.Controllers.ReferenceDataManagementController" />.
    /// </summary>
    public abstract partial class ReferenceDataManagementControllerGenerated: CommunityManagementControllerBase<ReferenceDataManagementModel>
    {
        #region Methods
           /// <summary>
           /// AdvancedSearchAjax Action method.
           /// </summary>
           /// <returns>Returns the view result defined in this method.</returns>
           protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // The search restarts on the first page: PageNumber is zero-based, while StartIndex
            // and EndIndex form a one-based row range, so with DefaultGridPageSize set to 20 the
            // range is 1 to 20.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridPageSize app setting is missing or not an
            // integer, before any validation or search happens.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When validation fails, only a warning naming the minimum character count is added
            // and no search runs, but the flag and paging values set above stay in the model.
            bool isModelValidated = ValidateSearchModel();
            if (!isModelValidated)
            {
                 AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                 return new EmptyResult();
            }
            // The search runs first so that the fields partial and the grid, refreshed at page 0,
            // are built from its results before the search widget and fields are written out.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);


             _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

             UpdateSearchWidget();
            WriteFieldsPartial();
            // Returns EmptyResult because the response content is produced by the update and write
            // calls above, not by a view.
            return new EmptyResult();
        }

           /// <summary>
           /// ToggleAdvancedSearch Action method.
           /// </summary>
           /// <returns>Returns the view result defined in this method.</returns>
           protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // The flag must already hold true or false: negating a null nullable bool gives null,
            // and reading .Value two lines below would then throw.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            // The widget element is rebuilt first and only then given the new flag, so the written
            // widget shows or hides the advanced parameters according to the toggled value.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }

           /// <summary>
           /// ChangePagingStyle Action method.
           /// </summary>
           /// <returns>Returns the view result defined in this method.</returns>
           protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Going back to page 0 means the grid is refreshed from the first page in the new
            // style.
            Model.PageNumber.Value = 0;
            // Style 0 becomes 1 and any other value becomes 0, so 1 gives 0 and an unexpected 2
            // also gives 0.
            if (Model.CurrentPagingStyle.Value == 0)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }
                RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

           /// <summary>
           /// ResetSearchAjax Action method.
           /// </summary>
           /// <returns>Returns the view result defined in this method.</returns>
           protected virtual ActionResult ResetSearchAjaxInternal()
        {
            
            // A fresh criteria object is created when none exists or when model storage is
            // enabled; otherwise the existing criteria object is kept and handed to
            // ResetManagement as it is.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new ReferenceDataSearchQueryParametersModel(); 
            }
            ResetManagement(false);
            return new EmptyResult();
        }

           /// <summary>
           /// SaveSearchAjax Action method.
           /// </summary>
           /// <returns>Returns the view result defined in this method.</returns>
           protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The popup model is read by key, and the owner code of its new folder is chosen by
            // owner type: the user code for USER, the company code for COMPANY, and unchanged for
            // any other type. Reading OwnerType.Value.Value throws if the owner type is empty.
            FolderEditModel popupModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
            FolderModel newFolder = popupModel.NewFolder.Value;
            switch (newFolder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.USER:
                    newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.COMPANY:
                    newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // A new GUID string gives each saved search its own folder code, the screen code ties
            // the folder to this screen, and the folder type is USER whatever the owner type is.
            newFolder.FolderCode.Value = Guid.NewGuid().ToString();
            newFolder.ScreenCode.Value = ScreenCode;
            newFolder.FolderType.Value = FolderTypeDataContract.USER;
            // An empty label falls back to the folder name.
            newFolder.Label.Value = newFolder.Label.HasValue ? newFolder.Label.Value : newFolder.Name.Value;
            // The query arguments of the current context URL are copied onto the folder. When
            // there are none, Arguments is left as it was. Each value is cast to
            // StringValueWrapper, so an argument of any other wrapper type throws an
            // InvalidCastException.
            var urlArguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            if (urlArguments != null)
            {
                newFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (var urlArgument in urlArguments)
                {
                    FolderArgumentModel argument = new FolderArgumentModel();
                    argument.Name.Value = urlArgument.Name;
                    argument.Value.Value = ((StringValueWrapper)urlArgument.Value).Value;
                    var wrapper = new FolderArgumentModelValueNode(argument);
                    newFolder.Arguments.Value.AddChildNode(wrapper);
                }
            }
            // The folder is persisted before the success message is added and the widgets are
            // rebuilt.
            newFolder.Persist();
            AddMessageToPanel(MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newFolder.Name.Value));
            // Rebuilding the widgets clears what they showed, so the new folder is appended to
            // ExtraFolders (created on the first save) and every saved folder is added back,
            // including the one just created.
            InitializeFolderWidgets();
            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newFolder));
            AddExtraFolders(); // Adds extra folders to the main widget.
            // Both folder widgets are rendered straight into the response output in this order,
            // top perspective folders first and then the folder box.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }
            return new EmptyResult();
        }
        /// <summary>
        /// For each saved folder, AddExtraFolders adds a tab with its argument list (null when it
        /// has no arguments) and a box link with a delete permission. USER folders are always
        /// deletable, COMPANY folders only by the user who created them, and any other owner type
        /// is not. For example, a COMPANY folder created by user A is deletable for A and not for
        /// user B.
        /// </summary>
        private void AddExtraFolders()
        {
            if (Model.ExtraFolders.HasValue)
            {
                bool hasPermissionToDeleteFolders = true;
                FolderArgumentCUDListDataContract argumentList;
                foreach (FolderModelValueNode folder in Model.ExtraFolders.Value)
                {
                    argumentList = folder.Value.Arguments.HasValue ? folder.Value.Arguments.TransformToCUDList() : null;
                    if ((folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.USER)
                        || (folder.Value.Owner.Value.OwnerType.HasValue && folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.COMPANY && folder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode))
                    {
                        hasPermissionToDeleteFolders = true;
                    }
                    else
                    {
                        hasPermissionToDeleteFolders = false;
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, argumentList);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, hasPermissionToDeleteFolders);
                }
            }
        }


        /// <summary>
        /// Returns the name of the action that is currently being executed for this controller.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            // Only the All perspective maps to an action name, "All"; any other perspective
            // returns null.
            ReferenceDataManagementPerspectiveEnum _tmpEnum = Model.CurrentPerspective;
            if (_tmpEnum == ReferenceDataManagementPerspectiveEnum.All)
            {
                return "All";
            }
            return null;
        }

        /// <summary>
        /// Every folder name, "All" or not, maps to the All perspective.
        /// </summary>
        private ReferenceDataManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch(folderName)
            {
                case "All":
                            return ReferenceDataManagementPerspectiveEnum.All;
                default:
                            return ReferenceDataManagementPerspectiveEnum.All;
                }
        }


        /// <summary>
        /// Every folder name gets label ascending as its default sort order.
        /// </summary>
        private ReferenceDataSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch(folderName)
            {
              case "All":
                    return ReferenceDataSearchOrderParamDataContract.LABELASC;
              default:
                    return ReferenceDataSearchOrderParamDataContract.LABELASC;              
            }
        }

        /// <summary>
        /// Both folder widgets are rebuilt without the saved folders; callers add those back with
        /// AddExtraFolders.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// RefreshFolderWidget rebuilds both widgets and adds the saved folders, marks folderName
        /// as selected with "All" as the default, and takes the selected arguments from the request
        /// URL. Only the top perspective widget is rendered into the response; the folder box is
        /// rebuilt but not written out here.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "All";
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

        #endregion //Methods
    }
}
