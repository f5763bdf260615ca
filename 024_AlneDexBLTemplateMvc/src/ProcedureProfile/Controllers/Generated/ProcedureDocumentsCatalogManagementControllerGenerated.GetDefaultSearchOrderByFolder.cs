/*
 * Lets the procedure documents catalog management screen switch between, refresh and delete
 * folders. FolderInternal looks up the requested folder among the model's extra folders with
 * GetSelectedFolder, copies that folder's stored arguments into the search criteria, and then
 * resets the management view according to the folder type. DeleteFolderInternal removes a matching
 * extra folder, resets the view and writes the refreshed folder box to the response.
 * RefreshFolderWidget rebuilds both folder widgets and writes the perspective folders markup
 * straight to the response output. These methods share state through Model.SelectedFolder,
 * Model.ExtraFolders and Model.SearchCriteria.
 */
#region Usings

using System;
using System.Linq;

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Modules;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Ioc;
using Fenlalio.CommonLibrary.MvcLib.Modules;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.CommonLibrary.Messages;

using Fenlalio.CommonLibrary.ProxyBases.AuthorizeForwarders;

using Fenlalio.CommonLibrary.Services.Clients;
using Fenlalio.CommonLibrary.Services.Contracts.Controllers;
using Fenlalio.CommonLibrary.Services.ProxyBases;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.DataContracts;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureDocumentsCatalogManagementModel>
    {
        /// <summary>
        /// Picks a sort order from the folder name. "AllProcedureDocumentsCatalogs" sorts by
        /// CreateDateTime. "LastModifiedProcedureDocumentsCatalogs" and every other name, including
        /// null, fall back to BiddersInterestDenominationDescInTime, because a null string in a C#
        /// switch reaches the default case.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedProcedureDocumentsCatalogs" : return global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract.BiddersInterestDenominationDescInTime;
                case "AllProcedureDocumentsCatalogs" : return global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract.CreateDateTime;
                default: return global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract.BiddersInterestDenominationDescInTime;
            }
        }

        /// <summary>
        /// Builds the perspective folders element in the top cell and the box folders element in
        /// the bottom cell. Unlike RefreshFolderWidget, it neither adds the extra folders nor
        /// renders anything.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Rebuilds both folder widgets first and calls AddExtraFolders after them. Only then does
        /// it set the selection on the perspective folders element.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

            this.AddExtraFolders();

            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            // The fallback selection, "LastModifiedProcedureDocumentsCatalogs", is the same folder
            // whose sort order GetDefaultSearchOrderByFolder also uses as its default.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedProcedureDocumentsCatalogs";
            // The folder arguments are parsed from the full URL of the current request, so query
            // values carry over to the rendered folder links.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());

            // Renders straight into the response output writer rather than returning markup, which
            // is why no ActionResult comes back.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

        protected virtual ActionResult FolderInternal()
        {
            // GetSelectedFolder returns null when no extra folder matches the requested name and
            // code.
            this.Model.SelectedFolder.Value = this.GetSelectedFolder(this.FolderFolderName,this.FolderFolderCode);

            // Must run after the selected folder is assigned, because it reads that folder's
            // stored arguments.
            this.SetSelectedFolderAdvancedSearchParameters();

            // A missing folder or a Default folder gets a full reset. A Custom folder gets the
            // custom reset. Any other folder type gets no reset at all.
            if (!this.Model.SelectedFolder.HasValue || this.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Default)
            {
                this.ResetManagement(true);
            }
            else
            {
                if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Custom)
                {
                    this.ResetCustomFolderManagement();
                }
            }

            return new EmptyResult();
        }

        protected virtual ActionResult DeleteFolderInternal()
        {
            // The folder is deleted only when both the code and the name are non-empty. Otherwise
            // nothing happens and no message is added.
            if (!string.IsNullOrEmpty(this.DeleteFolderFolderCode) && !string.IsNullOrEmpty(this.DeleteFolderFolderName))
            {
                // Both the name and the code are compared case-insensitively under the current
                // culture. SingleOrDefault throws InvalidOperationException if two extra folders
                // match.
                FolderModelValueNode folder = this.Model.ExtraFolders.Value.SingleOrDefault(f => (f.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) &&
                    f.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase)));

                if (folder != null && folder.HasValue)
                {
                    // The folder is made the selected one, so the removal and Delete act on the
                    // same value. The selection is cleared afterwards so that no deleted folder
                    // stays selected.
                    this.Model.SelectedFolder.Value = folder.Value;

                    this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                    this.Model.SelectedFolder.Value.Delete();
                    this.Model.SelectedFolder.Value = null;

                    this.AddMessageToPanel(MessageType.Success, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", @"Folder {0} deleted."), DeleteFolderFolderName));
                    // The folder name is switched to the current perspective before the reset, so
                    // the reset no longer refers to the deleted folder's name.
                    this.FolderFolderName = this.GetCurrentPerspective(String.Empty).ToString();

                    // Update the folder tree-view
                    this.ResetManagement(true);

                    using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                    {
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                {
                    // Reached when no extra folder matches. The message shows the requested name.
                    this.AddMessageToPanel(MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", @"Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }

            return new EmptyResult();
        }

        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // The criteria are replaced when they are missing or when model storage is enabled.
            // Folder arguments are then applied to a fresh criteria object instead of being merged
            // with earlier values.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogIndexedSearchQueryParametersModel();
            }

            if (!this.Model.SelectedFolder.HasValue)
            {
                return;
            }

            // When a folder has no arguments, the fresh criteria from above stay empty.
            if (!this.Model.SelectedFolder.Value.Arguments.HasValue || this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }

            // Each argument is matched by name, ignoring case. Unknown names are skipped, and a
            // later argument with the same name overwrites an earlier one.
            foreach (var argument in this.Model.SelectedFolder.Value.Arguments.Value)
            {
                if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Boolean.Parse accepts only "true" or "false", ignoring case and surrounding
                    // whitespace. Any other text throws FormatException and stops the folder
                    // switch.
                    this.Model.DisplayAdvancedParams.Value = Boolean.Parse(argument.Value.Value.Value);
                }

                if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                }

                if (argument.Value.Name.Value.Equals("CatalogVersion", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Int32.Parse throws on non-numeric text such as "v2" and on values outside
                    // the Int32 range, unlike the date arguments below.
                    this.Model.SearchCriteria.Value.CatalogVersion.Value = Int32.Parse(argument.Value.Value.Value);
                }

                if (argument.Value.Name.Value.Equals("CreateDateFrom", StringComparison.CurrentCultureIgnoreCase))
                {
                    DateTime createDateFrom;
                    // TryParse uses the current culture. An unparsable date is silently ignored,
                    // and the criterion keeps its previous value.
                    if (DateTime.TryParse(argument.Value.Value.Value, out createDateFrom))
                    {
                        this.Model.SearchCriteria.Value.CreateDateFrom.Value = createDateFrom;
                    }
                }

                if (argument.Value.Name.Value.Equals("CreateDateTo", StringComparison.CurrentCultureIgnoreCase))
                {
                    DateTime createDateTo;
                    if (DateTime.TryParse(argument.Value.Value.Value, out createDateTo))
                    {
                        this.Model.SearchCriteria.Value.CreateDateTo.Value = createDateTo;
                    }
                }
            }
        }

        /// <summary>
        /// The name and code must match exactly, using ordinal comparison, unlike the
        /// case-insensitive match in DeleteFolderInternal. For example, "MyFolder" matches a folder
        /// named "myfolder" on delete but not here. The result is null when there are no extra
        /// folders or none match, and SingleOrDefault throws if more than one matches.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel selectedFolder = null;

            if (this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                FolderModelValueNode folder = this.Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);

                if (folder != null)
                {
                    selectedFolder = folder.Value;
                }
            }

            return selectedFolder;
        }
    }
}
