/*
 * Builds, on demand, one branch of the page's element tree: the spans in the title-row cell and
 * the whole search-summary row below it, which holds a nested table with a text cell and a buttons
 * cell. Each initializer creates its element only while its backing field is null, then sets the
 * controller, id, CSS class and parent link. Container initializers also create an empty child
 * collection, call the child's initializer and add that child's field. The call chain runs
 * top-down: summary row, its cell, the nested table, its row, then the text cell and buttons cell,
 * and finally their span and links. All state lives in controller fields, and the visibility
 * delegates read Model.SearchExecuted.
 */
using System.Collections.Generic;

using System.Collections.Generic;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Model;
using Fenlalio.CommonLibrary.DocumentsManager.Model;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using StarterSTSLib.Helpers;
using Fenlalio.Receiver.Services.Contracts.Data;
using Fenlalio.Receiver.Services.Contracts.Model;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Data;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Model;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extension;
using Fenlalio.Translator.Mvc;
using System.Web.Mvc;
using System.Runtime.Remoting.Messaging;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Logging.Common;
using System.Security.Principal;
using System.ServiceModel;
using System.Drawing.Imaging;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.Data;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using AlneDex.Mvc.Community.Certificatekb.Controllers;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Mvc;

using Fenlalio.Translator.Mvc.Controllers;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CertificateValidator.Client;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
  /// <summary>
  /// Defines the controller for view Fenlalio CA Management
  /// </summary>
  public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<EldeDexManagementModel>
  {
    /// <summary>
    /// Initializes the MainTable.TrRowMiddle.Cell1.Form.TitleRow.Cell1.FilteringOver element
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
    {
      // The null check makes repeated calls harmless: once the span exists, later calls return
      // without rebuilding it or overwriting any property set on it afterwards.
      if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null))
      {
        // One wrapper holds the fixed label and is shared by help text, title and text below, so
        // all three show the same string.
        StringValueWrapper helpText = new StringValueWrapper("Filtering over: ");
        // Only this span in the method group gets a non-null constructor argument; the other
        // elements built here pass null.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Certificatekb.EldeDexManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTit" +
            "leRow_tdCell1_spnFilteringOver");
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Controller = this;
        // The id joins the ancestor names with underscores, following the nesting from the main
        // table down to this span; the ids of child elements below extend the same pattern.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.CssClass = "FilteringOver";
        // The delegate captures this, so it reads Model each time it is invoked rather than once
        // here. Visibility therefore follows the current SearchExecuted value, not the value when
        // the span was built.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.IsVisible = new DelegateValueWrapper<bool?>(delegate()
        {
          // The static Equals compares the boxed values, so the result is true only when the inner
          // value equals true; false, or a null inner value, gives false.
          return Equals(this.Model.SearchExecuted.Value.Value, true);
        });
        // Reads the parent cell field at this moment, so that field must already be assigned when
        // this runs for the parent link to be non-null.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        // The same wrapper instance goes into all three properties; none of them gets its own
        // copy.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.HelpText = helpText;
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Title = helpText;
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = helpText;
        // The attribute block runs only when Text is a StringFormatValueWrapper; for any other
        // wrapper type no data-sentencevalues attribute is set.
        if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper))
        {
          List<object> messageValues = new List<object>();
          StringFormatValueWrapper description = (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper);
          // One list entry is added per value in the format wrapper, keeping their order; an empty
          // Values sequence leaves the list empty, and an empty list is still serialized.
          foreach (IValueWrapper<string> descriptionValue in description.Values)
          {
            // Each entry pairs an empty expression with the value's text, or the empty string when
            // HasValue is false. For two values, "abc" with a value and a second without one, the
            // list holds entries with values "abc" and "".
            messageValues.Add(new {
                    expression = string.Empty,
                    value = ((descriptionValue.HasValue) ? descriptionValue.Value : string.Empty)});
          }
          // The list is serialized through JsonHelper into a form meant for an HTML attribute and
          // stored under data-sentencevalues, replacing any earlier value under that key.
          this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(messageValues);
        }
      }
    }
    
    /// <summary>
    /// Initializes the MainTable.TrRowMiddle.Cell1.Form.TitleRow.Cell1.GridTitle element
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
    {
      // Same lazy guard: the grid-title span is built once and kept in its field.
      if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null))
      {
        // Unlike the filtering label, this span gets no fixed text; help text, title and text all
        // come from the perspective placeholder helpers keyed by "GridTitle".
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null);
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Controller = this;
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle";
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        // Help text, tooltip and value are each requested separately with the same "GridTitle"
        // key, so each helper decides its own result.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle");
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Title = this.InitializePerspectivePlaceholderToolTip("GridTitle");
        // The value helper receives the span itself as well as the key, so it can read or change
        // this element while producing the text.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
        this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
      }
    }
    
    /// <summary>
    /// Initializes the MainTable.TrRowMiddle.Cell1.Form.TitleRow.Cell1.GridTitleEnd element
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
    {
      // Lazy guard for the closing span that follows the grid title.
      if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null))
      {
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null);
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Controller = this;
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd";
        // Shares the filtering label's rule: shown only while SearchExecuted holds true, so both
        // spans appear or hide together.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.IsVisible = new DelegateValueWrapper<bool?>(delegate()
        {
          return Equals(this.Model.SearchExecuted.Value.Value, true);
        });
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        // Fixed single-character text; it has no help text or title.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
        // Same data-sentencevalues block as the filtering label; it runs only if Text is a
        // StringFormatValueWrapper.
        if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper))
        {
          List<object> messageValues = new List<object>();
          StringFormatValueWrapper description = (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper);
          foreach (IValueWrapper<string> descriptionValue in description.Values)
          {
            messageValues.Add(new {
                    expression = string.Empty,
                    value = ((descriptionValue.HasValue) ? descriptionValue.Value : string.Empty)});
          }
          this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(messageValues);
        }
      }
    }
    
    /// <summary>
    /// Initializes the MainTable.TrRowMiddle.Cell1.Form.SearchFriendlyText element
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
    {
      // Lazy guard for the search-summary row; building it also builds its whole subtree through
      // the nested initializer calls below.
      if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null))
      {
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null);
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Controller = this;
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText";
        // Links the row to the form table field, so that field must already be set for the link to
        // be non-null.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
        // The cell collection must exist before the Add below, which would otherwise have no
        // collection to add to.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
        // The child initializer runs before the Add so that its field is filled; if the child
        // already exists, the guard returns at once and the existing cell is added.
        this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
      }
    }
    
    /// <summary>
    /// Initializes the MainTable.TrRowMiddle.Cell1.Form.SearchFriendlyText.Cell1 element
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
    {
      // Lazy guard for the single cell of the summary row.
      if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null))
      {
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null);
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.Controller = this;
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1";
        // The cell gets the SingleTD class; it is the only cell in its row.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.CssClass = "SingleTD";
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        // The child collection is created before the nested table is built and added.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Builds the nested table, which sets its parent to this cell; this cell's field was
        // assigned above, so the link is non-null.
        this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
      }
    }
    
    /// <summary>
    /// Initializes the MainTable.TrRowMiddle.Cell1.Form.SearchFriendlyText.Cell1.FriendlySearchTable element
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
    {
      // Lazy guard for the nested table that holds the summary text and the buttons.
      if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null))
      {
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null);
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.Controller = this;
        // The id is split across two literals only for line length; the parts join into one
        // continuous id.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTa" +
            "ble";
        // The whole nested table, with the summary text and both buttons, is hidden until
        // SearchExecuted is true; this uses the same check as the title-row spans.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.IsVisible = new DelegateValueWrapper<bool?>(delegate()
        {
          return Equals(this.Model.SearchExecuted.Value.Value, true);
        });
        // The parent is the summary cell, whose field its own initializer assigns before calling
        // this one.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Builds the table's only row before adding it, so the child collection holds exactly one
        // row after a first build.
        this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
      }
    }
    
    /// <summary>
    /// Initializes the MainTable.TrRowMiddle.Cell1.Form.SearchFriendlyText.Cell1.FriendlySearchTable.Row1 element
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
    {
      // Lazy guard for the row holding the text cell and the buttons cell.
      if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null))
      {
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null);
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Controller = this;
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTa" +
            "ble_trRow1";
        // Parent link to the nested table, which assigned its field before calling here.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
        // Cells are added in call order: the text cell first, then the buttons cell, so swapping
        // these pairs swaps their positions in the collection.
        this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
        // Builds the buttons cell, which in turn builds the reset and save links.
        this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
      }
    }
    
    /// <summary>
    /// Initializes the MainTable.TrRowMiddle.Cell1.Form.SearchFriendlyText.Cell1.FriendlySearchTable.Row1.SearchFriendlyText element
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
    {
      // Lazy guard for the cell that shows the search summary text.
      if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null))
      {
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null);
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.Controller = this;
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTa" +
            "ble_trRow1_tdSearchFriendlyText";
        // The SearchFriendlyText class is set on the cell, not on the span inside it.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.CssClass = "SearchFriendlyText";
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Builds the ellipsis span before adding it as this cell's only child.
        this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
      }
    }
    
    /// <summary>
    /// Initializes the MainTable.TrRowMiddle.Cell1.Form.SearchFriendlyText.Cell1.FriendlySearchTable.Row1.SearchFriendlyText.SearchResultText element
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
    {
      // Lazy guard for the span that displays the search result text.
      if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null))
      {
        // Uses the ellipsis span type, unlike the other spans in this file, which are plain spans.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null);
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Controller = this;
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTa" +
            "ble_trRow1_tdSearchFriendlyText_spnSearchResultText";
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        // Sets the character limit to 150 and, on the next line, the marker string used with it.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.NumberOfCharactersToDisplay = 150;
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.EllipsisSymbol = "(...)";
        // Starts with an empty text wrapper; nothing in this method supplies the summary text
        // itself.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
        // Same data-sentencevalues block as the other spans; it runs only if Text is a
        // StringFormatValueWrapper.
        if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper))
        {
          List<object> messageValues = new List<object>();
          StringFormatValueWrapper description = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper);
          foreach (IValueWrapper<string> descriptionValue in description.Values)
          {
            messageValues.Add(new {
                    expression = string.Empty,
                    value = ((descriptionValue.HasValue) ? descriptionValue.Value : string.Empty)});
          }
          this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(messageValues);
        }
      }
    }
    
    /// <summary>
    /// Initializes the MainTable.TrRowMiddle.Cell1.Form.SearchFriendlyText.Cell1.FriendlySearchTable.Row1.Buttons element
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
    {
      // Lazy guard for the cell holding the reset and save links.
      if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null))
      {
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null);
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.Controller = this;
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTa" +
            "ble_trRow1_tdButtons";
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.CssClass = "Buttons";
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        // The child collection exists before either link is added.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The reset link is built and added first, then the save link, so the reset link comes
        // first in the collection.
        this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
        // If the save link already exists, its initializer's guard leaves it unchanged and the
        // existing link is added.
        this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
      }
    }
  }
}
