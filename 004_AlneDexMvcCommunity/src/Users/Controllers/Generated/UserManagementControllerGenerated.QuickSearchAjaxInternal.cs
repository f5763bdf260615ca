/*
 * Runs the AJAX actions of the user-management search screen: quick and advanced search, toggling
 * the advanced panel, switching the paging style, resetting the criteria and saving the current
 * search as a folder. Each action changes the shared Model, refreshes state through helpers such
 * as PerformSearch, RefreshMatchingResultsGrid and InitializeFieldsPartial, writes HTML fragments
 * straight to the response and returns an EmptyResult. The search actions reset paging before they
 * validate, so a rejected search still leaves paging on the first page. Saved folders join
 * Model.ExtraFolders, and AddExtraFolders puts them into both folder widgets. Two switches map
 * perspectives to and from their string names.
 */
using System;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Services;
using AlneDex.Services.Community.Contracts.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.Queries;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// A controller that generates the required methods for the UserManagement part of the Users screen.
	/// </summary>
	public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
	{
		protected virtual ActionResult QuickSearchAjaxInternal()
		{

            // The quick search hides the advanced parameters and starts again at the first page.
            // If DefaultGridPageSize is "20", the window covers rows 1 to 20. int.Parse throws if
            // the setting is missing or not a number.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// On invalid criteria the message shows the minimum character count, and no search
			// runs. The paging values set above stay changed.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Error,
					string.Format(
						CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,
							CommonSettings.SimpleSearchMinCharacters));

				return new EmptyResult();
			}

            PerformSearch(false);

            // The fields are initialized before the grid is redrawn at page 0 with the new
            // results.
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            // Clears the advanced title and appends the search words to the quick title. "Quick
            // search" with the words smith becomes "Quick search 'smith' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search + "' (");

            UpdateSearchWidget();
            WriteFieldsPartial();

            return new EmptyResult();
		}

        /// <summary>
        /// Same flow as the quick search, except that the advanced parameters are shown and only
        /// the quick-search title is cleared. The advanced title keeps its text.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {

            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error,
                    string.Format(
                        CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,
                            CommonSettings.SimpleSearchMinCharacters));

                return new EmptyResult();
            }

            PerformSearch(false);

            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

            UpdateSearchWidget();
            WriteFieldsPartial();

            return new EmptyResult();
        }

		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			// Runs no search. It flips the flag, rebuilds the search widget so the new state
			// reaches ShowAdvancedSearch, and writes only that widget.
			Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;

			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

		    WriteSearchWidget();

			return new EmptyResult();
		}

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // The page resets first so the grid redraws from page 0 in the new style.
            Model.PageNumber.Value = 0;
            // Switches between styles 0 and 1. Any value other than 0, including null, becomes 0.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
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

		protected virtual ActionResult ResetSearchAjaxInternal()
		{
            // The criteria are replaced with an empty parameters model when none exist or when
            // model storage is enabled. Otherwise the existing criteria stay in place for
            // ResetManagement.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new UserSearchAllUsersQueryParametersModel();
            }

            ResetManagement(false);

			return new EmptyResult();
            
		}

		protected virtual ActionResult SaveSearchAjaxInternal()
		{

			// The popup model, fetched by its key, holds the folder that the user filled in.
			var saveSearchAjaxModel =
                GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);

            var extraFolder = saveSearchAjaxModel.NewFolder.Value;

            //populate the folder constant properties
            switch (extraFolder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.Me:
                    extraFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;

                case OwnerTypeDataContract.MyCompany:
                    extraFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // Each save gets a new GUID code, so saving twice under one name makes two separate
            // folders.
            extraFolder.FolderCode.Value = Guid.NewGuid().ToString();			
            extraFolder.ScreenCode.Value = ScreenCode;
            extraFolder.FolderType.Value = FolderTypeDataContract.MyFoldersOnMyScreens;
            // Falls back to the folder name when no label was entered.
            extraFolder.Label.Value = extraFolder.Label.HasValue ? extraFolder.Label.Value : extraFolder.Name.Value;

            // The current URL's arguments are stored with the folder, one FolderArgumentModel node
            // per name/value pair. When there are none, Arguments is left untouched.
            var extraArguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);

            if(extraArguments != null)

            {
                extraFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (var argPair in extraArguments)
                {
                    FolderArgumentModel extraFolderArgument = new FolderArgumentModel();
                    extraFolderArgument.Name.Value = argPair.Name;
                    extraFolderArgument.Value.Value = (argPair.Value as StringValueWrapper).Value;
                    var extraArgumentValueNode = new FolderArgumentModelValueNode(extraFolderArgument);
                    extraFolder.Arguments.Value.AddChildNode(extraArgumentValueNode);
                }
            }

			
			// The folder is persisted before the success message and the widgets are updated.
			extraFolder.Persist();

			AddMessageToPanel(MessageType.Success,
					string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), extraFolder.Name.Value));

            // The folder widgets are rebuilt, then AddExtraFolders adds every extra folder again,
            // including the new one.
            InitializeFolderWidgets();

            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }

            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(extraFolder));
            AddExtraFolders();            
            // Both folder widgets render directly into the response output, so the action itself
            // returns an empty result.
            using (var w = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(w);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(w);
            }
            
            return new EmptyResult();

		}

        /// <summary>
        /// Adds each folder in Model.ExtraFolders to the perspective tab bar (with its arguments)
        /// and to the folders box (with a per-folder flag). Nothing happens when there are no extra
        /// folders.
        /// </summary>
        private void AddExtraFolders()
        {
            if (Model.ExtraFolders.HasValue)
            {
                var usingDefaultFolder = true;
                foreach (FolderModelValueNode folder in Model.ExtraFolders.Value)
                {

                    // A folder without arguments passes null instead of a CUD list.
                    var extraFoldersAsCUDList = folder.Value.Arguments.HasValue ? folder.Value.Arguments.TransformToCUDList() : null;
                    // The flag is true when the owner type is Me, or when it is MyCompany and the
                    // current user created the folder. In every other case it is false.
                    if (!(folder.Value.Owner.Value.OwnerType.Value != OwnerTypeDataContract.Me) || (folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.MyCompany && folder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode))
                    {
                        usingDefaultFolder = true;
                    }
                    else
                    {
                        usingDefaultFolder = false;
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, extraFoldersAsCUDList);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, usingDefaultFolder);

                }
            }
        }
		
		/// <summary>
		/// Maps the current perspective to its action name. The name matches the strings that
		/// GetCurrentPerspective accepts, and an unmatched value returns null.
		/// </summary>
		protected virtual string GetCurrentActionName()
		{
            switch (Model.CurrentPerspective)
			{
                case UserManagementPerspectiveEnum.LastModified:
                    return "LastModified";

                case UserManagementPerspectiveEnum.All:
                    return "All";

                case UserManagementPerspectiveEnum.Active:
                    return "Active";

                case UserManagementPerspectiveEnum.Inactive:
                    return "Inactive";

                case UserManagementPerspectiveEnum.LockedUsers:
                    return "LockedUsers";

                default:
                    break;

			}
			return null;
		}

		
        /// <summary>
        /// Reverses GetCurrentActionName. Any unrecognized or null folder name falls back to
        /// LastModified.
        /// </summary>
        private UserManagementPerspectiveEnum GetCurrentPerspective(string folderName)
		{
			switch (folderName)
			{
                case "LastModified":
                    return UserManagementPerspectiveEnum.LastModified;

                case "All":
                    return UserManagementPerspectiveEnum.All;

                case "Active":
                    return UserManagementPerspectiveEnum.Active;

                case "Inactive":
                    return UserManagementPerspectiveEnum.Inactive;

                case "LockedUsers":
                    return UserManagementPerspectiveEnum.LockedUsers;

                default:
                    break;

			}
            return UserManagementPerspectiveEnum.LastModified;
		}
	}
}
