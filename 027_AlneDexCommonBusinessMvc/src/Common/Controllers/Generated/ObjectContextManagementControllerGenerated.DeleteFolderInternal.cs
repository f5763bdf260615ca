/*
 * Deletes a user folder from the model, copies a folder's saved arguments into the search
 * criteria, and resets the grid and folder views after the folder changes. DeleteFolderInternal
 * looks up the folder by name and code, removes and deletes it, then calls ResetManagement.
 * ResetManagement re-runs the search from the first page and writes the refreshed cells through
 * HtmlTextWriter instances. ResetCustomFolderManagement does the same kind of reset for custom
 * query results. These methods share the Model and FolderFolderName, which decides the
 * perspective, the sort order and the folder widget refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using e5e18d96_7b8d_49f6_80f4_019b167168ed = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using b76bffd0_5842_4b66_9823_777670ad2d41 = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Configuration;
using Fenlalio.CommonLibrary.Common.CategorizationSystem;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcBase.Menu;
using Fenlalio.CommonLibrary.MvcBase.Languages;
using Fenlalio.CommonLibrary.MvcLib.Menu.Repository;
using Fenlalio.CommonLibrary.MvcLib.Menu.System.DirectoryServices;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Resources = Fenlalio.CommonLibrary.MvcBase.Properties.Resources;
using Fenlalio.CommonLibrary.MvcBase.Common.EventTypesManagement;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Javascript;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
  public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementModel>
  {
    #region Methods
      
		/// <summary>
		/// Returns an EmptyResult in every case, so the caller sees only panel messages and
		/// rendered markup. If either the folder code or name is empty, nothing happens and no
		/// message is added.
		/// </summary>
		protected virtual ActionResult DeleteFolderInternal(){
      if( !string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName) ){

        // Name and code are both compared ignoring case under the current culture. SingleOrDefault
        // gives null when nothing matches and throws when more than one folder matches.
        FolderModelValueNode selectedFolder = Model.ExtraFolders.Value.SingleOrDefault(folder=>folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));                                
        if( selectedFolder != null && selectedFolder.HasValue ){
          // The match is put into SelectedFolder, removed from ExtraFolders and deleted.
          // SelectedFolder is then cleared, so the title check in ResetManagement never uses the
          // deleted folder's label.
          Model.SelectedFolder.Value = selectedFolder.Value;
          Model.ExtraFolders.Remove(Model.SelectedFolder.Value);          
          Model.SelectedFolder.Value.Delete();
          Model.SelectedFolder.Value = null;
          
          AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Information, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
          
          // FolderFolderName must be set before ResetManagement, because that method reads it for
          // the perspective, the default order and the widget refresh.
          FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
          ResetManagement(true);

          // The folders box is rendered after the reset, so its output no longer lists the removed
          // folder.
          using (HtmlTextWriter hw = CreateHtmlTextWriter()){
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(hw);
          }

        }else{
          // Reached when no extra folder matches the given name and code.
          AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName)); 
        }
      }
      return new EmptyResult();
    }
		
    protected virtual void SetSelectedFolderAdvancedSearchParameters(){

      // When model storage is enabled, the criteria are always replaced, so each call starts from
      // empty criteria before the folder's arguments are applied.
      if( Model.SearchCriteria.Value == null || ModelStorageEnabled ){
        Model.SearchCriteria.Value = new MetaObjectContextSearchQueryParametersModel();
      }

      // With no selected folder, or a folder with no arguments, the method leaves the criteria as
      // just set.
      if( !Model.SelectedFolder.HasValue ){
        return;
      }

      if( !Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0 ){
        return;
      }

      // Each argument name is checked against five known names, ignoring case. Other names are
      // ignored, and a later duplicate overwrites an earlier one. bool.Parse throws unless the
      // value is "true" or "false" in any casing.
      foreach( FolderArgumentModelValueNode arg in Model.SelectedFolder.Value.Arguments.Value ){
        if( arg.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase) ){
          Model.DisplayAdvancedParams.Value = bool.Parse(arg.Value.Value.Value);
        }

        if( arg.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase) ){
          Model.SearchCriteria.Value.AllWords2Search.Value = arg.Value.Value.Value;
        }

        if( arg.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase) ){
          Model.SearchCriteria.Value.Name.Value = arg.Value.Value.Value;
        }

        if( arg.Value.Name.Value.Equals("FieldName", StringComparison.CurrentCultureIgnoreCase) ){
          Model.SearchCriteria.Value.FieldName.Value = arg.Value.Value.Value;
        }

        if( arg.Value.Name.Value.Equals("ObjectClassName", StringComparison.CurrentCultureIgnoreCase) ){
          Model.SearchCriteria.Value.ObjectClassName.Value = arg.Value.Value.Value;
        }
      }
    }

    /// <summary>
    /// Unlike the lookup in DeleteFolderInternal, these comparisons are ordinal and case-sensitive.
    /// The method returns null when there are no extra folders or no match.
    /// </summary>
    private FolderModel GetSelectedFolder(String folderName, String folderCode){
      FolderModel selectedFolder = null;      
      if( Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0 ){
        FolderModelValueNode selectedNode = Model.ExtraFolders.Value.SingleOrDefault(f=>f.Value.Name.Value == folderName && (String)f.Value.FolderCode == folderCode);
        if( selectedNode != null ){
          selectedFolder = selectedNode.Value;
        }
      }
      return selectedFolder;
    }

    /// <summary>
    /// Passing true also resets the advanced-params flag when storage is enabled, and recomputes
    /// the perspective and folder widget. Passing false only re-sorts and re-pages.
    /// </summary>
    private void ResetManagement(bool updatePerspective){
      if( updatePerspective ){
        if(ModelStorageEnabled){
          Model.DisplayAdvancedParams.Value = false;
        }
        Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
      }
      Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
      Model.PageNumber.Value = 0;
      Model.StartIndex.Value = 1;
      // Paging restarts at page 0, showing rows 1 to the configured page size. With
      // DefaultGridPageSize set to 20, the range is 1 to 20. int.Parse throws if the setting is
      // missing or not a number.
      Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

      PerformSearch(false);
      // Cleared after PerformSearch, so a reset is not counted as a user search.
      Model.SearchExecuted.Value = false;
      if( updatePerspective ){
        RefreshFolderWidget(FolderFolderName);
      }

      InitializeMainTableRowMiddleCell1Element();

      // The grid title is replaced only when the selected folder has an owner and the title span
      // exists.
      if( Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null ){
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
      }

      using (HtmlTextWriter hw = CreateHtmlTextWriter()){
        WriteCell(hw, _tblMainTableTrRowMiddleTdCell1);
      }
    }

    /// <summary>
    /// Resets for custom queries. The result list is emptied before PerformCustomSearch, and the
    /// grid is redrawn from page 0.
    /// </summary>
    private void ResetCustomFolderManagement(){
      Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
      Model.PageNumber.Value = 0;
      Model.StartIndex.Value = 1;
      Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
      Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();

      PerformCustomSearch();
      
      Model.SearchExecuted.Value = false;
      
      InitializeFieldsPartial();
      RefreshCustomSearchGrid(0);      
      RefreshFolderWidget(FolderFolderName);
      CleanUpTitleFields();

      // The title is set to a fixed text after CleanUpTitleFields, and the fields partial is then
      // written out.
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
      WriteFieldsPartial();
    }

    #endregion

  }
}
