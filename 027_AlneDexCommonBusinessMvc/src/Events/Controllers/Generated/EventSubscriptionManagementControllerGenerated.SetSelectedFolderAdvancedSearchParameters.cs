/*
 * Restores a folder's saved search arguments into the search criteria model and resets the
 * management grid when a folder is chosen, then rewrites the affected part of the page.
 * SetSelectedFolderAdvancedSearchParameters copies name/value pairs from the selected folder into
 * Model.SearchCriteria. GetSelectedFolder looks a folder up among Model.ExtraFolders by name and
 * code. ResetManagement (standard folders) and ResetCustomFolderManagement (custom queries) both
 * return paging to the first page, sized from the DefaultGridPageSize app setting, run a search,
 * clear SearchExecuted and write the refreshed markup. All of them share state through Model and
 * the grid title span field.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web.UI;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

using Fenlalio.CommonLibrary.MvcLib.Host;
using Fenlalio.CommonLibrary.MvcLib.EventArguments;
using Fenlalio.CommonLibrary.MvcLib.EventHandling;
using Fenlalio.CommonLibrary.MvcLib.Nodes;
using Fenlalio.CommonLibrary.MvcLib.OptionsData;
using Fenlalio.CommonLibrary.MvcLib.Events.Common;
using Fenlalio.CommonLibrary.MvcLib.Events.Management.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Events.Management.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Events.Management.Folders;
using Fenlalio.CommonLibrary.MvcLib.Events.Management.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Events.Management.Profile;
using Fenlalio.CommonLibrary.MvcLib.Events.Management.Search;
using Fenlalio.CommonLibrary.MvcLib.Events.Management.Session;
using Fenlalio.CommonLibrary.MvcLib.Events.Management.User;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModel.RepositoryService;
using Fenlalio.CommonLibrary.Services.Contracts.StateManager;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Content;
using Fenlalio.CommonLibrary.MvcLib.Content.Alert.Models;
using Fenlalio.CommonLibrary.MvcLib.Content.AlphabeticalNavigation.Models;
using Fenlalio.CommonLibrary.MvcLib.Content.AlphabeticalNavigation.Views;
using Fenlalio.CommonLibrary.MvcLib.Content.Bar.Models;
using Fenlalio.CommonLibrary.MvcLib.Content.Bar.Views;
using Fenlalio.CommonLibrary.MvcLib.Content.Dashboard.Models;
using Fenlalio.CommonLibrary.MvcLib.Content.Dashboard.Views;
using Fenlalio.CommonLibrary.MvcLib.ContentWrapper;
using Fenlalio.CommonLibrary.MvcLib.Content.Dashboard;
using Fenlalio.CommonLibrary.MvcLib.Content.FacetedNavigation.Models;
using Fenlalio.CommonLibrary.MvcLib.Content.Form.Models;
using Fenlalio.CommonLibrary.MvcLib.Content.Form.Validator;
using Fenlalio.CommonLibrary.MvcLib.Content.Form.Views;
using Fenlalio.CommonLibrary.MvcLib.Content.Grid.Adapters;
using Fenlalio.CommonLibrary.MvcLib.Content.Grid.Columns;
using Fenlalio.CommonLibrary.MvcLib.Content.Grid.Models;
using Fenlalio.CommonLibrary.MvcLib.Content.Grid.Views;
using Fenlalio.CommonLibrary.MvcLib.Content.GridCommand.Controls;
using Fenlalio.CommonLibrary.MvcLib.Content.GridCommand.Models;
using Fenlalio.CommonLibrary.MvcLib.Content.GridCommand.NavigationStrategies;
using Fenlalio.CommonLibrary.MvcLib.Content.GridCommand.Views;
using Fenlalio.CommonLibrary.MvcLib.Content.Help.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Content.Help.Models;
using Fenlalio.CommonLibrary.MvcLib.Content.Help.Views;
using Fenlalio.CommonLibrary.MvcLib.Content.JourneyMap.Models;
using Fenlalio.CommonLibrary.MvcLib.Content.List.Controls;
using Fenlalio.CommonLibrary.MvcLib.Content.List.Models;
using Fenlalio.CommonLibrary.MvcLib.Content.List.Views;
using Fenlalio.CommonLibrary.MvcLib.Content.Menu.Controls;
using Fenlalio.CommonLibrary.MvcLib.Content.Menu.Models;
using Fenlalio.CommonLibrary.MvcLib.Content.Menu.Views;
using Fenlalio.CommonLibrary.MvcLib.Content.MultiSelectionList.Models;
using Fenlalio.CommonLibrary.MvcLib.Content.MultiSelectionList.Views;
using Fenlalio.CommonLibrary.MvcLib.Content.SetSelectionList.Models;
using Fenlalio.CommonLibrary.MvcLib.Content.SetSelectionList.Views;
using Fenlalio.CommonLibrary.MvcLib.Content.Spinner;
using Fenlalio.CommonLibrary.MvcLib.Content.Tab.Controls;
using Fenlalio.CommonLibrary.MvcLib.Content.Tree.Models;
using Fenlalio.CommonLibrary.MvcLib.Content.Tree.Views;
using Fenlalio.CommonLibrary.MvcLib.Content.Wizard.Models;
using Fenlalio.CommonLibrary.MvcLib.Content.Wizard.Views;
using Fenlalio.CommonLibrary.MvcLib.ContextMenu;
using Fenlalio.CommonLibrary.MvcLib.ContextMenu.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Cookie;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Folder.Models;
using Fenlalio.CommonLibrary.MvcLib.Json.Content;
using Fenlalio.CommonLibrary.MvcLib.Json.Content.Dashboard;
using Fenlalio.CommonLibrary.MvcLib.Json.Content.FacetedNavigation;
using Fenlalio.CommonLibrary.MvcLib.Json.Content.Form;
using Fenlalio.CommonLibrary.MvcLib.Json.Content.Grid;
using Fenlalio.CommonLibrary.MvcLib.Json.Content.GridCommand;
using Fenlalio.CommonLibrary.MvcLib.Json.Content.Menu;
using Fenlalio.CommonLibrary.MvcLib.Json.Content.Spinner;
using Fenlalio.CommonLibrary.MvcLib.Json.Content.Wizard;
using Fenlalio.CommonLibrary.MvcLib.Json.Help;
using Fenlalio.CommonLibrary.MvcLib.Json.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Layout.Models;
using Fenlalio.CommonLibrary.MvcLib.Layout;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Popup.Common;
using Fenlalio.CommonLibrary.MvcLib.Popup.Help;
using Fenlalio.CommonLibrary.MvcLib.ProgressWidget;
using Fenlalio.CommonLibrary.MvcLib.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Querybuilder.Validator;
using Fenlalio.CommonLibrary.MvcLib.Querybuilder.Views;
using Fenlalio.CommonLibrary.MvcLib.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData.Models;
using Fenlalio.CommonLibrary.MvcLib.Renderer.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Renderer.Models;
using Fenlalio.CommonLibrary.MvcLib.Repository;
using Fenlalio.CommonLibrary.MvcLib.RequestJson;
using Fenlalio.CommonLibrary.MvcLib.RequestModel;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Rest.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Rest.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Versioning;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Source;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameters;
using System.Linq.Expressions;




namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// Generated code for EventSubscriptionManagementControllerGenerated
    /// </summary>											
    public abstract partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementModel>
    {
        #region Protected Methods


        /// <summary>
        /// Fills Model.SearchCriteria from the arguments stored on Model.SelectedFolder, matching
        /// each argument by name; arguments with unknown names are ignored, and criteria without a
        /// matching argument keep their current value.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // With model storage enabled the criteria are always replaced by a fresh object, so
            // values from an earlier folder never leak into this one; the null check also
            // guarantees that the assignments below have an object to write to.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new EventSubscriptionIndexedSearchQueryParametersModel();
            }

            if (Model.SelectedFolder.HasValue)
            {
                // A folder with no arguments node or zero children leaves the criteria as they
                // stand after the step above.
                if (Model.SelectedFolder.Value.Arguments.HasValue &&
                    Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount > 0)
                {
                    foreach (FolderArgumentModelValueNode child in Model.SelectedFolder.Value.Arguments.Value)
                    {
                        // Every child is tested against every known name, compared
                        // case-insensitively under the current culture; if two children share a
                        // name, the later one overwrites the earlier value.
                        if (child.Value.Name.Value.Equals("DisplayAdvancedParams",
                            StringComparison.CurrentCultureIgnoreCase))
                        {
                            // bool.Parse accepts only "true" or "false" (any casing, surrounding
                            // whitespace allowed) and throws FormatException otherwise, which
                            // aborts the whole loop; "TRUE" gives true.
                            Model.DisplayAdvancedParams.Value = bool.Parse(child.Value.Value.Value);
                        }

                        if (child.Value.Name.Value.Equals("AllWords2Search",
                            StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.AllWords2Search.Value = child.Value.Value.Value;
                        }

                        if (child.Value.Name.Value.Equals("Name",
                            StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.Name.Value = child.Value.Value.Value;
                        }

                        if (child.Value.Name.Value.Equals("EventName",
                            StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.EventName.Value = child.Value.Value.Value;
                        }

                        if (child.Value.Name.Value.Equals("Description",
                            StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.Description.Value = child.Value.Value.Value;
                        }

                        if (child.Value.Name.Value.Equals("JobType",
                            StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Enum.Parse here is case-sensitive and throws ArgumentException for
                            // an unknown name; a numeric string is accepted even if it matches no
                            // defined member.
                            Model.SearchCriteria.Value.JobType.Value = (EventSubscriptionJobTypeDataContract)Enum.Parse(typeof(EventSubscriptionJobTypeDataContract),
                            child.Value.Value.Value);
                        }

                        DateTime d1;
                        // Dates use TryParse under the current culture, so a value that cannot be
                        // parsed leaves BeginDate unchanged instead of throwing, unlike the enum
                        // and bool arguments.
                        if (child.Value.Name.Value.Equals("BeginDate",
                            StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(child.Value.Value.Value,
                            out d1))
                        {
                            Model.SearchCriteria.Value.BeginDate.Value = d1;
                        }

                        DateTime d2;
                        
                        // Same tolerant parsing as BeginDate; no check relates EndDate to
                        // BeginDate, so an end earlier than the begin is kept as given.
                        if (child.Value.Name.Value.Equals("EndDate",
                            StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(child.Value.Value.Value,
                            out d2))
                        {
                            Model.SearchCriteria.Value.EndDate.Value = d2;
                        }

                        if (child.Value.Name.Value.Equals("State",
                            StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Parsed the same way as JobType, with the same case-sensitive rule
                            // and exception on an unknown name.
                            Model.SearchCriteria.Value.State.Value = (BaseStateDataContract)Enum.Parse(typeof(BaseStateDataContract),
                            child.Value.Value.Value);
                        }

                    }
                }

            }
        }
        /// <summary>
        /// Returns the folder whose name and code both equal the arguments, using case-sensitive
        /// ordinal string equality. Returns null when ExtraFolders has no value, has no children or
        /// contains no match; SingleOrDefault throws InvalidOperationException if two folders match
        /// both values.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel retVal = null;
            if(Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
           {
                FolderModelValueNode folder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName
                    && (string)f.Value.FolderCode == folderCode);
                if(folder != null)
                {
                     retVal = folder.Value; 
                }
                
            }
            return retVal;
        }
        /// <summary>
        /// Returns the standard folder view to its first page and redraws the middle cell.
        /// updatePerspective decides whether the perspective is recomputed and the folder widget
        /// refreshed; passing false keeps the current perspective and widget and only resets
        /// ordering, paging and results.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
          
            if (updatePerspective)
            {
                // The advanced parameters panel is hidden only when model storage is enabled,
                // matching the case where SetSelectedFolderAdvancedSearchParameters starts from
                // fresh criteria.
                if (ModelStorageEnabled)
                {
                    Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            // Ordering goes back to the default for the current folder, so a sort the user picked
            // on another folder is not carried over.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            // Paging starts at page 0 with a 1-based row window: with DefaultGridPageSize set to
            // "20" the window is rows 1 to 20. int.Parse throws ArgumentNullException if the
            // setting is missing and FormatException if it is not a number.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The search runs with the paging just reset, so it must follow those assignments.
            PerformSearch(false);
            // Cleared after the search has run, so the refreshed results are not flagged as coming
            // from a search the user executed.
            Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }
            // The element is re-initialised before the title is set, so the folder label written
            // below is not replaced by the initial title.
            InitializeMainTableRowMiddleCell1Element();
            // The title is replaced only for a folder that has an owner, and only when the span
            // exists; the label is upper-cased with the current culture, so "My events" shows as
            // "MY EVENTS".
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

            // The writer is disposed by the using block once the cell markup has been written.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Resets the view for a custom query folder: paging and perspective are reset as in
        /// ResetManagement, but the custom query path runs instead of the standard search and the
        /// fields partial is rewritten instead of the cell.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The previous custom results are replaced by an empty node before the search, so rows
            // from an earlier query never remain if the new search adds none.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            // Passes 0, the same value PageNumber was just reset to.
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            // The title is always set to this fixed text here, whatever the folder's owner or
            // label, and is set after CleanUpTitleFields so the cleanup does not clear it.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            // Written last, after the grid, widget and title have been updated.
            WriteFieldsPartial();
        }
        #endregion
    }
}
