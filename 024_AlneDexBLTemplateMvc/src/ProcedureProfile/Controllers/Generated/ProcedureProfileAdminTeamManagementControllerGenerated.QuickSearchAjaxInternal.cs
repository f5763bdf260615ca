/*
 * Implements the AJAX actions behind a team management screen: quick and advanced search, toggling
 * the advanced panel, switching paging style, resetting the search, and saving the current search
 * as a personal folder. Each action first changes state on the shared Model, then calls
 * initialize, refresh or write helpers on the long-named view element fields, and returns an
 * EmptyResult, so the action result itself adds nothing to the response. Saving a folder persists
 * it, stores it in Model.ExtraFolders, re-initializes the folder widgets, has AddExtraFolders add
 * every stored folder to them, and then renders both widgets straight into the response. The
 * remaining helpers map the current perspective or a folder name to an action name, a perspective,
 * or a default sort order.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    
    
    public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileAdminTeamManagementModel>
    {
        
        /// <summary>
        /// Runs a quick search. Paging is reset before validation, so a rejected search still
        /// leaves the model on the first page. After a successful search, the fields are
        /// initialized, the grid is refreshed, the titles are set, and the search widget and fields
        /// are written, in that order.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // Turn off advanced search
            this.Model.DisplayAdvancedParams.Value = false;
            // PageNumber counts from zero while StartIndex counts from one. A fresh search
            // therefore means page 0, covering rows 1 to EndIndex.
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // The window's end comes from the DefaultGridPageSize app setting. If that setting is
            // "20", rows 1 to 20 are requested. Int32.Parse throws if the setting is missing or is
            // not an integer.
            this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Validate the search model
            if (!this.ValidateSearchModel())
            {
                // A failed validation only posts a warning, formatted with the configured minimum
                // character count, and returns at once. No search runs and the grid and titles
                // stay as they were.
                this.AddMessageToPanel(
                    MessageType.Warning,
                    string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));

                return new EmptyResult();
            }

            // Perform search
            this.PerformSearch(false);
            //Tb PerpectiveFolders
            {
                ;
                // Called after PerformSearch, so the fields are initialized against the new
                // results.
                InitializeFieldsPartial();
            }

            //Tb Form
            {
                //Tr WidgetRow
                {
                    //Td Cell1
                    {
                        {
                            //Pnl MatchingResults
                            {
                                //SrGrch MatchingResultsGrid
                                {
                                    {
                                        ;
                                        // Page 0 matches the PageNumber reset above, so the grid
                                        // shows the first page of the new results.
                                        this.RefreshMatchingResultsGrid(0);
                                    }

                                }

                            }

                        }

                        //Tr TitleRow
                        {
                            //Td Cell1
                            {
                                //Spn AdvancedSearchTitle
                                {
                                    ;
                                    // The advanced search title gets a new wrapper built with no
                                    // text, so a quick search does not show a leftover advanced
                                    // title.
                                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
                                }

                                //Spn QuickSearchTitle
                                {
                                    ;
                                    // Appends to the title's current text instead of replacing it.
                                    // A title of "Results for" with the search words north becomes
                                    // "Results for 'north' (". This needs SearchCriteria.Value to
                                    // be non-null, or reading AllWords2Search throws.
                                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)this.Model.SearchCriteria.Value.AllWords2Search + "' (");
                                }

                            }

                        }

                    }

                }

            }

            // Tr BlankRow
            {
                // Add quick search and history widget
                {
                    ;
                    // The search widget is updated before WriteFieldsPartial, which is the last
                    // step before returning.
                    this.UpdateSearchWidget();
                }

                // Td Cell1
                {
                    // Tb QuickSearchFields
                    {
                        ;
                        WriteFieldsPartial();
                    }

                }

            }

            // Return
            return new EmptyResult();
        }
        
        /// <summary>
        /// Runs the same sequence as the quick search, with DisplayAdvancedParams set to true. Only
        /// the quick search title is reset here; the advanced search title keeps whatever text it
        /// has.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Turn on advanced search
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Validate the search model
            if (!this.ValidateSearchModel())
            {
                this.AddMessageToPanel(
                    MessageType.Warning,
                    string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));

                return new EmptyResult();
            }

            // Perform search
            this.PerformSearch(false);
            //Tb PerpectiveFolders
            {
                ;
                InitializeFieldsPartial();
            }

            //Tb Form
            {
                //Tr WidgetRow
                {
                    //Td Cell1
                    {
                        {
                            //Pnl MatchingResults
                            {
                                //SrGrch MatchingResultsGrid
                                {
                                    {
                                        ;
                                        this.RefreshMatchingResultsGrid(0);
                                    }

                                }

                            }

                        }

                        //Tr TitleRow
                        {
                            //Td Cell1
                            {
                                //Spn QuickSearchTitle
                                {
                                    ;
                                    // Resets the quick search title so its earlier query text does
                                    // not stay visible in advanced mode.
                                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
                                }

                            }

                        }

                    }

                }

            }

            // Tr BlankRow
            {
                // Add quick search and history widget
                {
                    ;
                    this.UpdateSearchWidget();
                }

                // Td Cell1
                {
                    // Tb QuickSearchFields
                    {
                        ;
                        WriteFieldsPartial();
                    }

                }

            }

            // Return
            return new EmptyResult();
        }
        
        /// <summary>
        /// Flips the advanced panel flag and rewrites only the search widget, with no new search.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // Toggle advanced params
            this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value;
            // Tb Form
            {
                //Tr WidgetRow
                {
                    //Td Cell1
                    {
                        //Srch SearchWidget
                        {
                            ;
                            // The widget element is initialized first, then ShowAdvancedSearch is
                            // set from the flipped model value, and only then is the widget
                            // written.
                            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
                            this.WriteSearchWidget();
                        }

                    }

                }

            }

            // Return
            return new EmptyResult();
        }
        
        /// <summary>
        /// Switches between paging style 0 and 1 and redraws the grid from its first page.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            this.Model.PageNumber.Value = 0;
            // Only a stored 0 moves to 1. Any other value moves to 0, whether it is 1, another
            // number or null. For example, 0 becomes 1, 1 becomes 0 and null becomes 0.
            if (((this.Model.CurrentPagingStyle.Value == 0)
                        && this.Model.CurrentPagingStyle.Value.HasValue))
            {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }

            // PageNumber was set to 0 above, so this always redraws page 0.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        
        /// <summary>
        /// Clears the search criteria and resets the management view without producing any markup
        /// of its own.
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // New empty criteria are created when none exist or when model storage is enabled.
            // Otherwise the existing criteria object is kept as it is.
            if (((this.Model.SearchCriteria.Value == null) 
                        || this.ModelStorageEnabled))
            {
                this.Model.SearchCriteria.Value = new ProcedureTeamIndexedSearchAllQueryParametersModel();
            }

            //Tb PerpectiveFolders
            {
                //Td Cell1
                {
                    //Tt SearchFolder
                    {
                        // Called with false whichever branch ran above.
                        this.ResetManagement(false);
                    }

                }

            }

            return new EmptyResult();
        }
        
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The folder to save comes from the popup model stored under
            // SaveSearchAjaxPopupModelKey. Its NewFolder value is changed in place and then
            // persisted.
            FolderEditModel objInstance0 = this.GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            FolderModel objDToInstance = objInstance0.NewFolder.Value;
            // Assign the owner code according to the owner type
            switch (objDToInstance.Owner.Value.OwnerType.Value.Value)
            {
                // User-owned folders get the current user's code as owner. Company-owned folders
                // get the current company code. Any other owner type leaves OwnerCode unchanged.
                case OwnerTypeDataContract.UserType:
                    objDToInstance.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.CompanyType:
                    objDToInstance.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }

            // Assign a random guid as the folder key
            objDToInstance.FolderCode.Value = Guid.NewGuid().ToString();
            // Assign the screen code
            objDToInstance.ScreenCode.Value = ScreenCode;
            // Assign the folder type
            objDToInstance.FolderType.Value = FolderTypeDataContract.Personal;
            // Load the folder name from the model
            objDToInstance.Label.Value = (objDToInstance.Label.HasValue 
                        ? objDToInstance.Label.Value 
                        : objDToInstance.Name.Value);

            // Generate filter arguments from the currently loaded url
            IList<MVCViewArgument> objCurrentContextArguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
            // When the current context URL yields no argument list, the folder's existing
            // Arguments are left untouched. Otherwise they are replaced with one argument per URL
            // argument.
            if ((objCurrentContextArguments != null))
            {
                // Clear previous arguments (if any)
                objDToInstance.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                // Cycle through arguments and add to the context's argument list
                foreach (MVCViewArgument objContextArgument in objCurrentContextArguments)
                {
                    // Create a new argument instance
                    FolderArgumentModel objFolderArgument = new FolderArgumentModel();
                    objFolderArgument.Name.Value = objContextArgument.Name;
                    // Each URL argument value is cast to StringValueWrapper, so a value of any
                    // other type throws InvalidCastException here.
                    objFolderArgument.Value.Value = ((StringValueWrapper)objContextArgument.Value).Value;
                    // Wrap the argument in a node and add to the list of arguments
                    FolderArgumentModelValueNode objFolderArgumentNOde = new FolderArgumentModelValueNode(objFolderArgument);
                    objDToInstance.Arguments.Value.AddChildNode(objFolderArgumentNOde);
                }

            }

            // Persist folder, arguments and conditions
            objDToInstance.Persist();
            // The message text is looked up by the key Global.Messages.CreatedFolder, with "Folder
            // {0} created." as the fallback. A folder named Urgent gives "Folder Urgent created.".
            this.AddMessageToPanel(MessageType.Information, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), objDToInstance.Name.Value));
            // Initialize the folders
            this.InitializeFolderWidgets();
            //  Initialize model collection
            if ((this.Model.ExtraFolders.HasValue == false))
            {
                // ExtraFolders is created on first use. Folders saved later in the same model are
                // appended to it, not replacing earlier ones.
                this.Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }

            // Add the folder being managed into the collection
            this.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(objDToInstance));
            // Add extra folders to screen (if any)
            this.AddExtraFolders();
            // The writer wraps the HTTP response output, so both widgets render directly into the
            // response. This is why the action can return an EmptyResult. The using block disposes
            // the writer after both renders.
            using (HtmlTextWriter objWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                //Tb PerpectiveFolders
                {
                    // The folder widget is written first and the folder box second, in the order
                    // the client receives them.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(objWriter);
                }

                // Tb Form
                {
                    //Td BoxesTd
                    {
                        //Cell BoxFoldersCell
                        {
                            //Box BoxFolders
                            {
                                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(objWriter);
                            }

                        }

                    }

                }

            }

            // Return
            return new EmptyResult();
        }
        
        /// <summary>
        /// Adds each folder in Model.ExtraFolders to both the folder widget and the folder box. The
        /// box link gets a per-folder open flag.
        /// </summary>
        private void AddExtraFolders()
        {
            if (this.Model.ExtraFolders.HasValue)
            {
                bool blnOpenFolders = true;
                // Cycle through folders
                foreach (FolderModelValueNode objFolderListItem in this.Model.ExtraFolders.Value)
                {
                    // Transform list into collection
                    FolderArgumentCUDListDataContract objFolderArguments = (objFolderListItem.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(objFolderListItem.Value.Arguments) : null);
                    // Check if it is private or public
                    if ((objFolderListItem.Value.Owner.Value.OwnerType.Value != OwnerTypeDataContract.UserType))
                    {
                        // For a folder not owned by a user, the link is openable only when it is
                        // company-owned and was created by the current user. Any other owner type
                        // gives false.
                        blnOpenFolders = (objFolderListItem.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.CompanyType && objFolderListItem.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode);
                    }

                    else
                    {
                        // User-owned folders are always openable.
                        blnOpenFolders = true;
                    }

                    // Add folder to widget
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(objFolderListItem.Value.Name.Value, objFolderListItem.Value.FolderCode.Value, objFolderArguments);
                    // Add folder to the box
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(objFolderListItem.Value.Name.Value, objFolderListItem.Value.FolderCode.Value, blnOpenFolders);
                }

            }

        }
        
        /// <summary>
        /// Only the All perspective has an action name. Every other perspective returns null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (this.Model.CurrentPerspective)
            {
                case ProcedureProfileAdminTeamManagementPerspectiveEnum.All:
                    {
                        // Set button All
                        return "All";
                    }
                default:
                    {
                        // Set nothing yet
                        return null;
                    }
            }

        }
        
        /// <summary>
        /// Every folder name, known or not, maps to the All perspective.
        /// </summary>
        private ProcedureProfileAdminTeamManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "All":
                    {
                        return ProcedureProfileAdminTeamManagementPerspectiveEnum.All;
                    }
                default:
                    {
                        return ProcedureProfileAdminTeamManagementPerspectiveEnum.All;
                    }
            }
        }
        
        /// <summary>
        /// Every folder name, "All" or any other, defaults to sorting by procedure team name.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "All":
                    {
                        return AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllOrderParamDataContract.ProcedureTeamName;
                    }
                default:
                    {
                        return AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllOrderParamDataContract.ProcedureTeamName;
                    }
            }
        }

        /// <summary>
        /// Initializes the folder widget, then the folder box, the two elements that
        /// AddExtraFolders and SaveSearchAjaxInternal write to.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
    }
}
