/*
 * Serves the AJAX actions of an email template management screen: quick and advanced search,
 * toggling the advanced panel, switching the paging style, resetting the search and saving the
 * current search as a folder. Both search actions put paging back on the first page, validate the
 * criteria, run the search, refresh the results grid at page 0 and write the fields partial.
 * Saving a search persists a new folder, appends it to Model.ExtraFolders and renders both folder
 * widgets again with every extra folder. The folder names "LastModified" and "LastCreated" map to
 * a perspective and a default sort order, and any other name falls back to LastModified.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
  public abstract partial class EmailTemplateManagementControllerGenerated : CommunityManagementControllerBase<Models.EmailTemplateManagementModel>
  {
    protected virtual ActionResult QuickSearchAjaxInternal()
    {
      Model.DisplayAdvancedParams.Value = new bool?(false);
      Model.PageNumber.Value = new int?(0);
      Model.StartIndex.Value = new int?(1);
      // EndIndex comes from the "DefaultGridPageSize" app setting, so a value of 20 gives rows 1
      // to 20. int.Parse throws when the setting is absent or not an integer.
      Model.EndIndex.Value = new int?(int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));

      // When validation fails, a warning is queued that states the minimum character count, and
      // nothing else runs. The paging fields above have already been reset by then.
      if (!ValidateSearchModel())
      {
        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, (object) CommonSettings.SimpleSearchMinCharacters));

        return new EmptyResult();
      }

      // The search runs before the fields are initialized and the grid is refreshed at page 0,
      // matching the PageNumber set above.
      PerformSearch(false);

      InitializeFieldsPartial();

      RefreshMatchingResultsGrid(0);

      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
      // The current quick-search title text gets the search words in quotes and an opening
      // parenthesis appended. For example, "Quick search" with the words invoice becomes "Quick
      // search 'invoice' (". The advanced title is emptied on the line before.
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value
                                                                                                                + " '" + (string) Model.SearchCriteria.Value.AllWords2Search + "' (");

      UpdateSearchWidget();

      WriteFieldsPartial();

      return new EmptyResult();
    }

    /// <summary>
    /// Mirrors the quick search, but it sets DisplayAdvancedParams to true and only empties the
    /// quick-search title, leaving the advanced title unchanged.
    /// </summary>
    protected virtual ActionResult AdvancedSearchAjaxInternal()
    {
      Model.DisplayAdvancedParams.Value = new bool?(true);
      Model.PageNumber.Value = new int?(0);
      Model.StartIndex.Value = new int?(1);
      Model.EndIndex.Value = new int?(int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));

      if (!ValidateSearchModel())
      {
        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, (object) CommonSettings.SimpleSearchMinCharacters));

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
      // A null flag counts as false, so it becomes true. Otherwise the flag is inverted.
      Model.DisplayAdvancedParams.Value = !(Model.DisplayAdvancedParams.Value ?? false);
      // The search widget is initialized before the flag is copied onto it. Value.Value cannot be
      // null here because the line above always assigns a bool.
      InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();

      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

      WriteSearchWidget();

      return new EmptyResult();
    }

    protected virtual ActionResult ChangePagingStyleInternal()
    {
      Model.PageNumber.Value = new int?(0);
      // Alternates the style between 0 and 1, and any value other than 0 becomes 0. The page
      // number is reset first, so the grid is redrawn at page 0.
      if (Model.CurrentPagingStyle.Value == 0
          )
        Model.CurrentPagingStyle.Value = 1;
      else
        Model.CurrentPagingStyle.Value = 0;

      RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

      return new EmptyResult();
    }

    protected virtual ActionResult ResetSearchAjaxInternal()
    {
      // New criteria are created when none exist or when model storage is enabled. Otherwise the
      // existing criteria object is kept before the management state is reset.
      if (Model.SearchCriteria.Value == null
          || ModelStorageEnabled)
        Model.SearchCriteria.Value = new CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryParametersModel();

      ResetManagement(false);

      return new EmptyResult();
    }

    protected virtual ActionResult SaveSearchAjaxInternal()
    {
      FolderEditModel model = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
      FolderModel folder = model.NewFolder.Value;

      // The owner code is taken from the current user or company according to the owner type. Any
      // other owner type keeps the code it came with.
      switch (folder.Owner.Value.OwnerType.Value)
      {
        case OwnerTypeDataContract.User:
          folder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
          break;
        case OwnerTypeDataContract.Company:
          folder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
          break;
      }

      // Each save gets a new GUID as its folder code. When no label is set, the label falls back
      // to the folder name.
      folder.FolderCode.Value = System.Guid.NewGuid().ToString();
      folder.ScreenCode.Value = ScreenCode;
      folder.FolderType.Value = FolderTypeDataContract.UserBoxFolder;
      folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;

      // The arguments of the current URL are copied onto the folder. Each value is cast to
      // StringValueWrapper, so a value of another type throws InvalidCastException. When no
      // arguments are returned, folder.Arguments is left untouched.
      IList<MVCViewArgument> arguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);

      if (arguments != null)
      {
        folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();

        foreach (MVCViewArgument defaultArgument in arguments)
        {
          FolderArgumentModel argument = new FolderArgumentModel();
          argument.Name.Value = defaultArgument.Name;
          argument.Value.Value = ((StringValueWrapper) defaultArgument.Value).Value;

          FolderArgumentModelValueNode argumentNode = new FolderArgumentModelValueNode(argument);

          folder.Arguments.Value.AddChildNode(argumentNode);
        }
      }

      // The folder is persisted before the success message is queued and before it is added to the
      // widgets.
      folder.Persist();

      AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Message, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));

      // The folder widgets are initialized first. Then every extra folder, the new one included,
      // is added to them, and both widgets are rendered straight into the response output.
      InitializeFolderWidgets();
      
      if (!Model.ExtraFolders.HasValue)
      {
        Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
      }
      
      Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));

      AddExtraFolders();

      using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
      {          
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlWriter);
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlWriter);
      }

      return new EmptyResult();
    }

    /// <summary>
    /// Adds each extra folder to the perspective folder bar and to the folder links box. The
    /// arguments are converted to a CUD list only when the folder has them, and null is passed
    /// otherwise.
    /// </summary>
    private void AddExtraFolders()
    {
      if (Model.ExtraFolders.HasValue)
      {
        bool isResetDefaultVisible = true;

        foreach (FolderModelValueNode folderNode in Model.ExtraFolders.Value)
        {
          FolderArgumentCUDListDataContract arguments = folderNode.Value.Arguments.HasValue ? folderNode.Value.Arguments.TransformToCUDList() : null;

          // User-owned folders always show the reset-default link. Any other folder shows it only
          // when it is company-owned and was created by the current user, so a company folder
          // created by someone else gives false.
          if(folderNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User)
          {
            isResetDefaultVisible = true;
          } else{
            isResetDefaultVisible = folderNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company
                                           && folderNode.Value.Owner.Value.OwnerType.HasValue
                                           && folderNode.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode;
          }

          _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folderNode.Value.Name.Value, folderNode.Value.FolderCode.Value, arguments);
          _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folderNode.Value.Name.Value, folderNode.Value.FolderCode.Value, isResetDefaultVisible);
        }
      }
    }

    /// <summary>
    /// Gives the action name of the current perspective, or null for a perspective other than the
    /// two listed.
    /// </summary>
    protected virtual string GetCurrentActionName()
    {
      switch (Model.CurrentPerspective)
      {
        case Models.EmailTemplateManagementPerspectiveEnum.LastModified:
          return "LastModified";
        case Models.EmailTemplateManagementPerspectiveEnum.LastCreated:
          return "LastCreated";
      }

      return null;
    }

    /// <summary>
    /// Maps a folder name back to a perspective. An unknown or null name yields LastModified.
    /// </summary>
    private Models.EmailTemplateManagementPerspectiveEnum GetCurrentPerspective(string folderName)
    {
      switch (folderName)
      {
        case "LastModified":
          return Models.EmailTemplateManagementPerspectiveEnum.LastModified;
        case "LastCreated":
          return Models.EmailTemplateManagementPerspectiveEnum.LastCreated;
      }

      return Models.EmailTemplateManagementPerspectiveEnum.LastModified;
    }

    /// <summary>
    /// Picks the default sort order for a folder: CreatedDate for "LastCreated" and
    /// LastModifiedDate for anything else.
    /// </summary>
    private CommonBusiness.Services.Contracts.Events.EmailTemplateIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
    {
      switch (folderName)
      {
        case "LastModified":
          return CommonBusiness.Services.Contracts.Events.EmailTemplateIndexedSearchOrderParamDataContract.LastModifiedDate;
        case "LastCreated":
          return CommonBusiness.Services.Contracts.Events.EmailTemplateIndexedSearchOrderParamDataContract.CreatedDate;
      }

      return CommonBusiness.Services.Contracts.Events.EmailTemplateIndexedSearchOrderParamDataContract.LastModifiedDate;
    }

    /// <summary>
    /// Initializes the perspective folder bar and the folder links box. SaveSearchAjaxInternal
    /// calls this before AddExtraFolders fills them.
    /// </summary>
    private void InitializeFolderWidgets()
    {
      InitializeMainTableRowTopCell1PerpectiveFoldersElement();
      InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
    }
  }
}
