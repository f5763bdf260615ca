/*
 * Copies an init response from the service into the bulk-action controller's model, and builds the
 * init request from that model. FillModel checks each response field on its own and skips null
 * fields, and empty ones for lists, so the model's current values stay in place. Complex values go
 * through adapter Transform calls, while simple ones are assigned directly. After each update,
 * OriginalValue is set to what was just stored in Value, and the OnAfterFillModel hook runs at the
 * end. FillInitModelRequestMessage gives the request new search parameters and passes them to
 * FillQueryParameters.
 */
using System.Linq;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Util;

using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;


using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
		public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementBulkActionModel> {

        #region AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureReplyManagementBulkActionModelResponseMessage -> AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel

        /// <summary>
        /// Each block below stands alone, so a response that sets only some fields updates just
        /// those model entries and leaves the rest as they were.
        /// </summary>
        protected virtual void FillModel(InitProcedureReplyManagementBulkActionModelResponseMessage resp) {
      // List fields need both non-null and Count>0, so an empty MatchingResult from the service
      // keeps the previous model value instead of clearing it.
      if(resp.MatchingResult!=null && resp.MatchingResult.Count>0) {
        // Transform receives the current model value together with the response data, and its
        // result replaces Value.
        Model.MatchingResult.Value = TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
        // OriginalValue is set to the result just stored in Value, so both start out equal after
        // filling.
        Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
      }

      // Single objects only need a non-null check, unlike the list fields above.
      if(resp.SearchCriteria!=null ) {
        Model.SearchCriteria.Value = TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
        Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
      }

      if(resp.DisplayAdvancedParams!=null ) {
        // Plain values are assigned directly without an adapter, and a null in the response can
        // never clear them.
        Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
        Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
      }


      if(resp.SearchExecuted!=null ) {
        Model.SearchExecuted.Value = resp.SearchExecuted;
        Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
      }


      // PageNumber, StartIndex and EndIndex are checked separately, so a response with only
      // PageNumber set updates it while StartIndex and EndIndex keep their earlier values.
      if(resp.PageNumber!=null ) {
        Model.PageNumber.Value = resp.PageNumber;
        Model.PageNumber.OriginalValue = Model.PageNumber.Value;
      }

      if(resp.StartIndex!=null ) {
        Model.StartIndex.Value = resp.StartIndex;
        Model.StartIndex.OriginalValue = Model.StartIndex.Value;
      }


      if(resp.EndIndex!=null ) {
        Model.EndIndex.Value = resp.EndIndex;
        Model.EndIndex.OriginalValue = Model.EndIndex.Value;
      }


      if(resp.CurrentPagingStyle!=null ) {
        Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
        Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
      }


      if(resp.CustomSearchMode!=null ) {
        Model.CustomSearchMode.Value = resp.CustomSearchMode;
        Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
      }


      if(resp.SelectedFolder!=null ) {
        Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
        Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
      }

      if(resp.ReplyTypes!=null && resp.ReplyTypes.Count>0) {
        // ReplyTypes uses the adapter from the Fenlalioreceiver models namespace, named in full,
        // rather than the Tendering adapter used by its neighbours.
        Model.ReplyTypes.Value = Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(Model.ReplyTypes.Value, resp.ReplyTypes);
        Model.ReplyTypes.OriginalValue = Model.ReplyTypes.Value;
      }

      if(resp.ReplyStates!=null && resp.ReplyStates.Count>0) {
        Model.ReplyStates.Value = TenderingModelsAdapter.Transform(Model.ReplyStates.Value, resp.ReplyStates);
        Model.ReplyStates.OriginalValue = Model.ReplyStates.Value;
      }

      if(resp.ExtraFolders!=null && resp.ExtraFolders.Count>0) {
        Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
        Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
      }

      if(resp.CustomQueryResult!=null && resp.CustomQueryResult.Count>0) {
        Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
        Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
      }

      if(resp.CustomQueryColumns!=null && resp.CustomQueryColumns.Count>0) {
        Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
        Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
      }


      if(resp.DocUniqueIdentifier!=null ) {
        Model.DocUniqueIdentifier.Value = resp.DocUniqueIdentifier;
        Model.DocUniqueIdentifier.OriginalValue = Model.DocUniqueIdentifier.Value;
      }

      // The selection is rebuilt as a new node instead of being merged, so ids already in the
      // model are dropped whenever the response lists at least one id.
      if(resp.ProcedureReplysSelected!=null && resp.ProcedureReplysSelected.Count>0 ) {
        Model.ProcedureReplysSelected.Value = new NodeBase<Int64ValueNode>();
        // OriginalValue is assigned the new node before any ids are added, and the loop below adds
        // children through Value.
        Model.ProcedureReplysSelected.OriginalValue = Model.ProcedureReplysSelected.Value;
        // Each long in Items becomes one Int64ValueNode child, in the order of Items, and
        // duplicate ids give separate children.
        foreach(long current in resp.ProcedureReplysSelected.Items) {
          Model.ProcedureReplysSelected.Value.AddChildNode(new Int64ValueNode(current));
        }
        }
      // Runs once after every field has been handled, even when the response had nothing to apply.
      OnAfterFillModel();
    }
    #endregion
    
      #region AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel -> AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureReplyManagementBulkActionModelRequestMessage

        /// <summary>
    /// Fills InitProcedureReplyManagementBulkActionModelRequestMessage with data from the model of this controller
    /// </summary>
    /// <param name="req">InitProcedureReplyManagementBulkActionModelRequestMessage to be filled with data</param>
    protected virtual void FillInitModelRequestMessage(InitProcedureReplyManagementBulkActionModelRequestMessage req) {
      // A new parameters object is created on every call, replacing any that req already held, and
      // it must exist before FillQueryParameters fills it.
      req.InitialSearchParameters = new ProcedureReplyIndexedSearchQueryParametersDataContract();
        var currentPersp= this.Model.CurrentPerspective;

      // FillQueryParameters writes the controller's query settings into the object created above.
      FillQueryParameters(req.InitialSearchParameters);
    }
    #endregion
    
  }
}
