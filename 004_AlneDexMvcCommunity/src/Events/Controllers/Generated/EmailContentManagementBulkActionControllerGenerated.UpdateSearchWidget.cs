/*
 * Partial controller members for a bulk-action page over email contents. They fill model defaults,
 * check and turn search input into service query parameters, run a service call on the selected
 * email contents, and write the search widget, grid titles, form and result grid straight to the
 * response output. The members share Model and the pre-built widget fields.
 * InvokeMultipleEmailContentService calls GetSelectedEmailContents, runs the delegate, clears the
 * selection and paging range, calls PerformSearch, refreshes the grid at page 0 and then queues a
 * message.
 */
#region Using Directives

using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;

#endregion

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    #region EmailContentManagementBulkActionControllerGenerated

    public abstract partial class EmailContentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionModel> 
    {
#region Update/Writer Partial Methods

//--------------------------------------------- <Update/Write Partials> --------------------------------------------

        protected virtual void UpdateSearchWidget()
        {
            // Reads the inner bool of DisplayAdvancedParams, so that value must already be set;
            // SetCommonDefaultModelValues sets it to false when it is missing.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

    //-----------------------------------------------------------

        protected virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter tw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Output goes straight into Response.Output rather than through a view result.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(tw);
            }
        }

// ------------------------------------------------------------
    
        protected virtual void WriteGridTitleFields()
        {
            using (HtmlTextWriter tw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The render order here is the order the spans appear in the response:
                // filtering-over, grid title, quick and advanced search titles, title end, then
                // the friendly search result text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(tw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(tw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(tw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(tw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(tw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(tw);
            }
        }

//----------------------------------------------- </Update/Write Partials> -----------------------------------------

#endregion

#region Other Protected Methods

