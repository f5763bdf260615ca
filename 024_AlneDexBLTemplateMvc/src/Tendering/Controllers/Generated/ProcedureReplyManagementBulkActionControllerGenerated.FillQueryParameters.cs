/*
 * Builds the query for an indexed procedure-reply search from the model's criteria, sends it
 * through the tendering service client and writes partial HTML straight to the response.
 * PerformSearch creates the request, lets FillQueryParameters copy criteria, paging and
 * perspective flags into it, and calls the service only when ValidateSearchParameters accepts
 * them. RefreshMatchingResultsGrid stores the page number, makes sure the form element exists
 * through InitializeFieldsPartial, sets grid state and renders the grid title and result grid.
 * RefreshMessagePanel queues a message in the Messages collection instead of rendering it.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Control;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;


// this file is generated; do not modify
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  /// <summary>
  /// ProcedureReplyManagementBulkActionControllerGenerated
  /// </summary>
  public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementBulkActionModel>
  {    
              
    #region Methods
    /// <summary>Fills the query parameters.</summary>
    /// <param name="queryPrms">The query prms.</param>
    protected virtual void FillQueryParameters(ProcedureReplyIndexedSearchQueryParametersDataContract queryPrms) {
      
      // Free-text words are only trimmed, not wrapped in wildcards. They are applied whatever the
      // folder or advanced-parameter state is.
      if (Model.SearchCriteria.Value.AllWords2Search.HasValue) {
        queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
      }
      // The remaining criteria are copied only when a folder is selected or advanced parameters
      // are shown. Otherwise these fields of queryPrms keep their defaults. DisplayAdvancedParams
      // is tested with HasValue before its inner value is read.
      if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value)) {
      if (Model.SearchCriteria.Value.UniqueIdentifier.HasValue) {
        // Each text filter is trimmed and wrapped in percent signs on both sides, for example "
        // AB12 " becomes "%AB12%". The same pattern repeats for every text filter below.
        queryPrms.UniqueIdentifier = "%" + Model.SearchCriteria.Value.UniqueIdentifier.Value.Trim() + "%";
      }      
      if (Model.SearchCriteria.Value.ReplyReference.HasValue) {
        queryPrms.ReplyReference = "%" + Model.SearchCriteria.Value.ReplyReference.Value.Trim() + "%";
      }      
      if (Model.SearchCriteria.Value.Name.HasValue) {
        queryPrms.Name = "%" + Model.SearchCriteria.Value.Name.Value.Trim() + "%";
      }      
      if (Model.SearchCriteria.Value.RequestUniqueIdentifier.HasValue) {
        queryPrms.RequestUniqueIdentifier = "%" + Model.SearchCriteria.Value.RequestUniqueIdentifier.Value.Trim() + "%";
      }            
        // Date ranges, ReplyType and BaseState are copied without a HasValue check, unlike the
        // text filters.
        queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;          
        queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;                  
      if (Model.SearchCriteria.Value.RequestName.HasValue) {
        queryPrms.RequestName = "%" + Model.SearchCriteria.Value.RequestName.Value.Trim() + "%";
      }            
      if (Model.SearchCriteria.Value.OpportunityType.HasValue) {
        queryPrms.OpportunityType = "%" + Model.SearchCriteria.Value.OpportunityType.Value.Trim() + "%";
      }                  
        queryPrms.ReplySubmissionDeadlineFrom = Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value;          
        queryPrms.ReplySubmissionDeadlineTo = Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value;      
        queryPrms.ReplyType = Model.SearchCriteria.Value.ReplyType.Value;            
      if (Model.SearchCriteria.Value.BuyerCompany.HasValue) {
        queryPrms.BuyerCompany = "%" + Model.SearchCriteria.Value.BuyerCompany.Value.Trim() + "%";
      }                  
        queryPrms.SubmissionDateFrom = Model.SearchCriteria.Value.SubmissionDateFrom.Value;          
        queryPrms.SubmissionDateTo = Model.SearchCriteria.Value.SubmissionDateTo.Value;      
        queryPrms.BaseState = Model.SearchCriteria.Value.BaseState.Value;                }
        
        // In the cancel perspective the query is flagged as a bulk cancel and limited to the
        // current user's company code. This runs whether or not the filter block above ran.
        if (Model.CurrentPerspective == ProcedureReplyManagementBulkActionPerspectiveEnum.CancelProcedureReplies) {
          queryPrms.CancelBulk = true;
          queryPrms.LoggedCompanyCode = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentCompanyCode;
        }
        
        // Ordering is always taken from the criteria, outside the folder/advanced condition.
        queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
        
        // Paging defaults: the start index falls back to 1 and the end index to the
        // DefaultGridPageSize app setting. With a setting of 20 and no indices, the query asks for
        // rows 1 to 20. Int32.Parse throws if that setting is missing or not an integer.
        if (Model.StartIndex.HasValue) {
          queryPrms.StartIdx = (long?)Model.StartIndex.Value;
        } else {
          queryPrms.StartIdx = (long?) 1;
        }
        if (Model.EndIndex.HasValue) {
          queryPrms.EndIdx = (long?)Model.EndIndex.Value;
        } else {
          queryPrms.EndIdx = (long?)Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }
    }
    
    
    /// <summary>Refreshes the matching results grid.</summary>
    /// <param name="pageNumber">The page number.</param>
    protected virtual void RefreshMatchingResultsGrid(int pageNumber) {
      
      // The page number is stored before InitializeFieldsPartial and SetGridState run, so both run
      // after the new value is set.
      UpdateCurrentContextUrl();
      Model.PageNumber.Value = new int?(pageNumber);
      InitializeFieldsPartial();
      SetGridState();
      // Only the grid title and result grid are rendered, not the whole form. The writer wraps the
      // response output and is disposed when the block ends.
      using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) {
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(output);
      }
    }      
    
    /// <summary>Initializes the fields partial.</summary>
    protected virtual void InitializeFieldsPartial() {
      // The form element is built once. Later calls reuse the existing instance.
      if (_tblMainTableTrRowMiddleTdCell1TblForm == null) {
        InitializeMainTableRowMiddleCell1FormElement();
      }
    }

    /// <summary>Writes the fields partial.</summary>
    protected virtual void WriteFieldsPartial() {
      // The form field must already exist, so InitializeFieldsPartial has to run first. Otherwise
      // Render is called on null and throws.
      using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) {
        _tblMainTableTrRowMiddleTdCell1TblForm.Render(output);
      }
    }
    
 
    /// <summary>Refreshes the message panel.</summary>
    /// <param name="msgType">Type of the message.</param>
    /// <param name="msgText">The message text.</param>
    protected virtual void RefreshMessagePanel(MessageType msgType, string msgText) {
      // Messages are appended, not replaced, so repeated calls add up.
      this.Messages.Add(new MVCViewMessage {
        MessageType = msgType,
        Text = msgText
      });
    }

    /// <summary>Performs the search.</summary>
    /// <param name="mantainPreviousValues">If set to <c>true</c> [mantain previous values].</param>
    protected virtual void PerformSearch(bool mantainPreviousValues) {
      // SearchExecuted becomes true before validation. It stays true even when validation rejects
      // the parameters and no service call is made.
      Model.SearchExecuted.Value = true;
      // The service client is disposed when the block ends.
      using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient sc = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) {
        CustomListDataContract<ProcedureReplyIndexedSearchQueryResultSetDataContract> matchingsList = null;
        

        ProcedureReplyIndexedSearchRequestMessage req = new ProcedureReplyIndexedSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
        req.QueryParameters = new ProcedureReplyIndexedSearchQueryParametersDataContract();
        FillQueryParameters(req.QueryParameters);
        // When validation fails, MatchingResult is left untouched.
        if (ValidateSearchParameters(req.QueryParameters)) {
          ProcedureReplyIndexedSearchResponseMessage resp = sc.ProcedureReplyIndexedSearch(req);
          matchingsList = resp.QueryResult;
          // With mantainPreviousValues false, Model.MatchingResult.Value is replaced by the result
          // of Transform(null, …). With true, the existing value is passed in and the return value
          // is discarded, so the update depends on Transform changing that object.
          if (!mantainPreviousValues) {
            Model.MatchingResult.Value = TenderingModelsAdapter.Transform(null, matchingsList);
          } else {
            TenderingModelsAdapter.Transform(Model.MatchingResult.Value, matchingsList);
          }
        }
      }
    }
    #endregion
  }
}
