/*
 * Holds the action code of a company type profile management screen: saving the current search as
 * a folder, showing saved folders in two folder widgets, and switching between folders.
 * SaveSearchAjaxInternal fills in and persists a new folder from the popup model, appends it to
 * Model.ExtraFolders, rebuilds both widgets, and writes their HTML straight into the response.
 * AddExtraFolders puts every entry of Model.ExtraFolders into both widgets; both callers
 * re-initialize the widgets just before it runs. GetCurrentActionName and GetCurrentPerspective
 * map between the perspective enum and the four folder names in opposite directions.
 * FolderInternal picks the management reset that matches the selected folder's type.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.CssClasses;
	using Fenlalio.CommonLibrary.MvcLib.PageComponents;
	using Fenlalio.CommonLibrary.MvcLib.Components;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Context;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Configuration.Columns;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.RightPanelWidget;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.RightPanelWidget.Buttons;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Content;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Links;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.GenericTable;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Security;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Autocomplete;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Groups;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Validation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Buttons;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Checkbox;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.ColorPicker;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.DateTime;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Drilldown;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.File;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.HTMLEditor;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.ImageWithCss;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Links;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Label;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.List;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Messages;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.NumericUpDown;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Panels;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Radio;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.RichText;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Section;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Table;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Text;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.TextArea;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Slider;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Toggle;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.Grouping;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modals;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.ToolBars;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.ToolBars.Items;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Alerts;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.PatternBased;
	using Newtonsoft.Json;
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.WebPages;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.ReferenceData.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.CommonLib;
	using Fenlalio.CommonLibrary.MvcBase.CommonLib.Models.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
	using Fenlalio.CommonLibrary.Dto.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.Dto.Receiver;
	using Fenlalio.CommonLibrary.Dto.Reports;
	using Fenlalio.CommonLibrary.Dto.ServiceBase;
	using Fenlalio.CommonLibrary.MvcLib.ClientSide;
	using Fenlalio.CommonLibrary.Services.Contracts.HighCharts;
	using Fenlalio.Translator.Services.Contracts.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated.Dto.Reports;
	using Fenlalio.CommonLibrary.MvcBase.Common;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.Destinations;
	using System.Drawing.Drawing2D;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Documents;
	using Fenlalio.CommonLibrary.Documents.Elemens;
	using Fenlalio.CommonLibrary.MvcBase.Common;
	using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
	using AlneDex.Mvc.Community.Companies.Models.Generated;
	using AlneDex.Mvc.Community.Models.Generated.Asset;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using AlneDex.Mvc.Community.Companies.Models;
	using System.Web.UI;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.CommonLib;
	using Fenlalio.CommonLibrary.MvcBase.CommonLib.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcBase.Common;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.ClientSide;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Content;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.CssClasses;
	using Fenlalio.CommonLibrary.MvcLib.PageComponents;
	using Fenlalio.CommonLibrary.MvcLib.Components;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Context;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.ScreenParts;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.ToolBars;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.ScreenParts.SideMenus;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Newtonsoft.Json;
	using AlneDex.Mvc.Community.Companies.Controllers.Generated;
	using AlneDex.Mvc.Community.Companies.Models;
	using AlneDex.Services.Community.Contracts.Companies;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Autocomplete;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Checkbox;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Radio;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.Table;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormBoxes.FormElements.File;
	using Fenlalio.CommonLibrary.Documents.Elemens.Settings;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.GenericTable;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.GenericTable.Generated;

    /// <summary>
    /// Generated controller class.
    /// </summary>
    public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementModel>
    {
        #region Actions

        /// <summary>
        /// Execute SaveSearchAjax action.
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The folder being created arrives through the popup model stored under
            // SaveSearchAjaxPopupModelKey; NewFolder.Value is filled in here and then persisted.
            var action = this.GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            var newModel = action.NewFolder.Value;

            // Fills the owner code from the current user context based on the owner type chosen in
            // the popup: a user folder gets the user's code and a company folder gets the current
            // company's code. Any other owner type keeps whatever OwnerCode was posted.
            switch (newModel.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                    newModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    newModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }

            // A new GUID string gives each saved search its own folder code, even when two folders
            // share a name. The folder is stored as Mandatory, so when it is later opened through
            // FolderInternal it takes the ResetManagement path, not the custom-folder path.
            newModel.FolderCode.Value = Guid.NewGuid().ToString();
            newModel.ScreenCode.Value = this.ScreenCode;
            newModel.FolderType.Value = FolderTypeDataContract.Mandatory;
            // When no label was entered, the label falls back to the name. For example, the name
            // "Big ones" with no label gives the label "Big ones".
            newModel.Label.Value = newModel.Label.HasValue ? newModel.Label.Value : newModel.Name.Value;

            // Copies the query arguments of the current context URL into the folder, so the folder
            // keeps the search state it was saved from. AddExtraFolders later passes these stored
            // arguments to the perspective widget.
            List<MVCViewArgument> arguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
            if (arguments != null)
            {
                FolderArgumentModelValueNode argumentNode;
                FolderArgumentModel argument;
                // The Arguments node is replaced by an empty one only when the URL yields an
                // argument list; when GetUrlArguments returns null, Arguments keeps whatever the
                // popup model held.
                newModel.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (MVCViewArgument argumentExists in arguments)
                {
                    argument = new FolderArgumentModel();
                    argument.Name.Value = argumentExists.Name;
                    // Each argument value is cast to StringValueWrapper, so a URL argument whose
                    // value is any other type makes this cast throw InvalidCastException and stops
                    // the save before Persist.
                    argument.Value.Value = ((StringValueWrapper)argumentExists.Value).Value;
                    argumentNode = new FolderArgumentModelValueNode(argument);
                    newModel.Arguments.Value.AddChildNode(argumentNode);
                }
            }
            // The folder is persisted before the success message and the widget rebuild, so an
            // exception thrown by Persist means neither of those happens.
            newModel.Persist();

            // Uses the global sentence "Global.Messages.CreatedFolder" or the fallback text, and
            // the {0} placeholder is replaced by the folder name.
            this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success,
                                   String.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newModel.Name.Value));

            // Rebuilds both folder widgets before the extra folders are added back by
            // AddExtraFolders below. The newly created folder is included because it is appended
            // to Model.ExtraFolders first.
            this.InitializeFolderWidgets();

            // ExtraFolders is created on the first save of a session's model. Later saves append
            // to the same node.
            if (!this.Model.ExtraFolders.HasValue)
            {
                this.Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }

            this.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newModel));

            this.AddExtraFolders();

            #region Render

            // Both widgets are rendered straight into the response output stream instead of
            // through a view. This is why the action returns an EmptyResult: the HTML fragment has
            // already been written for the AJAX caller.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }
            #endregion

            return new EmptyResult();
        }
        /// <summary>
        /// Add extra folder to view.
        /// </summary>
        private void AddExtraFolders()
        {
            // Does nothing when no extra folders exist. Otherwise it adds each folder to both the
            // perspective widget and the folder box, in the order they appear in ExtraFolders.
            if (this.Model.ExtraFolders.HasValue)
            {
                // The initial value is never used on its own, because every pass through the loop
                // below assigns canUserDelete again.
                bool canUserDelete = true;
                foreach (FolderModelValueNode extraFolder in this.Model.ExtraFolders.Value)
                {
                    // Folder arguments are converted to a CUD list only when present. A folder
                    // without arguments passes null to AddFolder.
                    FolderArgumentCUDListDataContract arguments = extraFolder.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(extraFolder.Value.Arguments) : null;

                    // A folder can be deleted when it is user-owned, whoever created it, or when
                    // it is company-owned and was created by the current user. For example, a
                    // company folder created by a colleague gives false, and the folder box shows
                    // its link without delete rights.
                    if ((extraFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User)
                        || (extraFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company
                        && extraFolder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode))
                    {
                        canUserDelete = true;
                    }
                    else
                    {
                        canUserDelete = false;
                    }

                    // The perspective widget receives the folder's arguments, while the folder box
                    // link receives only the name, the code and the delete flag.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, arguments);

                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, canUserDelete);
                }
            }
        }
        /// <summary>
        /// Return current model action name.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            // Turns the current perspective into its folder name. An enum value outside these four
            // cases gives null.
            switch (this.Model.CurrentPerspective)
            {
                case CompanyTypeProfileManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                case CompanyTypeProfileManagementPerspectiveEnum.All:
                    return "All";
                case CompanyTypeProfileManagementPerspectiveEnum.Active:
                    return "Active";
                case CompanyTypeProfileManagementPerspectiveEnum.Inactive:
                    return "Inactive";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Return Perspective folder of selected folder name.
        /// </summary>
        private CompanyTypeProfileManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            // Maps the four folder names back to perspectives. Any other name, including null or a
            // custom folder's name, falls back to LastModified, which is also the default folder
            // set in RefreshFolderWidget.
            switch (folderName)
            {
                case "LastModified":
                    return CompanyTypeProfileManagementPerspectiveEnum.LastModified;
                case "All":
                    return CompanyTypeProfileManagementPerspectiveEnum.All;
                case "Active":
                    return CompanyTypeProfileManagementPerspectiveEnum.Active;
                case "Inactive":
                    return CompanyTypeProfileManagementPerspectiveEnum.Inactive;
                default:
                    return CompanyTypeProfileManagementPerspectiveEnum.LastModified;
            }
        }

        /// <summary>
        /// Return default sorting.
        /// </summary>
        private CompanyTypeProfileSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            // Only the "All" folder sorts by company name by default. Every other name, known or
            // not, returns None.
            switch (folderName)
            {
                case "LastModified":
                    return CompanyTypeProfileSearchOrderParamDataContract.None;
                case "All":
                    return CompanyTypeProfileSearchOrderParamDataContract.CompanyName;
                case "Active":
                    return CompanyTypeProfileSearchOrderParamDataContract.None;
                case "Inactive":
                    return CompanyTypeProfileSearchOrderParamDataContract.None;
                default:
                    return CompanyTypeProfileSearchOrderParamDataContract.None;
            }
        }
        /// <summary>
        /// Initialize UI elements only for AlneDexFolderWidget.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            // Re-initializes just the two folder widgets: the perspective folders at the top and
            // the folder box below. Callers that need the saved folders shown must call
            // AddExtraFolders afterwards.
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        /// <summary>
        /// Refresh only AlneDexFolderWidget
        /// </summary>
        private void RefreshFolderWidget(String folderName)
        {
            // Both widgets are re-initialized and the extra folders re-added before the selection
            // is set, so the selected folder name can match a saved folder as well as a built-in
            // one.
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            this.AddExtraFolders(); 

            // Selects the requested folder, keeps LastModified as the default, and takes the
            // selected folder's arguments from the current request URL, not from CurrentContextUrl
            // as SaveSearchAjaxInternal does.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());

            // Unlike SaveSearchAjaxInternal, this renders only the perspective widget into the
            // response, even though the folder box was also re-initialized and refilled.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }
        /// <summary>
        /// Execute Folder action.
        /// </summary>
        protected virtual ActionResult FolderInternal()
        {
            // The folder is resolved from both name and code. Its advanced search parameters are
            // applied before the reset, so the reset runs with the folder's search settings
            // already set.
            this.Model.SelectedFolder.Value = GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
            this.SetSelectedFolderAdvancedSearchParameters();
            // A missing folder or a Mandatory one, which includes folders created by
            // SaveSearchAjaxInternal, resets the management screen with true. A Custom folder gets
            // the custom reset, and any other folder type triggers neither reset.
            if (!this.Model.SelectedFolder.HasValue || this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Mandatory)
            {
                this.ResetManagement(true);
            }
            else if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
            {
                ResetCustomFolderManagement();
            }
            // Returns an empty result without rendering anything, unlike SaveSearchAjaxInternal,
            // which writes HTML before returning.
            return new EmptyResult();
        }
        #endregion
    }
}
#pragma warning restore 1591
