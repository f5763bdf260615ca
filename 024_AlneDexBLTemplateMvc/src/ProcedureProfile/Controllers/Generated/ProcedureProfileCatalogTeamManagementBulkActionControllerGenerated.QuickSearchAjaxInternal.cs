/*
 * Handles the AJAX steps of a procedure-team bulk-action page: quick, advanced and reset searches,
 * showing or hiding the advanced search, switching paging style, moving between result pages, and
 * activating, deactivating or deleting the selected teams. All of these handlers read and write
 * the shared base.Model, whose SearchCriteria is always cast to
 * ProcedureTeamIndexedSearchQueryParametersModel. The three search handlers follow one order:
 * reset paging, validate, call PerformSearch, initialize the fields partial, refresh the grid from
 * page 0, update the search widget and write the partial. The bulk actions wrap one service call
 * in a ServiceInvoker and pass it, with success and warning messages, to
 * InvokeMultipleProcedureTeamService. The public ResultListOrderBy action forwards every query
 * value to its internal counterpart.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Documents;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
   public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionModel>
   {
      /// <summary>
      /// Runs a quick search. It hides the advanced parameters and resets paging to the first page,
      /// with StartIndex 1 and EndIndex equal to the configured page size. With a page size of 25,
      /// the window is rows 1 to 25.
      /// </summary>
      protected virtual ActionResult QuickSearchAjaxInternal()
      {
         base.Model.DisplayAdvancedParams.Value = false;
          base.Model.PageNumber.Value = 0;
          base.Model.StartIndex.Value = 1;
          // int.Parse throws if the DefaultGridPageSize app setting is missing or is not an
          // integer. The same parse appears in each handler that resets paging.
          base.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
          
          // Validation runs after paging is reset. A rejected search still leaves the model on
          // page 0 with the advanced parameters hidden, and it returns only a warning built from
          // the configured minimum character count.
          if (!ValidateSearchModel())
          {
              this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
              return new EmptyResult();
          }
          
          // The grid is refreshed only after PerformSearch, so RefreshMatchingResultsGrid(0) shows
          // the new results from the first page.
          PerformSearch(false);
          InitializeFieldsPartial();
          RefreshMatchingResultsGrid(0);
          // Only one title is shown at a time: the advanced-search title is emptied, and the
          // quick-search title gets the search words in single quotes followed by an opening
          // parenthesis.
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).AllWords2Search + "' (");
          UpdateSearchWidget();
          WriteFieldsPartial();
          return new EmptyResult();
      }
      
      /// <summary>
      /// Runs an advanced search. It follows the same steps as the quick search, except that
      /// DisplayAdvancedParams is set to true and only the quick-search title is cleared. The
      /// advanced title is not rebuilt here.
      /// </summary>
      protected virtual ActionResult AdvancedSearchAjaxInternal()
      {
         base.Model.DisplayAdvancedParams.Value = true;
          base.Model.PageNumber.Value = 0;
          base.Model.StartIndex.Value = 1;
          base.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
          
          if (!ValidateSearchModel())
          {
              this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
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
         // Flips the nullable flag: true becomes false and false becomes true, while null stays
         // null.
         base.Model.DisplayAdvancedParams.Value = base.Model.DisplayAdvancedParams.Value == null ? null : !base.Model.DisplayAdvancedParams.Value;
         InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
         // Reading .Value.Value needs the flag to hold a value. When it is null,
         // Nullable<bool>.Value throws InvalidOperationException. The widget is initialized first
         // so that its ShowAdvancedSearch setting can be assigned.
         _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = base.Model.DisplayAdvancedParams.Value.Value;
         // For each bulk-action perspective, the State filter is fixed and disabled so the user
         // cannot change it. Activate and Delete list only Inactive teams, and Deactivate lists
         // only Active teams. Any other perspective leaves the filter as it is.
         switch(base.Model.CurrentPerspective)
             {
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Activate:
                  ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).State.IsEnabled = false;
                  
                  ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).State.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
                  
                  break;
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Deactivate:
                  ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).State.IsEnabled = false;
                  
                  ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).State.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
                  
                  break;
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Delete:
                  ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).State.IsEnabled = false;
                  
                  ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).State.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
                  
                  break;
                default:
                  { }
                break;
             }
         // Only the search widget is written back. The grid and fields partial are not refreshed
         // by a toggle.
         WriteSearchWidget();
          return new EmptyResult();
      }
      
      protected virtual ActionResult ChangePagingStyleInternal()
      {
         base.Model.PageNumber.Value = 0;
          // Switches between paging styles 0 and 1. A current value of 0 becomes 1, and any other
          // value, including null or 1, becomes 0. The page number is reset to 0 first, so the
          // grid reloads from its first page.
          if (base.Model.CurrentPagingStyle.Value == (int)0 && base.Model.CurrentPagingStyle.Value != null)
          {
              base.Model.CurrentPagingStyle.Value = 1;
          }
          else
          {
              base.Model.CurrentPagingStyle.Value = 0;
          }
          RefreshMatchingResultsGrid(base.Model.PageNumber.Value.Value);
          return new EmptyResult();
      }
      
      protected virtual ActionResult ResetSearchAjaxInternal()
      {
         // Marks the model as not searched before the reset search runs.
         base.Model.SearchExecuted.Value = false;
          // A fresh criteria object is created when none exists or when model storage is enabled.
          // Otherwise the existing criteria object is kept, and only its ordering is reset on the
          // next line.
          if (base.Model.SearchCriteria.Value == null || ModelStorageEnabled)
          {
          base.Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel();
          }
         ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).OrderParam.Value = AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchOrderParamDataContract.CUDDate;
          base.Model.PageNumber.Value = 0;
          base.Model.StartIndex.Value = 1;
          base.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
          
          if (!ValidateSearchModel())
          {
              this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
              return new EmptyResult();
          }
          
          PerformSearch(false);
          
          // The flag is set to false again after PerformSearch, so the reset ends with the model
          // marked as not searched whatever the search set it to.
          base.Model.SearchExecuted.Value = false;
          
          InitializeFieldsPartial();
          // Unlike the other searches, this clears the search widget and rebuilds the grid title
          // instead of changing the quick or advanced titles.
          ResetSearchWidget();
          RefreshMatchingResultsGrid(0);
          SetUpGridTitle();
          WriteFieldsPartial();
          return new EmptyResult();
      }
      
      protected virtual ActionResult SaveSearchAjaxInternal()
      {
          return new EmptyResult();
      }
      
      protected virtual ActionResult ActivateProcedureTeamsInternal()
      {
         // The lambda receives a service client and the selected ids. It sends one activate
         // request, built with the current user context, for all of those ids.
         ServiceInvoker<AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient, long> invoker = new ServiceInvoker<AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient, long>
          ((client, selectedIds) => {
              AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamActivateRequestMessage request = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamActivateRequestMessage(UserContext.CurrentUserContext);
              
              request.ProcedureTeamsToActivate = new EntityIdListDataRecord(selectedIds);
              
              client.ProcedureTeamActivate(request);
          });
         // The entity metadata is looked up twice, once for each message builder. The third
         // argument is 0 here, 3 for deactivate and 4 for delete, and it is passed the same way to
         // both builders.
         return InvokeMultipleProcedureTeamService(invoker, BuildEntitiesSuccessMessages(MetaRepository.GetEntity("Marketplace.ProcedureTeams.ProcedureTeam"), "ProcedureTeam", 0), BuildBulkActionsWarningMessage(MetaRepository.GetEntity("Marketplace.ProcedureTeams.ProcedureTeam"), "ProcedureTeam", 0));
      }
      
      protected virtual ActionResult DeactivateProcedureTeamsInternal()
      {
         // Mirrors the activate action, but sends a deactivate request with the ids in
         // ProcedureTeamsToDeactivate.
         ServiceInvoker<AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient, long> invoker = new ServiceInvoker<AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient, long>
          ((client, selectedIds) => {
              AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDeactivateRequestMessage request = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDeactivateRequestMessage(UserContext.CurrentUserContext);
              
              request.ProcedureTeamsToDeactivate = new EntityIdListDataRecord(selectedIds);
              
              client.ProcedureTeamDeactivate(request);
          });
         return InvokeMultipleProcedureTeamService(invoker, BuildEntitiesSuccessMessages(MetaRepository.GetEntity("Marketplace.ProcedureTeams.ProcedureTeam"), "ProcedureTeam", 3), BuildBulkActionsWarningMessage(MetaRepository.GetEntity("Marketplace.ProcedureTeams.ProcedureTeam"), "ProcedureTeam", 3));
      }
      
      protected virtual ActionResult DeleteProcedureTeamsInternal()
      {
         ServiceInvoker<AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient, long> invoker = new ServiceInvoker<AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient, long>
          ((client, selectedIds) => {
              // Deletion uses the generic CUD request rather than a dedicated message. The ids go
              // into EntitiesToDelete as a CustomListDataContract<long>, not an
              // EntityIdListDataRecord.
              AlneDex.Services.Marketplace.Contracts.ProcedureTeams.CUDProcedureTeamRequestMessage request = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.CUDProcedureTeamRequestMessage(UserContext.CurrentUserContext);
              
              request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(selectedIds);
              
              client.CUDProcedureTeam(request);
          });
         return InvokeMultipleProcedureTeamService(invoker, BuildEntitiesSuccessMessages(MetaRepository.GetEntity("Marketplace.ProcedureTeams.ProcedureTeam"), "ProcedureTeam", 4), BuildBulkActionsWarningMessage(MetaRepository.GetEntity("Marketplace.ProcedureTeams.ProcedureTeam"), "ProcedureTeam", 4));
      }
      
      protected virtual ActionResult ResultListGoToPageInternal()
      {
         // The value called pageNumber is read from the criteria's EndIdx, not from the model's
         // PageNumber.
         long? pageNumber = (base.Model.SearchCriteria.Value as AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel).EndIdx.Value;
          // The page size comes from the model's EndIndex when it has a value, and from
          // configuration otherwise.
          int pageSize = base.Model.EndIndex.HasValue ? base.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
          
          
          // A new search runs when no results are loaded, or when EndIdx is past both the loaded
          // row count and the page size. For example, with EndIdx 60, 50 loaded rows and a page
          // size of 25, both tests pass, so StartIndex becomes StartIdx + 1 and EndIndex becomes
          // 61. When EndIdx is null, the lifted comparisons are false, so only the no-results case
          // triggers a search.
          if (base.Model.MatchingResult.Value == null || (pageNumber > base.Model.MatchingResult.Value.ChildNodesCount && pageNumber > pageSize))
          {
              base.Model.StartIndex.Value = (int)(base.Model.SearchCriteria.Value as AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel).StartIdx.Value + 1;
              base.Model.EndIndex.Value = (int)pageNumber + 1;
              // Unlike the search handlers, which pass false, this passes ModelStorageEnabled to
              // PerformSearch.
              PerformSearch(ModelStorageEnabled);
          }

          // The grid is redrawn at the model's current PageNumber whether or not a new search ran.
          // This needs PageNumber to hold a value, because .Value.Value throws on null.
          RefreshMatchingResultsGrid(base.Model.PageNumber.Value.Value);
          return new EmptyResult();
      }
      
      
      /// <summary>
      /// Controller for the View template designed in while generating BL-4828_BLT-At_BUI_DM.bpmn - ProcedureTeamCatalogManagementBulkAction
      /// </summary>
      /// <returns>An ActionResult</returns>
      [AcceptVerbs(HttpVerbs.Get)]
      public ActionResult ResultListOrderBy(string columnId, string sort, System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum> currentInitAction, System.String catalogName, System.Nullable<System.Int32> catalogVersion, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.String name, System.String description, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state, System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract> originSide, System.Nullable<System.Boolean> teamDefault)
      {
       // Every query-string value is passed through unchanged and in the same order, including the
       // grid selection string and the optional search filters. Sorting itself happens in
       // ResultListOrderByInternal.
       return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, catalogName, catalogVersion, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, description, state, originSide, teamDefault);
      }
   }
}
