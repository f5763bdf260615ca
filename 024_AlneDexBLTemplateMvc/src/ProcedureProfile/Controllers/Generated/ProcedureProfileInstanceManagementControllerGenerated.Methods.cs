/*
 * Drives the procedure profile instance management grid by reading and writing the shared
 * this.Model. It turns the selected folder's stored arguments into indexed search criteria, finds
 * an extra folder by name and code, and resets the grid for either the standard indexed search or
 * a custom query. Both reset paths recompute the perspective from FolderFolderName and move paging
 * back to the first page, sized by the DefaultGridPageSize app setting. They then run their
 * search, clear SearchExecuted and render output: the middle grid cell for the standard path, the
 * fields partial for the custom path.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.PagedData.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Services.Contracts.StatusHandling;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using AlneDex.DataSheetManager.Business.Common;
using AlneDex.DataSheetManager.Domain.DataSheetCollection;
using AlneDex.BusinessItemLibrary.MVC.Generated;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common.Validator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using CommonLibraryBL = Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Validator.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.ServicesCache;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.Mvc.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Helpers;
using AlneDex.Mvc.Community.Common.Business;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Common.Business;
using Fenlalio.CommonLibrary.MvcLib.FormElement;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElement;
using Fenlalio.CommonLibrary.MvcLib.ElementDataProvider;
using AlneDex.CommonBusiness.Services.Contracts.Cdm.ReferenceData.JsonClient;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using ReferenceDataMvcClient = Fenlalio.ReferenceData.Mvc;
using AlneDex.BusinessItemLibrary.MVC.Controllers.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models.Grid;
using AlneDex.CommonBusiness.Services.Contracts.Common.WebProcedures;
using PublishStatus = AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.PublishStatus;
using System.Configuration;
using AlneDex.CommonBusiness.Services.Contracts.Cdm.ReferenceData;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Exceptions;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Represents the base class for the Management instance of controller ProcedureProfileInstanceManagementControllerGenerated.
    /// </summary>
    public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : 
        BusinessLineManagementControllerBase< ProcedureProfileInstanceManagementModel>
    {
        #region Methods
         
        #region  
        
        /// <summary>
        /// Sets the advanced search parameters for the selected folder.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // The criteria object is replaced when it is missing or when ModelStorageEnabled is
            // true. With storage on, earlier criteria are therefore dropped and only folder
            // arguments apply; with storage off, fields that no argument sets keep their previous
            // values.
            if (this.Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new ProcedureProfileInstanceIndexedSearchQueryParametersModel();
            }
            
            // With no selected folder, the criteria stay as prepared above and no argument is
            // read.
            if (!this.Model.SelectedFolder.HasValue)
            {
                return;
            }
            
            // A folder whose Arguments has no value or holds zero child nodes leaves the criteria
            // untouched.
            if (!((FolderModelGenerated)this.Model.SelectedFolder.Value).Arguments.HasValue || 
                ((FolderModelGenerated)this.Model.SelectedFolder.Value).Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }
            
            // Each argument's name is compared case-insensitively under the current culture, and
            // the first matching branch assigns and continues. Names that match no branch are
            // skipped, and if a name repeats, the last occurrence wins.
            foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode argument in ((FolderModelGenerated)this.Model.SelectedFolder.Value).Arguments.Value)
            {
                if (((FolderArgumentModelGenerated)argument.Value).Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // bool.Parse accepts only "true" or "false" in any casing. Any other text
                    // throws and aborts the whole loop, so arguments after it are not applied.
                    this.Model.DisplayAdvancedParams.Value = bool.Parse(((FolderArgumentModelGenerated)argument.Value).Value.Value);
                    continue;
                }
                
                // Text arguments such as this one are copied as they are, with no trimming or
                // validation.
                if (((FolderArgumentModelGenerated)argument.Value).Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    ((ProcedureProfileInstanceIndexedSearchQueryParametersModel)this.Model.SearchCriteria.Value).AllWords2Search.Value = 
                        ((FolderArgumentModelGenerated)argument.Value).Value.Value;
                    continue;
                }
                
                if (((FolderArgumentModelGenerated)argument.Value).Name.Value.Equals("UniqueIdentifier", StringComparison.CurrentCultureIgnoreCase))
                {
                    ((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).UniqueIdentifier.Value = 
                        ((FolderArgumentModelGenerated)argument.Value).Value.Value;
                    continue;
                }
                
                if (((FolderArgumentModelGenerated)argument.Value).Name.Value.Equals("CatalogName", StringComparison.CurrentCultureIgnoreCase))
                {
                    ((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CatalogName.Value = 
                        ((FolderArgumentModelGenerated)argument.Value).Value.Value;
                    continue;
                }
                
                // int.Parse throws on non-integer text: "3" sets version 3, while "3.0" or an
                // empty value throws and stops the loop.
                if (((FolderArgumentModelGenerated)argument.Value).Name.Value.Equals("CatalogVersion", StringComparison.CurrentCultureIgnoreCase))
                {
                    ((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CatalogVersion.Value = 
                        int.Parse(((FolderArgumentModelGenerated)argument.Value).Value.Value);
                    continue;
                }
                
                // Same integer rule as CatalogVersion: invalid text throws rather than being
                // ignored.
                if (((FolderArgumentModelGenerated)argument.Value).Name.Value.Equals("DocumentsCatalogVersion", StringComparison.CurrentCultureIgnoreCase))
                {
                    ((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).DocumentsCatalogVersion.Value = 
                        int.Parse(((FolderArgumentModelGenerated)argument.Value).Value.Value);
                    continue;
                }
                
                // Date arguments use TryParse under the current culture, so unparsable text is not
                // assigned. It falls through the remaining checks, matches nothing, and the
                // argument is silently ignored, unlike the bool and int cases, which throw.
                DateTime createDateFrom;
                if (((FolderArgumentModelGenerated)argument.Value).Name.Value.Equals("CreateDateFrom", StringComparison.CurrentCultureIgnoreCase) && 
                    DateTime.TryParse(((FolderArgumentModelGenerated)argument.Value).Value.Value, out createDateFrom))
                {
                    ((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateFrom.Value = 
                        createDateFrom;
                    continue;
                }
                
                // Unlike the From case, this is the last branch, so a failed parse here simply
                // ends the iteration for that argument.
                DateTime createDateTo;
                if (((FolderArgumentModelGenerated)argument.Value).Name.Value.Equals("CreateDateTo", StringComparison.CurrentCultureIgnoreCase) && 
                    DateTime.TryParse(((FolderArgumentModelGenerated)argument.Value).Value.Value, out createDateTo))
                {
                    ((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateTo.Value = 
                        createDateTo;
                    continue;
                }
            }
        }
        
        
        #endregion 
        
        /// <summary>
        /// Gets the <see cref="FolderModel"/> associated to the folderName and folderCode.
        /// </summary>
        /// <param name="folderName">The folder name.</param>
        /// <param name="folderCode">The folder code.</param>
        /// <returns>The <see cref="FolderModel"/> associated to the folderName and folderCode.</returns>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            // Stays null when there are no extra folders, the collection is empty, or no folder
            // has both the given name and code.
            FolderModel selectedFolder = null;
            
            if (this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                // Name and code are compared with ==, so matching is case-sensitive.
                // SingleOrDefault throws if two extra folders share the same name and code, so
                // each pair must be unique.
                FolderModelValueNode folderValueNode = 
                    this.Model.ExtraFolders
                        .Value
                        .SingleOrDefault(f => ((FolderModelGenerated)f.Value).Name.Value == folderName && (string)((FolderModelGenerated)f.Value).FolderCode == folderCode);
                
                if (folderValueNode != null)
                {
                    selectedFolder = folderValueNode.Value;
                }
            }
            
            return selectedFolder;
        }
        
        /// <summary>
        /// Resets the management grid.
        /// </summary>
        /// <param name=" updatePerspective">Flag indicating if the perspective must be updated or not.</param>
        private void ResetManagement(bool updatePerspective)
        {
            // Only when updatePerspective is true are the perspective and advanced-parameters flag
            // recalculated and the folder widget refreshed further down.
            if (updatePerspective)
            {
                if (ModelStorageEnabled)
                {
                    // The advanced panel is switched off only when model storage is enabled;
                    // otherwise the flag keeps its current value.
                    this.Model.DisplayAdvancedParams.Value = false;
                }
                
                this.Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            
            
            ((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.Value = 
                GetDefaultSearchOrderByFolder(FolderFolderName);
                
            // The sort order was just reset to the folder default, and paging now returns to the
            // first page. PageNumber is 0 while the row window runs from 1 to the page size, so a
            // DefaultGridPageSize of 20 gives rows 1 to 20.
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridPageSize setting is missing or not numeric, which
            // aborts the reset before any search runs.
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // The search runs only after criteria, order and paging are set, so it uses the first
            // page and the default order.
            PerformSearch(false);
            
            this.Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }
            
            // The cell element is rebuilt before the title is adjusted and the cell written, so
            // the title span referenced next belongs to the fresh element.
            InitializeMainTableRowMiddleCell1Element();
            
            // The grid title becomes the upper-cased folder label only when the selected folder
            // has an Owner value and the title span exists; otherwise the title set by
            // initialization stays.
            if (this.Model.SelectedFolder.HasValue && 
                ((FolderModelGenerated)this.Model.SelectedFolder.Value).Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(((FolderModelGenerated)this.Model.SelectedFolder.Value).Label.Value.ToUpper());
            }
            
            // The writer is disposed by the using block once the rebuilt middle cell has been
            // written.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        /// <summary>
        /// Resets the management grid for a custom folder.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            // The custom path always recomputes the perspective and touches neither the sort order
            // nor the advanced-parameters flag.
            this.Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            
            // Paging follows the same first-page rule as ResetManagement, with the same exception
            // if the page-size setting is missing or invalid.
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // The query result is replaced with an empty node before the custom search runs, so
            // rows from an earlier query are not carried into the new grid.
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            
            this.Model.SearchExecuted.Value = false;
            // The fields are reinitialized after the search and before the grid and widget
            // refresh, so those refreshes work from the new result.
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            // The title span is assigned here without a null check, so it must already hold an
            // element. After CleanUpTitleFields, the fixed custom-search text replaces any folder
            // label.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            // The fields partial is written last, after every model and element change above has
            // been made.
            WriteFieldsPartial();
            
        }  
        #endregion Methods
    }
}
