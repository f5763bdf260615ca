/*
 * This partial controller deletes a user folder, copies a selected folder's stored arguments into
 * the search criteria, looks up folders by name and code, and resets the grid after a folder
 * change. DeleteFolderInternal finds the folder in Model.ExtraFolders, removes and deletes it,
 * sets FolderFolderName, and then calls ResetManagement. ResetManagement and
 * ResetCustomFolderManagement both read FolderFolderName, so it must be set before either runs.
 * Both rebuild perspective and paging, run a search, and write the refreshed cells through
 * HtmlTextWriter instances rather than through the returned ActionResult.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// Interaction logic for SmartyTipManagementController
    /// </summary>
	public abstract partial class SmartyTipManagementControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementModel>
	{

		#region Methods
        
        /// <summary>
        /// Used to delete a specific folder from the folders collection.
        /// 
        /// </summary>
        protected virtual ActionResult DeleteFolderInternal()
        {
            // If the code or the name is empty, nothing is deleted and no message is added.
            if (
                !String.IsNullOrEmpty(DeleteFolderFolderCode) &&
                !String.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Name and code are matched ignoring case under the current culture, and
                // SingleOrDefault throws if more than one folder matches both.
                var folderToRemove =
                    Model.ExtraFolders.Value.SingleOrDefault(
                        folder =>
                        folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) &&
                        folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (folderToRemove != null && folderToRemove.HasValue)
                {
                    // The folder is routed through SelectedFolder so that Remove and Delete act on
                    // the same instance, and it is cleared before ResetManagement runs.
                    Model.SelectedFolder.Value = folderToRemove.Value;
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;
                    // The {0} placeholder receives the requested folder name, not the stored
                    // label.
                    AddMessageToPanel(MessageType.Success, 
                                        String.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
                    
					// ResetManagement derives the perspective, default order and folder widget
					// from this value, so it is assigned first.
					FolderFolderName = GetCurrentPerspective(String.Empty).ToString();
					// Passing true makes ResetManagement recompute the perspective and refresh the
					// folder widget.
					ResetManagement(true);
					using (HtmlTextWriter writer = CreateHtmlTextWriter())
					{
						// Rendering the folders box writes the updated folder list to the
						// response.
						_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
					}
                }
                else
                {
                    AddMessageToPanel(MessageType.Error,
                                        String.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
                
            }
            
            // All output has already been written through the writers or the message panel, so
            // every path returns an empty result.
            return new EmptyResult();
        }
        
        #endregion

        #region SetSelectedFolderAdvancedSearchParameters

        /// <summary>
        /// Sets the advanced search parameters according to the 
        /// currently selected folder. Depending on the situation
        /// Query Builder will display advanced search parameters that
        /// correspond to the searched entity.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
        
            // Fresh criteria replace missing ones, and also any existing ones when model storage
            // is enabled, so stored values do not leak into the folder's search.
            if(Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new SmartyTipIndexedSearchQueryParametersModel();
                
            }

            // With no selected folder, or a folder without arguments, the criteria stay as
            // initialized above.
            if(!Model.SelectedFolder.HasValue)
            {
                return;
            }

            if(!Model.SelectedFolder.Value.Arguments.HasValue ||
                Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0 )
            {
            
                return;
            }

            // Argument names are compared ignoring case, unknown names are skipped, and a later
            // duplicate overwrites an earlier one.
            foreach (var folderArgument in Model.SelectedFolder.Value.Arguments.Value)
            {
            
                                
                if(folderArgument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Boolean.Parse accepts only "true" or "false" ignoring case and surrounding
                    // whitespace, and throws FormatException otherwise.
                    Model.DisplayAdvancedParams.Value = Boolean.Parse(folderArgument.Value.Value.Value);
                }
                if(folderArgument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.AllWords2Search.Value = folderArgument.Value.Value.Value;
                }
                if(folderArgument.Value.Name.Value.Equals("Title", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Title.Value = folderArgument.Value.Value.Value;
                }
                if(folderArgument.Value.Name.Value.Equals("TipDescription", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.TipDescription.Value = folderArgument.Value.Value.Value;
                }
                if(folderArgument.Value.Name.Value.Equals("LanguageCode", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.LanguageCode.Value = folderArgument.Value.Value.Value;
                }
                if(folderArgument.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Enum.Parse is case-sensitive here and accepts a member name or a numeric
                    // string; an unknown name throws ArgumentException.
                    Model.SearchCriteria.Value.State.Value = (BaseStateDataContract)Enum.Parse(typeof(BaseStateDataContract),folderArgument.Value.Value.Value);
                }
                
            }
        
        }

        #endregion

        #region GetSelectedFolder

        /// <summary>
        /// Verifies whether or not is there any
        /// folder with the given name and code and returns it.
        /// </summary>
        private FolderModel GetSelectedFolder(String folderName, String folderCode)
        {
            FolderModel selectedFolder = null;

            // An absent or empty collection leaves the result null.
            if(Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
                {
                    // Unlike the delete lookup, the name comparison is exact and case-sensitive;
                    // duplicates make SingleOrDefault throw.
                    var folderModel = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
                    
                    if(folderModel != null)
                    {
                        selectedFolder = folderModel.Value;
                    }
                }

            return selectedFolder;
        }
        
        #endregion

        #region ResetManagement

        /// <summary>
        /// updatePerspective controls whether the perspective is recomputed and the folder widget
        /// is refreshed around the common paging reset.
        /// </summary>
        private void ResetManagement(Boolean updatePerspective)
        {
            if (updatePerspective)
            {
				if(ModelStorageEnabled)
				{
					// Advanced parameters are hidden only when model storage is enabled.
					Model.DisplayAdvancedParams.Value = false;
				}
				Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }

            // This needs Model.SearchCriteria.Value to be non-null.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            // Paging restarts at the first page. For example, DefaultGridPageSize "20" gives
            // indices 1 to 20. Int32.Parse throws if the setting is missing or not numeric.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            PerformSearch(false);
            
            // The flag is cleared after PerformSearch, so it is false once the reset completes.
            Model.SearchExecuted.Value = false;

            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }
			InitializeMainTableRowMiddleCell1Element();
			// The grid title is only replaced when a selected folder with an owner exists and the
			// title span was created by the initializer above; the label is upper-cased.
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
			}
			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				// The grid cell is rewritten so the client receives the reset results.
				WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
			}
        }

        #endregion

        private void ResetCustomFolderManagement()
        {
            
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);

            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // Earlier custom results are discarded before PerformCustomSearch fills the collection
            // again.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();

            PerformCustomSearch();
            Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();
            // The grid is refreshed starting at page index 0, matching the reset PageNumber.
            RefreshCustomSearchGrid(0);

            RefreshFolderWidget(FolderFolderName);
			
            CleanUpTitleFields();
            // Custom folders always show this fixed title instead of the folder label.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = (IValueWrapper<String>)new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }
    }
}
