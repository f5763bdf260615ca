/*
 * Serves an admin screen for searching IP records: a full-page index action, plus Ajax handlers
 * that run quick or advanced searches, toggle the advanced panel, switch paging style, reset the
 * criteria and save the current search as a folder. Each Ajax handler changes state on Model,
 * refreshes the affected elements and returns EmptyResult, so the only output is whatever its
 * write or render calls put into the response. A saved folder is persisted, appended to
 * Model.ExtraFolders and then replayed into both folder widgets by AddExtraFolders after
 * InitializeFolderWidgets has rebuilt them.
 */
using System;
using System.Web.UI;
using System.Web.Mvc;
using System.ServiceModel;
using System.Resources;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
  public abstract partial class AdminIpsManagementControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementModel>
  {
    
    /// <summary>
    /// The index action of the screen.
    /// </summary>
    protected virtual ActionResult IndexInternal()
    {
      //initialize the model
      this.InitModel();
      
      InitializeElements();
      
      CleanUpTitleFields();
      return View(ViewName, this.Model);
    }
    
    /// <summary>
    /// Perform a quick search
    /// </summary>
    protected virtual ActionResult QuickSearchAjaxInternal()
    {
      // A quick search hides the advanced parameters and moves paging back to the first page, with
      // StartIndex 1 and EndIndex 8, before validation runs, so a rejected search still leaves
      // paging reset.
      Model.DisplayAdvancedParams.Value = false;
      Model.PageNumber.Value = 0;
      Model.StartIndex.Value = 1;
      Model.EndIndex.Value = 8;
      // On failure, only a warning is added, formatted with
      // CommonSettings.SimpleSearchMinCharacters, and the method returns without searching or
      // writing any fields.
      if (!ValidateSearchModel())
      {
        //write on the alertpanel
        AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
        return new EmptyResult();
      }
      
      // The search runs first, then the fields and the grid are refreshed; the grid uses the page
      // number that was just set to 0.
      this.PerformSearch(false);
      this.InitializeFieldsPartial();
      this.RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
      //additional format
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
      // The searched words are appended to the quick-search title in quotes with an opening
      // parenthesis, so a title "Results" and the words "10.0" give "Results '10.0' (", while the
      // advanced title is blanked.
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search + "' (");
      this.UpdateSearchWidget();
      WriteFieldsPartial();
      return new EmptyResult();
    }
    
    /// <summary>
    /// Perform the advanced search
    /// </summary>
    protected virtual ActionResult AdvancedSearchAjaxInternal()
    {
      // Same sequence as the quick search, except the advanced parameters stay visible and the
      // quick-search title is blanked.
      Model.DisplayAdvancedParams.Value = true;
      Model.PageNumber.Value = 0;
      Model.StartIndex.Value = 1;
      Model.EndIndex.Value = 8;
      if (!ValidateSearchModel())
      {
        //write on the alertpanel
        AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
        return new EmptyResult();
      }
      
      this.PerformSearch(false);
      this.InitializeFieldsPartial();
      this.RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
      //additional format
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
      this.UpdateSearchWidget();
      WriteFieldsPartial();
      return new EmptyResult();
    }
    
    /// <summary>
    /// Toggle the display mode of the advanced search widget
    /// </summary>
    protected virtual ActionResult ToggleAdvancedSearchInternal()
    {
      // The flag is flipped before the widget is re-initialized, and ShowAdvancedSearch is then
      // set from the new value, so the written widget matches the toggled state.
      Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
      //field initialization
      this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
      
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
      WriteSearchWidget();
      return new EmptyResult();
    }
    
    /// <summary>
    /// Change current paging style
    /// </summary>
    protected virtual ActionResult ChangePagingStyleInternal()
    {
      Model.PageNumber.Value = 0;
      // Alternates between styles 0 and 1; any value other than 0 becomes 0. The page was reset to
      // 0 first, so the grid always redraws from the first page.
      if (Model.CurrentPagingStyle.Value == 0)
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
    
    /// <summary>
    /// Reset the search
    /// </summary>
    protected virtual ActionResult ResetSearchAjaxInternal()
    {
      
      // The criteria are replaced with a fresh instance when missing or when model storage is
      // enabled; otherwise the existing object is kept and ResetManagement(false) does the rest.
      if ((this.Model.SearchCriteria.Value == null)
                  || (this.ModelStorageEnabled))
      {
        this.Model.SearchCriteria.Value = new Models.AdminIpsSearchQueryParametersModel();
      }
      
      this.ResetManagement(false);
      return new EmptyResult();
    }
    
    /// <summary>
    /// Save the current search
    /// </summary>
    protected virtual ActionResult SaveSearchAjaxInternal()
    {
      //set saved search and set the current query name, then save the folder
      FolderEditModel popups = this.GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
      // The folder to save comes from the popup model stored under SaveSearchAjaxPopupModelKey.
      FolderModel newFolder = popups.NewFolder.Value;
      // User-owned folders get the current user code and company-owned folders the current company
      // code; any other owner type keeps whatever owner code it already had.
      switch(newFolder.Owner.Value.OwnerType.Value.Value) {
        case OwnerTypeDataContract.User:
          {
            newFolder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
            break;
          }
        case OwnerTypeDataContract.Company:
          {
            newFolder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
            break;
          }
      }
      
      // A new GUID is generated on every save, so saving twice with the same name creates two
      // distinct folders.
      newFolder.FolderCode.Value = Guid.NewGuid().ToString();
      newFolder.ScreenCode.Value = ScreenCode;
      newFolder.FolderType.Value = FolderTypeDataContract.UserDefined;
      // The label falls back to the folder name when no label was supplied.
      newFolder.Label.Value = ((newFolder.Label.HasValue) ? newFolder.Label.Value : newFolder.Name.Value);
      // Each argument of the current context URL becomes a folder argument node; when there are
      // none, Arguments is left untouched.
      var urlArguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
      if (urlArguments != null)
      {
        newFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
        foreach (MVCViewArgument argument in urlArguments)
        {
          var folderArgument = new FolderArgumentModel();
          folderArgument.Name.Value = argument.Name;
          // The cast through object requires argument.Value to be a StringValueWrapper at run
          // time, otherwise an InvalidCastException is thrown.
          folderArgument.Value.Value = ((StringValueWrapper)(object)argument.Value).Value;
          FolderArgumentModelValueNode folderArgumentModelValueNode = new FolderArgumentModelValueNode(folderArgument);
          newFolder.Arguments.Value.AddChildNode(folderArgumentModelValueNode);
        }
      }
      
      
      // The folder is persisted before the confirmation message and before it is added to the
      // in-memory list.
      newFolder.Persist();
      //write on the alertpanel
      AddMessageToPanel(MessageType.Information, String.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newFolder.Name.Value));
      
      //recreate widgets
      InitializeFolderWidgets();
      
      // The container is created on the first save only; later saves add to it.
      if (!Model.ExtraFolders.HasValue)
      {
        Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
      }
      
      Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newFolder));
      // Must follow InitializeFolderWidgets, which rebuilt the widgets, because AddExtraFolders
      // re-adds every extra folder, including the one just saved.
      this.AddExtraFolders();
      // Both rebuilt folder widgets are rendered in turn into the same response writer.
      using (HtmlTextWriter output = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
      {
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(output);
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(output);
      }
      
      
      return new EmptyResult();
    }
    
    /// <summary>
    /// Adds each folder in Model.ExtraFolders to the perspective tab and to the folder box, working
    /// out per folder whether the current user may edit it.
    /// </summary>
    private void AddExtraFolders()
    {
      if (Model.ExtraFolders.HasValue)
      {
        bool accessEdit = true;
        FolderArgumentCUDListDataContract newDefaultUrlParameters;
        foreach (FolderModelValueNode folder in Model.ExtraFolders.Value)
        {
          // Folder arguments are converted to a CUD list for the tab's default URL parameters, or
          // null when the folder has none.
          newDefaultUrlParameters = (folder.Value.Arguments.HasValue) ? CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments) : null;
          // User-owned folders are always editable, company-owned ones only by the user who
          // created them, and all others are read-only; every branch assigns accessEdit, so no
          // value carries over from the previous folder.
          if ((folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User))
          {
            accessEdit = true;
          }
          else if ((folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company)
            && (folder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode))
          {
            accessEdit = true;
          }
          else
          {
            accessEdit = false;
          }
          
          _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, newDefaultUrlParameters);
          _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, accessEdit);
        }
      }
    }
    
    /// <summary>
    /// Determine the current action for the perspective.
    /// </summary>
    protected virtual String GetCurrentActionName()
    {
      // Only the All perspective maps to an action name; any other value yields null.
      switch(Model.CurrentPerspective)
      {
        case AdminIpsManagementPerspectiveEnum.All:
          return "All";
        
        default:
          return null;
      }
    }
    
    /// <summary>
    /// Every folder name, known or not, resolves to the All perspective.
    /// </summary>
    private AdminIpsManagementPerspectiveEnum GetCurrentPerspective(string folderName)
    {
      switch(folderName)
      {
        case "All":
          return AdminIpsManagementPerspectiveEnum.All;
        
        default:
          return AdminIpsManagementPerspectiveEnum.All;
      }
    }
    
    /// <summary>
    /// Every folder name resolves to PK ordering.
    /// </summary>
    private AdminIpsSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
    {
      switch(folderName)
      {
        case "All":
          return AdminIpsSearchOrderParamDataContract.PK;
        
        default:
          return AdminIpsSearchOrderParamDataContract.PK;
      }
    }
    
    /// <summary>
    /// Rebuilds the perspective folder tab and the folder box, clearing the extra folders they
    /// held, so AddExtraFolders has to run afterwards.
    /// </summary>
    private void InitializeFolderWidgets()
    {
      InitializeMainTableRowTopCell1PerpectiveFoldersElement();
      InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
    }
  }
}
