/*
 * Lazily builds view elements for the procedure reply bulk-action search page: two links that
 * switch between the quick and advanced search parameter rows, a separator row and a title row of
 * a form table, and the title spans inside that row. Each Initialize method creates its element
 * only while the backing field is still null, so a second call does nothing and the first instance
 * is kept. Row methods assign their own field before calling their cell method, and the cell then
 * links back through ParentElement, so parents must be built before children. The two links are
 * also put into ViewData under their ids, while the rows, cells and spans are only attached to
 * their parents' collections.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Security;
using Fenlalio.CommonLibrary.Common.Settings;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Meta;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.ServiceBase;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.Excel;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Models;
using AlneDex.DataSheetManager.ViewElements;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.ReferenceData;
using AlneDex.BLTemplate.Mvc.Tendering;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel>
  {
    /// <summary>
    /// Builds the "(Back to simple search)" link once and publishes it to ViewData; once the field
    /// is set, a later call leaves everything untouched, including the ViewData entry.
    /// </summary>
    public virtual void InitializeCollapseFieldsElement()
    {
      if (_lnkCollapseFields == null) {
        // One wrapper instance backs Text, HelpText and Title, so all three show the same string.
        var _lnkCollapseFields2 = new StringValueWrapper("(Back to simple search)");
        // OpenInNewWindow is a delegate that always returns false, so the link never asks for a
        // new window.
        this._lnkCollapseFields = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.lnkCollapseFields"){Controller=this, Id="lnkCollapseFields", Text = _lnkCollapseFields2, HelpText = _lnkCollapseFields2, Title=_lnkCollapseFields2, OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{return false;})};
        // Only a StringFormatValueWrapper text carries placeholder values; for any other wrapper
        // type this block is skipped and no data-sentencevalues attribute is written.
        if(_lnkCollapseFields.Text is StringFormatValueWrapper) {
          var _lnkCollapseFields3 = new System.Collections.Generic.List<object>();
          var _lnkCollapseFields4 = _lnkCollapseFields.Text as StringFormatValueWrapper;
          // Each format value becomes an object with an empty Attribute and its Value, or an empty
          // string when the wrapper has no value; for example, values "A" and an unset one give
          // two entries, the second with an empty Value, in the order Values enumerates them.
          foreach(IValueWrapper<string> _lnkCollapseFields5 in _lnkCollapseFields4.Values) {
            _lnkCollapseFields3.Add(new { Attribute = string.Empty, Value = _lnkCollapseFields5.HasValue ? _lnkCollapseFields5.Value : string.Empty });
          }
          // JsonHelper serializes the list into the attribute; an empty Values list still writes
          // the attribute, holding an empty list.
          _lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lnkCollapseFields3);
        }
        // Two click triggers are added in order, each calling the client-side toggleVisibility
        // function with one literal selector: the quick-search row first, then the advanced-search
        // row.
        this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = "toggleVisibility", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")}}});
        this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = "toggleVisibility", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}}});

        // Called only after the triggers are attached, passing the action key and the link itself.
        GetServiceActionConfiguration(new string[]{"toggleadvancedsearch"}, _lnkCollapseFields);
        // Stored under the link's id so the view can look it up by that key.
        ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
      }
    }

    /// <summary>
    /// Built the same way as the collapse link, differing only in the text "(Advanced search)", the
    /// id and the AdvancedSearchText CSS class; it attaches the same two triggers on the same two
    /// rows and passes the same action key, so either link acts on both rows.
    /// </summary>
    public virtual void InitializeAdvancedSearchElement()
    {
      if (_lnkAdvancedSearch == null) {
        var _lnkAdvancedSearch2 = new StringValueWrapper("(Advanced search)");
        this._lnkAdvancedSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.lnkAdvancedSearch"){Controller=this, Id="lnkAdvancedSearch", CssClass="AdvancedSearchText", Text = _lnkAdvancedSearch2, HelpText = _lnkAdvancedSearch2, Title=_lnkAdvancedSearch2, OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{return false;})};
        if(_lnkAdvancedSearch.Text is StringFormatValueWrapper) {
          var _lnkAdvancedSearch3 = new System.Collections.Generic.List<object>();
          var _lnkAdvancedSearch4 = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
          foreach(IValueWrapper<string> _lnkAdvancedSearch5 in _lnkAdvancedSearch4.Values) {
            _lnkAdvancedSearch3.Add(new { Attribute = string.Empty, Value = _lnkAdvancedSearch5.HasValue ? _lnkAdvancedSearch5.Value : string.Empty });
          }
          _lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lnkAdvancedSearch3);
        }
        this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = "toggleVisibility", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")}}});
        this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = "toggleVisibility", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}}});

        GetServiceActionConfiguration(new string[]{"toggleadvancedsearch"}, _lnkAdvancedSearch);
        // Published under its own id, separate from the collapse link's entry.
        ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
      }
    }

    /// <summary>
    /// Builds the first separator row of the form table, parented to the form table field as it is
    /// at this moment; if that field is still null, the row keeps a null parent, because later
    /// calls never rebuild it.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null) {
        // The null is cast to string to select the constructor that takes a string.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string) null){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm};
        // The cell collection has to exist before the Add below.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

        // The row field is already assigned here, so the cell picks it up as its ParentElement;
        // the cell is then added as the row's only cell.
        InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
      }
    }

    /// <summary>
    /// Creates the single FormSeparator cell. If this runs on its own before the row exists, the
    /// cell takes a null parent and keeps it, since later calls skip creation.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null) {
        this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string) null){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", CssClass="FormSeparator", ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1};
      }
    }

    /// <summary>
    /// Builds the title row in the same order as the separator row: assign the field, create the
    /// cell collection, then build and add its one cell.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null) {
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string) null){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm};
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

        InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
      }
    }

    /// <summary>
    /// Creates the GridTitle cell and fills ChildElements with five spans; each span is built by
    /// its own method and added right after, so the order of these calls fixes their order in the
    /// collection.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null) {
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string) null){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass="GridTitle", ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow};
        // The collection is created before any child method runs, and each child takes this cell
        // as its ParentElement because the field is already set.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

        InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
        InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
        InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
        InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
        InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
      }
    }

    /// <summary>
    /// Creates the "SEARCH RESULTS (" span; its visibility is computed each time IsVisible is read,
    /// not once here.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null) {
        var _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle2 = new StringValueWrapper("SEARCH RESULTS (");
        // The delegate compares SearchExecuted's inner value with true through Object.Equals, so
        // the span is visible only for a value equal to true; false or null both give false.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle"){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(()=>{return Object.Equals(this.Model.SearchExecuted.Value.Value, true);}), ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle2, HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle2, Title=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle2};
        // This is the same optional data-sentencevalues step used for the links, applied to the
        // span's text.
        if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper) {
          var _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle3 = new System.Collections.Generic.List<object>();
          var _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle4 = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
          foreach(IValueWrapper<string> _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle5 in _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle4.Values) {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle3.Add(new { Attribute = string.Empty, Value = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle5.HasValue ? _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle5.Value : string.Empty });
          }
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle3);
        }
      }
    }

    /// <summary>
    /// Twin of the advanced-search title span with the text "SEARCH RESULTS FOR"; its IsVisible
    /// delegate tests the same SearchExecuted condition, so the two spans are shown or hidden
    /// together.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null) {
        var _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle2 = new StringValueWrapper("SEARCH RESULTS FOR");
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle"){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(()=>{return Object.Equals(this.Model.SearchExecuted.Value.Value, true);}), ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle2, HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle2, Title=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle2};
        if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper) {
          var _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle3 = new System.Collections.Generic.List<object>();
          var _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle4 = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
          foreach(IValueWrapper<string> _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle5 in _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle4.Values) {
            // Unset values become empty strings, so the serialized list holds exactly one entry
            // per format value.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle3.Add(new { Attribute = string.Empty, Value = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle5.HasValue ? _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle5.Value : string.Empty });
          }
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle3);
        }
      }
    }
  }
}
