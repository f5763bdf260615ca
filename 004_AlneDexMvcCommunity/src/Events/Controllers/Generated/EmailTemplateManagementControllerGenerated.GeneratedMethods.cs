/*
 * Handles folder actions on the email template management page: opening a folder, deleting a
 * user-defined folder, redrawing the folder widget, and restoring a folder's saved search
 * arguments into the model. FolderInternal finds the selected folder from FolderFolderName and
 * FolderFolderCode, applies its arguments through SetSelectedFolderAdvancedSearchParameters, then
 * resets management as either predefined or custom. DeleteFolderInternal removes a matching folder
 * from Model.ExtraFolders and re-renders the folders box. RefreshFolderWidget rebuilds the
 * perspective folders element and writes it straight into the response. The two actions return
 * EmptyResult, so their visible output comes from direct writes to the response.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.Mvc.Community.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary type="generated">
    /// Инструменти за управление на модела EmailTemplate в контролер EmailTemplateManagementController.
    /// </summary>
    /// <locstring key="LocStringControllersMinInfoGenerated" />
    public abstract partial class EmailTemplateManagementControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementModel>
    {
        #region Generated methods

        /// <summary type="generated">
        /// Обновява инструментите за папки
        /// </summary>
        /// <locstring key="LocStringControllersMinInfoGenerated" />
        private void RefreshFolderWidget(String folderName)
        {
            // Both folder elements are rebuilt and extra folders added before the selection
            // properties are set, so the render below shows the current model's folders with the
            // requested one selected.
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            // Зареждане на допълнителни папки за текущия изглед
            AddExtraFolders();
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            // The selected folder's arguments are taken from the full URL of the current request.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
            // The writer wraps Response.Output, so the widget's HTML goes directly into the
            // response body rather than through a view.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

        /// <summary type="generated">
        /// Извиква се при отворена папка.
        /// </summary>
        /// <locstring key="LocStringControllersMinInfoGenerated" />
        protected virtual ActionResult FolderInternal()
        {
            // Зареждане на избраната папка, ако има такава
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            // Зареждане на параметрите за формата за разширено търсене, ако има такива
            SetSelectedFolderAdvancedSearchParameters();
            // No selection and predefined folders share the ResetManagement(true) path; custom
            // folders use ResetCustomFolderManagement, and a selected folder of any other
            // FolderType triggers neither reset.
            if (!Model.SelectedFolder.HasValue || (Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Predefined))
            {
                ResetManagement(true);
            }
            else
            // Персонализирада папка
            if (Model.SelectedFolder.HasValue && (Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom))
            {
                ResetCustomFolderManagement();
            }
            // No view is returned; any output for the client comes from what the reset methods
            // write.
            return new EmptyResult();
        }

        /// <summary type="generated">
        /// Извиква се при опит за изтриване на папка.
        /// </summary>
        /// <locstring key="LocStringControllersMinInfoGenerated" />
        protected virtual ActionResult DeleteFolderInternal()
        {
            // Both the code and the name are required; if either is null or empty, nothing is
            // deleted and no message is added.
            if (!String.IsNullOrEmpty(DeleteFolderFolderCode) && !String.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Name and code are both compared case-insensitively under the current culture; if
                // more than one extra folder matches, SingleOrDefault throws
                // InvalidOperationException.
                FolderModelValueNode deleteFolder = Model.ExtraFolders.Value.SingleOrDefault(folder => 
                    folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && 
                    folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (deleteFolder != null && deleteFolder.HasValue)
                {
                    // Making the found folder the selected one first means Remove and Delete act
                    // on the same node; clearing it afterwards leaves no folder selected.
                    Model.SelectedFolder.Value = deleteFolder.Value; // избираме текущата папка, тя е ValueNode
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;
                    AddMessageToPanel(MessageType.Info, String.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
                    // The folder name is reset to the current perspective so the following reset
                    // no longer points at the removed folder.
                    FolderFolderName = GetCurrentPerspective(String.Empty).ToString();
                    ResetManagement(true);
                    // Only the folders box is re-rendered, which drops the deleted folder from the
                    // list on the page.
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                {
                    // Reached when no extra folder matches both name and code, or the match holds
                    // no value.
                    AddMessageToPanel(MessageType.Error, String.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
            return new EmptyResult();
        }

        /// <summary type="generated">
        /// Извиква се при отворена папка.
        /// </summary>
        /// <locstring key="LocStringControllersMinInfoGenerated" />
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // Criteria are replaced with a fresh parameter set when missing or whenever model
            // storage is enabled, so only the selected folder's arguments end up applied.
            if ((Model.SearchCriteria.Value == null) || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new EmailTemplateIndexedSearchQueryParametersModel();
            }
            // Without a selected folder, the criteria stay as set above and no arguments are read.
            if (!Model.SelectedFolder.HasValue)
            {
                return;
            }
            else
            // Зареждане на аргументите
            if (Model.SelectedFolder.Value.Arguments.HasValue && Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount > 0)
            {
                // Each argument is matched to a criterion by name, ignoring case; unknown names
                // are ignored, and a repeated name overwrites the earlier value. For example,
                // arguments Name="Welcome" and Language="en" set only those two criteria.
                foreach (FolderArgumentModelValueNode arg in Model.SelectedFolder.Value.Arguments.Value)
                {
                    // показване на разширеното търсене (ако има такъв аргумент, дори да няма означава,че да няма или е false)
                    if (arg.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // bool.Parse accepts "true" or "false" in any casing; any other text
                        // throws FormatException, unlike the date arguments below, which are
                        // skipped.
                        Model.DisplayAdvancedParams.Value = bool.Parse(arg.Value.Value.Value);
                    }
                    // всички думи
                    if (arg.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                    {
                        Model.SearchCriteria.Value.AllWords2Search.Value = arg.Value.Value.Value;
                    }
                    if (arg.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                    {
                        Model.SearchCriteria.Value.Name.Value = arg.Value.Value.Value;
                    }
                    if (arg.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase))
                    {
                        Model.SearchCriteria.Value.Description.Value = arg.Value.Value.Value;
                    }
                    if (arg.Value.Name.Value.Equals("HTMLCode", StringComparison.CurrentCultureIgnoreCase))
                    {
                        Model.SearchCriteria.Value.HTMLCode.Value = arg.Value.Value.Value;
                    }
                    if (arg.Value.Name.Value.Equals("Language", StringComparison.CurrentCultureIgnoreCase))
                    {
                        Model.SearchCriteria.Value.Language.Value = arg.Value.Value.Value;
                    }
                    if (arg.Value.Name.Value.Equals("CreateDate", StringComparison.CurrentCultureIgnoreCase))
                    {
                        DateTime dt;
                        // Parsed with the current culture; text that does not parse leaves
                        // CreateDate unchanged instead of failing.
                        if (DateTime.TryParse(arg.Value.Value.Value, out dt))
                        {
                            Model.SearchCriteria.Value.CreateDate.Value = dt;
                        }
                    }
                    if (arg.Value.Name.Value.Equals("VersionDate", StringComparison.CurrentCultureIgnoreCase))
                    {
                        DateTime dt;
                        // As with CreateDate, text that does not parse leaves VersionDate
                        // unchanged.
                        if (DateTime.TryParse(arg.Value.Value.Value, out dt))
                        {
                            Model.SearchCriteria.Value.VersionDate.Value = dt;
                        }
                    }
                }
            }
        }

        #endregion
    }
}
