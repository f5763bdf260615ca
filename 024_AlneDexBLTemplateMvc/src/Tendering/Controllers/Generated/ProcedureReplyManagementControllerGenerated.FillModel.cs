/*
 * Moves data between the tendering reply-management screen model, the init service messages and
 * the result grid. FillModel copies an init response into the model, setting each property's Value
 * and then its OriginalValue to the same result, and ends by calling OnAfterFillModel.
 * FillInitModelRequestMessage builds the outgoing init request from the model, the current user
 * context and the screen code. SetGridState applies the model's CurrentPagingStyle and PageNumber
 * to the result grid, so when it runs after FillModel the grid reflects the paging values from the
 * response.
 */
using System;
using System.Configuration;
using System.Linq;


using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcBase;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Common.Models;

using Fenlalio.BI.MvcLib;

using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;




namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
    {
        #region FillModel

        /// <summary>
        /// Each response member is applied only when it carries data; otherwise the model property
        /// keeps whatever it already held, so a partial response leaves earlier values intact.
        /// </summary>
        protected virtual void FillModel(
            InitProcedureReplyManagementModelResponseMessage resp)
        {
              // Lists are skipped when null or empty, so an empty list in the response never
              // clears an existing model list. Transform receives the current model value together
              // with the response data, and its result is assigned back.
              if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
              {
                  Model.MatchingResult.Value = TenderingModelsAdapter.Transform(Model.MatchingResult.Value,
                      resp.MatchingResult);
                  // Setting OriginalValue to the value just loaded marks it as the starting value,
                  // so it does not differ from what was loaded.
                  Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
              }

              // Unlike the list members, SearchCriteria is checked only for null, so it is applied
              // whenever it is present.
              if (resp.SearchCriteria != null) {Model.SearchCriteria.Value = TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                          Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
              }

              // Scalar members are copied directly with no adapter; a null in the response means
              // the model value is left unchanged.
              if (resp.DisplayAdvancedParams != null)
              {
                  Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                  Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
              }

              if (resp.SearchExecuted != null)
              {
                  Model.SearchExecuted.Value = resp.SearchExecuted;
                  Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
              }

              // PageNumber and CurrentPagingStyle set here are the values SetGridState later reads
              // to position the grid.
              if (resp.PageNumber != null)
              {
                  Model.PageNumber.Value = resp.PageNumber;
                  Model.PageNumber.OriginalValue = Model.PageNumber.Value;
              }
              if (resp.StartIndex != null)
              {
                  Model.StartIndex.Value = resp.StartIndex;
                  Model.StartIndex.OriginalValue = Model.StartIndex.Value;
              }
              if (resp.EndIndex != null)
              {
                  Model.EndIndex.Value = resp.EndIndex;
                  Model.EndIndex.OriginalValue = Model.EndIndex.Value;
              }

              if (resp.CurrentPagingStyle != null)
              {
                  Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                  Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
              }

              if (resp.CustomSearchMode != null)
              {
                  Model.CustomSearchMode.Value = resp.CustomSearchMode;
                  Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
              }

              // SelectedFolder goes through CommonModelsAdapter, the same adapter used for
              // ExtraFolders below.
              if (resp.SelectedFolder != null) {Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                          Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
              }

              // ReplyTypes uses the adapter from the Fenlalioreceiver models namespace rather than
              // TenderingModelsAdapter.
              if (resp.ReplyTypes != null && resp.ReplyTypes.Count > 0)
              {
                  Model.ReplyTypes.Value = Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(Model.ReplyTypes.Value,
                      resp.ReplyTypes);
                  Model.ReplyTypes.OriginalValue = Model.ReplyTypes.Value;
              }

              if (resp.ReplyStates != null && resp.ReplyStates.Count > 0)
              {
                  Model.ReplyStates.Value = TenderingModelsAdapter.Transform(Model.ReplyStates.Value,
                      resp.ReplyStates);
                  Model.ReplyStates.OriginalValue = Model.ReplyStates.Value;
              }

              if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
              {
                  Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value,
                      resp.ExtraFolders);
                  Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
              }

              if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
              {
                  Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value,
                      resp.CustomQueryResult);
                  Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
              }

              if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
              {
                  Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(
                      Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                  Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
              }

              if (resp.DocUniqueIdentifier != null)
              {
                  Model.DocUniqueIdentifier.Value = resp.DocUniqueIdentifier;
                  Model.DocUniqueIdentifier.OriginalValue = Model.DocUniqueIdentifier.Value;
              }

            // Runs only after every copy above, so the hook sees the fully filled model.
            OnAfterFillModel();
        }

        #endregion

        #region FillInitModelRequestMessage

        /// <summary>
        /// Sets the perspective, the user, the screen code and the search parameters that the init
        /// service receives.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(
            InitProcedureReplyManagementModelRequestMessage req)
        {
            // A new parameters object is created first so FillQueryParameters writes into a new
            // instance rather than into whatever req already held.
            req.InitialSearchParameters = new ProcedureReplyIndexedSearchQueryParametersDataContract();

            // The enum name, not its numeric value, is sent as the perspective.
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;

            FillQueryParameters(req.InitialSearchParameters);
            
            // The init action name is filled only for Index; for any other InitAction,
            // ControllerInitActionName keeps whatever value req already had.
            if (Model.InitAction == ProcedureReplyManagementInitActionEnum.Index)
            {
               req.ControllerInitActionName = ProcedureReplyManagementInitActionEnum.Index.ToString();
            }
            
         }

        #endregion

        /// <summary>
        /// Pushes the model's paging style and current page onto the result grid.
        /// </summary>
        public virtual void SetGridState()
        {

            // A style of 0 selects PreviousNextAll and 1 selects ResultSetPerPage; null or any
            // other number leaves the grid's current style as it is.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value.HasValue)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PreviousNextAll);
            }
            else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value.HasValue)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.ResultSetPerPage);
            }

            // Both checks are needed: without a page number there is nothing to restore, and
            // without an active paginator the assignments would throw NullReferenceException. For
            // example, PageNumber 3 makes page 3 current.
            if (Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size always comes from the DefaultGridPageSize app setting, not from
                // the response; int.Parse throws if that setting is missing or not an integer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
    }    
}
