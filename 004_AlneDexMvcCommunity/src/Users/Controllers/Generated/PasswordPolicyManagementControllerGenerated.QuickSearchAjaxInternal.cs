/*
 * Handles the AJAX actions of a password-policy management screen: quick and advanced search,
 * toggling the advanced panel, switching paging style, resetting criteria and saving the current
 * search as a folder. Both search actions reset paging to the first page, check the criteria, run
 * the search, rebuild the results grid and write the updated fields straight to the response. They
 * then return an empty result. Saving a search persists a new folder, appends it to
 * Model.ExtraFolders and renders both folder widgets. String switches map folder names to
 * perspectives and default sort orders, and perspectives back to action names.
 */
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModel;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
   public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementModel>
   {
      #region Protected Methods
      protected virtual ActionResult QuickSearchAjaxInternal()
      {
         // A quick search hides the advanced parameters, unlike the advanced search below, which
         // shows them.
         Model.DisplayAdvancedParams.Value = false;
         // Paging restarts on page 0, covering rows 1 to the configured page size; with
         // DefaultGridPageSize set to "25", EndIndex becomes 25. int.Parse throws if the setting
         // is missing or not a number.
         Model.PageNumber.Value = 0;
         Model.StartIndex.Value = 1;
         Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

         // When validation fails, only the minimum-characters error goes to the message panel, and
         // no search or grid refresh takes place.
         if (!ValidateSearchModel())
         {
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
            return new EmptyResult();
         }

         this.PerformSearch(false);
         InitializeFieldsPartial();
         RefreshMatchingResultsGrid(0);
         // Only one title should show, so the advanced-search title is cleared first.
         _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
         // The searched words are appended to the quick-search title in quotes with an opening
         // parenthesis; a title "Search" and words "abc" give "Search 'abc' (".
         _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search.Value + "' (");

         UpdateSearchWidget();
         WriteFieldsPartial();
         return new EmptyResult();
      }
      protected virtual ActionResult AdvancedSearchAjaxInternal()
      {
         Model.DisplayAdvancedParams.Value = true;
         Model.PageNumber.Value = 0;
         Model.StartIndex.Value = 1;
         Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

         if (!ValidateSearchModel())
         {
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
            return new EmptyResult();
         }

         PerformSearch(false);
         InitializeFieldsPartial();
         RefreshMatchingResultsGrid(0);
         // Mirrors the quick search: here the quick-search title is cleared so that only the
         // advanced title remains.
         _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

         UpdateSearchWidget();
         WriteFieldsPartial();
         return new EmptyResult();
      }
      protected virtual ActionResult ToggleAdvancedSearchInternal()
      {
         // Flips the stored flag and then rebuilds and writes only the search widget, so the
         // results grid is left as it was.
         Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;

         InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
         _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

         WriteSearchWidget();
         return new EmptyResult();
      }
      protected virtual ActionResult ChangePagingStyleInternal()
      {
         Model.PageNumber.Value = 0;
         // Toggles between styles 0 and 1: 0 becomes 1, and any other value, null included,
         // becomes 0, so 1 becomes 0 and 3 also becomes 0.
         if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
         {
            Model.CurrentPagingStyle.Value = 1;
         }
         else
         {
            Model.CurrentPagingStyle.Value = 0;
         }
         // PageNumber was set to 0 above, so the grid redraws from the first page in the new
         // style.
         RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
         return new EmptyResult();
      }
      protected virtual ActionResult ResetSearchAjaxInternal()
      {
         // Fresh criteria replace the old ones when none exist or when model storage is enabled;
         // otherwise the existing criteria object is handed to ResetManagement unchanged.
         if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
         {
            Model.SearchCriteria.Value = new PasswordPolicySearchQueryParametersModel();
         }
         ResetManagement(false);

         return new EmptyResult();
      }
      #endregion

      #region Private Methods
      protected virtual ActionResult SaveSearchAjaxInternal()
      {
         // The folder being saved comes from the popup model stored under
         // SaveSearchAjaxPopupModelKey.
         var popupModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
         var folder = popupModel.NewFolder.Value;

         // User-owned folders get the current user's code and company-owned folders the current
         // company's code; any other owner type keeps its owner code as it is.
         switch (folder.Owner.Value.OwnerType.Value.Value)
         {
            case OwnerTypeDataContract.User:
               folder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
               break;
            case OwnerTypeDataContract.Company:
               folder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
               break;
         }

         // A new GUID as folder code makes each save a separate folder, even when the name
         // repeats.
         folder.FolderCode.Value = System.Guid.NewGuid().ToString();
         folder.ScreenCode.Value = ScreenCode;
         folder.FolderType.Value = FolderTypeDataContract.ManagementQuickSearch;
         // An unset label falls back to the folder name.
         folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;

         // The current URL's arguments are copied into the folder as name/value nodes so the
         // search can be replayed. Each value is cast to StringValueWrapper, so a value of any
         // other type throws InvalidCastException.
         var arguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
         if (arguments != null)
         {
            folder.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FolderArgumentModelValueNode>();
            foreach (MVCViewArgument argument in arguments)
            {
               var argumentModel = new FolderArgumentModel();
               argumentModel.Name.Value = argument.Name;
               argumentModel.Value.Value = ((StringValueWrapper)argument.Value).Value;
               var argumentModelValueNode = new FolderArgumentModelValueNode(argumentModel);
               folder.Arguments.Value.AddChildNode(argumentModelValueNode);
            }
         }

         // The folder is persisted before the success message and the widget updates, so an
         // exception here stops both.
         folder.Persist();

         AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));
         InitializeFolderWidgets();

         // ExtraFolders is created on the first save and then grows with each later save.
         if (!Model.ExtraFolders.HasValue)
         {
            Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FolderModelValueNode>();
         }

         Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));
         AddExtraFolders();

         // Both folder widgets are rendered straight into the response output, which is why the
         // action returns an empty result.
         using (HtmlTextWriter htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
         {
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlWriter);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlWriter);
            return new EmptyResult();
         }

      }

      /// <summary>
      /// Adds every folder in Model.ExtraFolders to the perspective tabs and to the folders box.
      /// The flag passed to the box is true for user-owned folders and, for company-owned folders,
      /// only when the current user created them. It is false for other owner types.
      /// </summary>
      private void AddExtraFolders()
      {

         if (Model.ExtraFolders.HasValue)
         {
            var enableLastModified = true;
            foreach (var folderModel in Model.ExtraFolders.Value)
            {
               // Folder arguments are converted only when present; otherwise the tab gets null.
               var folderArguments = folderModel.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folderModel.Value.Arguments) : null;
               if (folderModel.Value.Owner.Value.OwnerType.Value != OwnerTypeDataContract.User)
               {
                  enableLastModified = folderModel.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && folderModel.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode;
               }
               else
               {
                  enableLastModified = true;
               }
               _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folderModel.Value.Name.Value, folderModel.Value.FolderCode.Value, folderArguments);
               _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folderModel.Value.Name.Value, folderModel.Value.FolderCode.Value, enableLastModified);
            }
         }
      }
      /// <summary>
      /// Maps the current perspective to its folder name, the inverse of GetCurrentPerspective; an
      /// unmatched perspective gives null.
      /// </summary>
      protected virtual string GetCurrentActionName()
      {
         switch (Model.CurrentPerspective)
         {
            case PasswordPolicyManagementPerspectiveEnum.LastModified:
               return "LastModified";
            case PasswordPolicyManagementPerspectiveEnum.All:
               return "All";
            case PasswordPolicyManagementPerspectiveEnum.Active:
               return "Active";
            case PasswordPolicyManagementPerspectiveEnum.Inactive:
               return "Inactive";
            default:
               return null;
         }
      }
      /// <summary>
      /// Any name not listed, null included, falls back to the LastModified perspective.
      /// </summary>
      private PasswordPolicyManagementPerspectiveEnum GetCurrentPerspective(string folderName)
      {
         switch (folderName)
         {
            case "LastModified":
               return PasswordPolicyManagementPerspectiveEnum.LastModified;
            case "All":
               return PasswordPolicyManagementPerspectiveEnum.All;
            case "Active":
               return PasswordPolicyManagementPerspectiveEnum.Active;
            case "Inactive":
               return PasswordPolicyManagementPerspectiveEnum.Inactive;
            default:
               return PasswordPolicyManagementPerspectiveEnum.LastModified;
         }
      }
      /// <summary>
      /// The LastModified folder, and any unknown name, sorts by last modification, newest first;
      /// All, Active and Inactive sort by name ascending.
      /// </summary>
      private PasswordPolicySearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
      {
         switch (folderName)
         {
            case "LastModified":
               return PasswordPolicySearchOrderParamDataContract.LastModifiedDescending;
            case "All":
               return PasswordPolicySearchOrderParamDataContract.NameAscending;
            case "Active":
               return PasswordPolicySearchOrderParamDataContract.NameAscending;
            case "Inactive":
               return PasswordPolicySearchOrderParamDataContract.NameAscending;
            default:
               return PasswordPolicySearchOrderParamDataContract.LastModifiedDescending;
         }
      }
      #endregion
   }
}
