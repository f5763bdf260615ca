/*
 * Deletes an extra folder, loads a selected folder's saved arguments into the company search
 * criteria, finds a folder by name and code, and resets the management grid. DeleteFolderInternal
 * finds the folder matching the posted name and code, removes and deletes it, and then calls
 * ResetManagement. ResetManagement rebuilds the perspective, order and paging, reruns the search
 * and re-renders the grid cell. All methods read and change the shared Model, so
 * DeleteFolderFolderName, DeleteFolderFolderCode and FolderFolderName must be set before calling
 * them.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web.Mvc;
using System.Xml.Schema;
using System.Xml.Serialization;
using Newtonsoft.Json;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Storage;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.ReferenceData.Mvc;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<CompaniesManagementModel>
    {
        /// <summary>
        /// Always returns an EmptyResult; the visible output is the panel messages and the HTML
        /// written by the writers. If either the name or the code is null or empty, nothing happens
        /// and no message is added.
        /// </summary>
        protected virtual ActionResult DeleteFolderInternal()
        {
            FolderModelValueNode deletedFolder;
            if (!(string.IsNullOrEmpty(DeleteFolderFolderCode)) && !(string.IsNullOrEmpty(DeleteFolderFolderName)))
            {
                // Both name and code are compared case-insensitively under the current culture, so
                // "Drafts" matches "drafts"; SingleOrDefault throws if more than one extra folder
                // matches both.
                deletedFolder = Model.ExtraFolders.Value.SingleOrDefault((folder) => (folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase)));
                if (deletedFolder != null && (deletedFolder.HasValue))
                {
                    // The folder becomes the selection first so that Remove and Delete act on that
                    // same value; clearing it afterwards keeps the deleted folder out of the reset
                    // below.
                    this.Model.SelectedFolder.Value = deletedFolder.Value;
                    this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                    this.Model.SelectedFolder.Value.Delete();
                    this.Model.SelectedFolder.Value = null;
                    this.AddMessageToPanel(MessageType.Info, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
                    // FolderFolderName takes the perspective returned for an empty folder name,
                    // and ResetManagement(true) rebuilds the perspective, order and folder widget
                    // from it.
                    this.FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    this.ResetManagement(true);
                    using (var writer = CreateHtmlTextWriter())
                    {
                        // Only the folders box is rendered here, so the folder list no longer
                        // shows the removed folder.
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                {
                    this.AddMessageToPanel(MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// When model storage is enabled, any earlier criteria are replaced by an empty model
        /// before the folder arguments are applied. With no selected folder or no arguments, the
        /// method leaves those empty criteria in place.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            if ((Model.SearchCriteria.Value == null) || (ModelStorageEnabled))
            {
                Model.SearchCriteria.Value = new CompanySearchAllCompaniesQueryParametersModel();
            }
            
            if (!(Model.SelectedFolder.HasValue))
            {
                return;
            }
            
            if (!(Model.SelectedFolder.Value.Arguments.HasValue) || (Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0))
            {
                return;
            }
            
            DateTime createDateFrom;
            DateTime createDateTo;
            // Each argument is matched by name, ignoring case, and unknown names are skipped. If a
            // name appears twice, the later value wins. bool.Parse accepts "True" but throws on
            // "yes". Dates that fail TryParse leave the criterion unchanged, while Enum.Parse
            // throws on a name that is not a CreationTypeDataContract member.
            foreach (FolderArgumentModelValueNode arg in Model.SelectedFolder.Value.Arguments.Value) 
            {
                if (arg.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.DisplayAdvancedParams.Value = bool.Parse(arg.Value.Value.Value);
                }
                
                if (arg.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.AllWords2Search.Value = arg.Value.Value.Value;
                }
                
                if (arg.Value.Name.Value.Equals("CreateDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out createDateFrom))
                {
                    Model.SearchCriteria.Value.CreateDateFrom.Value = createDateFrom;
                }
                
                if (arg.Value.Name.Value.Equals("CreateDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(arg.Value.Value.Value, out createDateTo))
                {
                    Model.SearchCriteria.Value.CreateDateTo.Value = createDateTo;
                }
                
                if (arg.Value.Name.Value.Equals("Country", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Country.Value = arg.Value.Value.Value;
                }
                
                if (arg.Value.Name.Value.Equals("VAT", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.VAT.Value = arg.Value.Value.Value;
                }
                
                if (arg.Value.Name.Value.Equals("CreationType", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.CreationType.Value = ((CreationTypeDataContract)(Enum.Parse(typeof(CreationTypeDataContract), arg.Value.Value.Value)));
                }
            }
        }
        
        /// <summary>
        /// Unlike the lookup in DeleteFolderInternal, the name is compared exactly, with case
        /// mattering. The method returns null when there are no extra folders or no match, and
        /// SingleOrDefault throws if two folders match.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel result = null;
            if (this.Model.ExtraFolders.HasValue && (this.Model.ExtraFolders.Value.ChildNodesCount > 0))
            {
                FolderModelValueNode foundFolder = this.Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);
                if (foundFolder != null)
                {
                    result = foundFolder.Value;
                }
            }
            return result;
        }
        
        /// <summary>
        /// With updatePerspective false, only the order, paging, search and grid cell are reset;
        /// the perspective and the folder widget are left as they are.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                if (this.ModelStorageEnabled)
                {
                    this.Model.DisplayAdvancedParams.Value = false;
                }
                
                this.Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            
            // The default sort order depends on FolderFolderName, so that value must be set before
            // this call.
            this.Model.SearchCriteria.Value.OrderParam.Value = new CompanySearchAllCompaniesOrderParamDataContract?(GetDefaultSearchOrderByFolder(FolderFolderName));
            // Paging restarts at the first page. For example, if DefaultGridPageSize is "20", the
            // grid shows rows 1 to 20. int.Parse throws if that setting is missing or not a
            // number.
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            this.PerformSearch(false);
            // The flag is cleared only after PerformSearch has run, so it reads false after every
            // reset.
            this.Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                this.RefreshFolderWidget(FolderFolderName);
            }
            
            this.InitializeMainTableRowMiddleCell1Element();
            // The title is written only after the middle cell has been initialized, and only when
            // the selected folder has an owner and the title span exists; it shows the folder
            // label in upper case.
            if ((this.Model.SelectedFolder.HasValue && (this.Model.SelectedFolder.Value.Owner.HasValue) && (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(this.Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            
            // The rebuilt middle cell, which holds the grid and its title, is written out so the
            // response reflects the new search.
            using (var writer = this.CreateHtmlTextWriter())
            {
                this.WriteCell(writer, this._tblMainTableTrRowMiddleTdCell1);
            }
        }
    }
}