//------------------------------------------------- <Other Methods> -------------------------------------------------

      protected virtual void SetCommonDefaultModelValues()
      {
          // Each default is applied only when the value is missing, so values the request already
          // supplied are kept.
          if (!Model.DisplayAdvancedParams.HasValue)
          {
              Model.DisplayAdvancedParams.Value = false;
          }

          if (!Model.StartIndex.HasValue)
          {
              Model.StartIndex.Value = 1;
          }

          if (!Model.EndIndex.HasValue)
          {
              // int.Parse throws if the DefaultGridPageSize app setting is missing or is not an
              // integer.
              Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
          }

          // This checks the inner nullable of PageNumber, not the node's HasValue as the checks
          // above do.
          if (!Model.PageNumber.Value.HasValue)
          {
              Model.PageNumber.Value = 0;
          }
      }

      /// <summary>
      /// The delegate gets an open service client and the selected ids. The client is disposed as
      /// soon as the delegate returns. The result is always an EmptyResult because any output has
      /// already been written to the response.
      /// </summary>
      protected virtual ActionResult InvokeMultipleEmailContentService(ServiceInvoker del, string successMsg, string warningMsg)
      {
          // If nothing is selected, only the warning message is queued, and no service call or
          // refresh takes place.
          if (Model.EmailContentsSelected.HasValue)
          {
              NodeBase<EmailContentIndexedSearchQueryResultSetModelValueNode> resultSet;
              CustomList<long> selectedValues;
              GetSelectedEmailContents(out selectedValues, out resultSet);

              using (EventsServiceClient client = new EventsServiceClient())
              {
                  del(client, selectedValues);
              }

              //Reset Selected Email Contents
              Model.EmailContentsSelected.Value.ClearChildNodes();

              //Reset startIndex and endIndex
              Model.StartIndex.Value = null;
              // Clearing both indices stops the next search from reusing the paging range from
              // before the bulk action.
              Model.EndIndex.Value = null;

              PerformSearch(false);

              // Page 0 sends the refreshed grid back to its first page.
              RefreshMatchingResultsGrid(0);

              RefreshMessagePanel(MessageType.Info, successMsg);
          }
          else
          {
              RefreshMessagePanel(MessageType.Warning, warningMsg);
          }

          return new EmptyResult();
      }


      protected virtual bool ValidateSearchModel()
      {
          // A minimum of 0 or less turns the check off. With a minimum of 3, advanced mode fails
          // on "ab" but passes with no words at all, while simple mode fails on "ab" and also
          // fails with no words.
          if (CommonSettings.SimpleSearchMinCharacters > 0)
          {
              if (Model.DisplayAdvancedParams.Value == true &&
                  Model.SearchCriteria.Value.AllWords2Search.HasValue &&
                  Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
              {
                  return false;
              }
              else if (Model.DisplayAdvancedParams.Value != true &&
                      (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
              {
                  return false;
              }
          }

          return true;
      }

      protected virtual void FillQueryParameters(EmailContentIndexedSearchQueryParametersDataContract queryPrms)
      {
          if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
          {
              // The free-text words are trimmed and sent without wildcards.
              queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
          }

          // The field filters are used only when a folder is selected or advanced mode is on. In
          // quick search, only the words, ordering and paging reach the query.
          if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
          {
    
              if (Model.SearchCriteria.Value.Name.HasValue)
              {
                  // The trimmed text is wrapped in percent signs: " foo " becomes "%foo%".
                  queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
              }
    
              if (Model.SearchCriteria.Value.Description.HasValue)
              {
                  queryPrms.Description = string.Format("%{0}%", Model.SearchCriteria.Value.Description.Value.Trim());
              }
    
              if (Model.SearchCriteria.Value.BodyHTMLCode.HasValue)
              {
                  queryPrms.BodyHTMLCode = string.Format("%{0}%", Model.SearchCriteria.Value.BodyHTMLCode.Value.Trim());
              }
    
              if (Model.SearchCriteria.Value.TemplateName.HasValue)
              {
                  queryPrms.TemplateName = string.Format("%{0}%", Model.SearchCriteria.Value.TemplateName.Value.Trim());
              }
    
              if (Model.SearchCriteria.Value.Language.HasValue)
              {
                  queryPrms.Language = string.Format("%{0}%", Model.SearchCriteria.Value.Language.Value.Trim());
              }
    
              if (Model.SearchCriteria.Value.TitleHTMLCode.HasValue)
              {
                  queryPrms.TitleHTMLCode = string.Format("%{0}%", Model.SearchCriteria.Value.TitleHTMLCode.Value.Trim());
              }
    
              // Both dates are copied as they stand, null included, whenever this block runs.
              queryPrms.CreateDate = Model.SearchCriteria.Value.CreateDate.Value;
              queryPrms.VersionDate = Model.SearchCriteria.Value.VersionDate.Value;
    
          }
          var exsource = Model.CurrentPerspective;
      
          // The ordering is always passed, whatever the search mode.
          queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

          if (Model.StartIndex.HasValue)
          {
              // If the node has a value, that value is passed on even when it is null. If not, the
              // first row, 1, is used.
              queryPrms.StartIdx = Model.StartIndex.Value != null ? (long?)Model.StartIndex.Value : null;
          }
          else
          {
              queryPrms.StartIdx = 1;
          }

          if (Model.EndIndex.HasValue)
          {
              queryPrms.EndIdx = Model.EndIndex.Value != null ? (long?)Model.EndIndex.Value : null;
          }
          else
          {
              // With no end index, the window ends at the configured page size, so the defaults
              // give rows 1 to DefaultGridPageSize.
              queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
          }
      }

      protected virtual void RefreshMatchingResultsGrid(int pageNumber)
      {
          UpdateCurrentContextUrl();

          // The page number is set before the elements are built and the grid state is applied, so
          // the grid renders the requested page.
          Model.PageNumber.Value = pageNumber;

          InitializeFieldsPartial();

          SetGridState();

          using (HtmlTextWriter tw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
          {
              _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(tw);
              // Only the grid title span and the grid are rendered, so the rest of the form is
              // left out of this response.
              _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(tw);
          }
      }

      protected virtual void InitializeFieldsPartial()
      {
          // The form element tree is built only once, and later calls reuse it.
          if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
          {
              InitializeMainTableRowMiddleCell1FormElement();
          }
      }

      protected virtual void WriteFieldsPartial()
      {
          using (HtmlTextWriter tw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
          {
              // InitializeFieldsPartial must have run before this, because the form element is
              // null until it is built.
              _tblMainTableTrRowMiddleTdCell1TblForm.Render(tw);
          }
      }

      protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
      {
          // The message is only added to Messages here. Nothing is rendered by this call.
          this.Messages.Add(new MVCViewMessage() { MessageType = msgType, Text = msgText });
      }



//------------------------------------------------ <Other Methods> ------------------------------------------------

#endregion
    }

    #endregion

}
