/*
 * Builds the bulk-action search screen for supplier evaluation quests and writes parts of it
 * straight to the HTTP response. Search criteria on the model become query parameters, which go to
 * the tendering service client; the results are then turned into the model's matching-result node.
 * A bulk action runs a caller-supplied delegate against the selected IDs. It then clears the
 * selection, resets paging, searches again, re-renders the grid and queues a success message.
 * Every render call writes to Response.Output in call order, so the order of Render calls sets the
 * order of the markup.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  using AlneDex.BLTemplate.Mvc.Tendering.Models;
  using AlneDex.BLTemplate.Services.Contracts.Tendering;
  using AlneDex.Mvc.Marketplace.Tendering.Models;
  using AlneDex.Services.Marketplace.Contracts.Tendering;
  using System;
  using System.Configuration;
  using System.Web.Mvc;
  using System.Web.UI;
  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.Messages;
  using Fenlalio.CommonLibrary.MvcLib.STS;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.SOA;
  
  
  public abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementBulkActionModel>
  {
    
    protected virtual void WriteGridTitleFields()
    {
      // The title-row spans are rendered one after another onto the live response, so changing
      // this sequence changes the emitted HTML order.
      using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
      {
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer);
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer);
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer);
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer);
      }
    }
    
    /// <summary>
    /// Fills only the values still unset, so values posted by the user are kept. The end index
    /// comes from the DefaultGridPageSize app setting, and int.Parse throws if that setting is
    /// missing or not numeric.
    /// </summary>
    protected virtual void SetCommonDefaultModelValues()
    {
      if ((this.Model.DisplayAdvancedParams.HasValue == false))
      {
        this.Model.DisplayAdvancedParams.Value = false;
      }

      if ((this.Model.StartIndex.HasValue == false))
      {
        this.Model.StartIndex.Value = 1;
      }

      if ((this.Model.EndIndex.HasValue == false))
      {
        this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
      }

      // PageNumber is tested through its inner nullable value, unlike the other three fields.
      if ((this.Model.PageNumber.Value.HasValue == false))
      {
        this.Model.PageNumber.Value = 0;
      }
    }
    
    /// <summary>
    /// Without a selection, only a warning message is queued and the service is never contacted.
    /// Both paths return EmptyResult because any markup has already been written to the response.
    /// </summary>
    protected virtual ActionResult InvokeMultipleSupplierEvaluationQuestService(ServiceInvoker del, string successMsg, string warningMsg)
    {
      if (this.Model.SupplierEvaluationQuestsSelected.HasValue)
      {
        NodeBase<SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode> matchingResults;
        CustomList<long> supplierEvaluationQuestIds;
        this.GetSelectedSupplierEvaluationQuests(out supplierEvaluationQuestIds, out matchingResults);
        using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
        {
          // The delegate runs while the client is open; the client is disposed as soon as the
          // using block ends.
          del(client, supplierEvaluationQuestIds);
        }

        this.Model.SupplierEvaluationQuestsSelected.Value.ClearChildNodes();
        // Clearing both indexes makes FillQueryParameters fall back to start 1 and
        // DefaultGridPageSize, so the refreshed search returns the first page.
        this.Model.StartIndex.Value = null;
        this.Model.EndIndex.Value = null;
        // Passing false makes the search replace MatchingResult with a freshly built node instead
        // of merging into the old one.
        this.PerformSearch(false);
        int pageNumber = 0;
        this.RefreshMatchingResultsGrid(pageNumber);
        this.RefreshMessagePanel(MessageType.Success, successMsg);
      }
      else
      {
        this.RefreshMessagePanel(MessageType.Warning, warningMsg);
      }

      return new EmptyResult();
    }
    
    /// <summary>
    /// The check runs only when SimpleSearchMinCharacters is above zero. In advanced mode, the
    /// search fails only if free text is present and too short. In simple mode, it also fails when
    /// the text is absent. With a minimum of 3, "ab" fails in either mode, while empty text fails
    /// only in simple mode.
    /// </summary>
    protected virtual bool ValidateSearchModel()
    {
      if ((CommonSettings.SimpleSearchMinCharacters > 0))
      {
        bool? tempVar = this.Model.DisplayAdvancedParams.Value;
        if (((tempVar.GetValueOrDefault() 
              && (this.Model.SearchCriteria.Value.AllWords2Search.HasValue 
              && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
              || ((this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() == false) 
              && ((this.Model.SearchCriteria.Value.AllWords2Search.HasValue == false) 
              || (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))))
        {
          return false;
        }
      }

      return true;
    }
    
    protected virtual void FillQueryParameters(SupplierEvaluationQuestIndexedSearchQueryParametersDataContract queryPrms)
    {
      if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
      {
        queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
      }

      // The identifier, reference, description and date filters apply only when a folder is
      // selected or the advanced panel is shown. Otherwise only the free text is sent.
      if ((this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue 
              && this.Model.DisplayAdvancedParams.Value.Value)))
      {
        if (this.Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
        {
          // The trimmed value is wrapped in percent signs, so " Q12 " becomes "%Q12%".
          queryPrms.UniqueIdentifier = string.Format("%{0}%", this.Model.SearchCriteria.Value.UniqueIdentifier.Value.Trim());
        }

        if (this.Model.SearchCriteria.Value.Reference.HasValue)
        {
          queryPrms.Reference = string.Format("%{0}%", this.Model.SearchCriteria.Value.Reference.Value.Trim());
        }

        if (this.Model.SearchCriteria.Value.Description.HasValue)
        {
          queryPrms.Description = string.Format("%{0}%", this.Model.SearchCriteria.Value.Description.Value.Trim());
        }

        // The dates are copied unconditionally, including when they are unset.
        queryPrms.CreateDateFrom = this.Model.SearchCriteria.Value.CreateDateFrom.Value;
        queryPrms.CreateDateTo = this.Model.SearchCriteria.Value.CreateDateTo.Value;
      }

      // The Delete perspective restricts results to items in the Active state.
      if ((this.Model.CurrentPerspective == SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Delete))
      {
        queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
      }

      queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
      queryPrms.CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
      // Paging falls back to start 1 and the configured page size when the model indexes are
      // unset. The page-size fallback throws if the setting is not an integer.
      if (this.Model.StartIndex.HasValue)
      {
        queryPrms.StartIdx = ((long?)(this.Model.StartIndex.Value));
      }
      else
      {
        queryPrms.StartIdx = new Nullable<long>(((long)(1)));
      }

      if (this.Model.EndIndex.HasValue)
      {
        queryPrms.EndIdx = ((long?)(this.Model.EndIndex.Value));
        return;
      }

      queryPrms.EndIdx = ((long?)(int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])));
    }
    
    /// <summary>
    /// The steps run in a fixed order: the context URL and page number are updated, the form
    /// elements are created if needed, and the grid state is applied. Only then are the grid title
    /// and result grid rendered, so they show the new page.
    /// </summary>
    protected virtual void RefreshMatchingResultsGrid(int pageNumber)
    {
      this.UpdateCurrentContextUrl();
      this.Model.PageNumber.Value = pageNumber;
      this.InitializeFieldsPartial();
      this.SetGridState();
      using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
      {
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
      }
    }
    
    protected virtual void InitializeFieldsPartial()
    {
      // The form element tree is built only once. Later calls reuse the existing elements instead
      // of rebuilding them.
      if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null))
      {
        this.InitializeMainTableRowMiddleCell1FormElement();
      }
    }
    
    protected virtual void WriteFieldsPartial()
    {
      using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
      {
        // The form field must already be initialized, for example through InitializeFieldsPartial.
        // Otherwise this call fails on a null reference.
        this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
      }
    }
    
    protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
    {
      // The message is only queued in Messages; nothing is rendered here.
      this.Messages.Add(new MVCViewMessage {
              MessageType = msgType,
              Text = msgText});
    }
    
    protected virtual void PerformSearch(bool mantainPreviousValues)
    {
      // The flag is set before validation, so it is true even when the service call is skipped.
      this.Model.SearchExecuted.Value = true;
      using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
      {
        CustomListDataContract<SupplierEvaluationQuestIndexedSearchQueryResultSetDataContract> supplierEvaluationQuestStorage = null;
        SupplierEvaluationQuestIndexedSearchRequestMessage request = new SupplierEvaluationQuestIndexedSearchRequestMessage(UserContext.CurrentUserContext);
        request.QueryParameters = new SupplierEvaluationQuestIndexedSearchQueryParametersDataContract();
        this.FillQueryParameters(request.QueryParameters);
        // When the parameters fail validation, no request is sent and MatchingResult keeps its
        // previous contents.
        if (this.ValidateSearchParameters(request.QueryParameters))
        {
          SupplierEvaluationQuestIndexedSearchResponseMessage response = client.SupplierEvaluationQuestIndexedSearch(request);
          supplierEvaluationQuestStorage = response.QueryResult;
          if ((mantainPreviousValues == false))
          {
            // Transforming from a null node builds a new result tree. The else branch fills the
            // existing tree with the new rows instead.
            this.Model.MatchingResult.Value = TenderingModelsAdapter.Transform(((NodeBase<SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode>)(null)), supplierEvaluationQuestStorage);
          }
          else
          {
            TenderingModelsAdapter.Transform(this.Model.MatchingResult.Value, supplierEvaluationQuestStorage);
          }
        }
      }
    }
  }
}
