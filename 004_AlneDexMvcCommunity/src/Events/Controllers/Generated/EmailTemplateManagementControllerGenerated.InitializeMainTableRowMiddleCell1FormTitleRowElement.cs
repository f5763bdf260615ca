/*
 * Builds, on first use, two rows of the form table in the main table's middle cell: a title row
 * and a search-friendly-text row, as a tree of view elements kept in controller fields. Each
 * Initialize method creates its element only while its field is null. It sets Controller to this
 * and ParentElement to a parent field that is already assigned. It then calls its children's
 * initializers and adds the fields they fill to its Cells or ChildElements collection. The title
 * cell holds five spans. Four of them are shown only when Model.SearchExecuted holds true, and the
 * grid title's text comes from perspective placeholder lookups.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Contracts.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Helpers;
using System.Xml.Serialization;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcBase.Web;
using Newtonsoft.Json;

    public abstract partial class EmailTemplateManagementControllerGenerated: CommunityManagementControllerBase<EmailTemplateManagementModel>  {

      /// <summary>
      /// Creates the title row once; later calls keep the existing row and its cells. ParentElement
      /// is copied from _tblMainTableTrRowMiddleTdCell1TblForm at construction, so that field must
      /// be assigned before this runs or the row gets a null parent.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement() {
        // The cast to object makes this a reference comparison, so an overloaded == on the element
        // type is not used.
        if((object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null) {
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
            { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm}
          ;
          // The collection must exist before the cell is added two lines below.
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
          // The cell initializer runs first so that the next line adds the newly built cell rather
          // than the field's earlier null value.
          InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
        }
      }
      /// <summary>
      /// Builds the title cell with CssClass GridTitle and its five spans, in this order:
      /// advanced-search title, quick-search title, filtering-over label, grid title and closing
      /// parenthesis. Each span is built by its initializer just before being added, and the spans
      /// read this cell's field as their ParentElement.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element() {
        if((object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null) {
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass = "GridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow}
          ;
          // ChildElements must be created before the Add calls below.
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
          InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
          InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
          InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
          InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
          InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
        }
      }
      /// <summary>
      /// Builds the advanced-search title span, whose literal text opens a parenthesis that the
      /// GridTitleEnd span closes. The span constructor receives the element id prefixed with
      /// "Community.Events.EmailTemplateManagement.".
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement() {
        if((object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null) {
          // One wrapper instance is shared by HelpText, Title and Text, so all three report the
          // same literal.
          StringValueWrapper helpText = new StringValueWrapper("SEARCH RESULTS (");
          // IsVisible is a delegate, so Model.SearchExecuted is read whenever visibility is
          // evaluated, not when the span is built. Model and SearchExecuted.Value must be non-null
          // then, or the delegate throws. An inner value of null or false makes object.Equals
          // return false and hides the span.
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Events.EmailTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
            { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = helpText, Title = helpText, Text = helpText}
          ;
          // The data-sentencevalues attribute is written only when Text is a
          // StringFormatValueWrapper; otherwise the as-cast yields null, serializedMetaValues
          // stays null and no attribute is set.
          Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
          List<object> serializedMetaValues = null;
          // After the as-cast above, this is test is the same as a non-null check.
          if(stringFormatValueWrapper is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
            serializedMetaValues = new List<object>();
            foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormatValueWrapper.Values) {
              // Each format value becomes an entry with an empty MetaPropertyName. A value without
              // HasValue becomes an empty string, so values "x" and a missing one give two entries
              // with Value "x" and "".
              var metaType = new
              {
                MetaPropertyName = string.Empty,
                Value = item.HasValue ? item.Value : string.Empty
              }
              ;
              serializedMetaValues.Add(metaType);
            }
            // Stores the serialized list as an HTML attribute on the span.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedMetaValues);
          }
        }
      }
      /// <summary>
      /// Builds the quick-search title span the same way as the advanced-search span, with its own
      /// literal and key. It uses the same SearchExecuted visibility rule, so both titles are shown
      /// or hidden together.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement() {
        if((object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null) {
          // The same wrapper again serves as help text, tooltip and visible text.
          StringValueWrapper helpText = new StringValueWrapper("SEARCH RESULTS FOR");
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Events.EmailTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
            { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = helpText, Title = helpText, Text = helpText}
          ;
          // The attribute step below runs only if Text is a StringFormatValueWrapper.
          Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
          List<object> serializedMetaValues = null;
          if(stringFormatValueWrapper is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
            serializedMetaValues = new List<object>();
            // Missing values serialize as empty strings.
            foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormatValueWrapper.Values) {
              var metaType = new
              {
                MetaPropertyName = string.Empty,
                Value = item.HasValue ? item.Value : string.Empty
              }
              ;
              serializedMetaValues.Add(metaType);
            }
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedMetaValues);
          }
        }
      }
      /// <summary>
      /// Builds the "Filtering over: " label span with CssClass FilteringOver, shown under the same
      /// SearchExecuted condition as the two titles.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement() {
        if((object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null) {
          // The trailing space in the literal separates the label from the text that follows.
          StringValueWrapper helpText = new StringValueWrapper("Filtering over: ");
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Events.EmailTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
            { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", CssClass = "FilteringOver", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = helpText, Title = helpText, Text = helpText}
          ;
          // As in the other spans, the attribute is written only when Text is a
          // StringFormatValueWrapper.
          Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
          List<object> serializedMetaValues = null;
          if(stringFormatValueWrapper is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
            serializedMetaValues = new List<object>();
            // Each value becomes one entry with an empty MetaPropertyName.
            foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormatValueWrapper.Values) {
              var metaType = new
              {
                MetaPropertyName = string.Empty,
                Value = item.HasValue ? item.Value : string.Empty
              }
              ;
              serializedMetaValues.Add(metaType);
            }
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedMetaValues);
          }
        }
      }
      /// <summary>
      /// Builds the grid title span. Unlike its siblings, it sets no IsVisible here, passes no key
      /// to the constructor and has no data-sentencevalues step. Its help text, tooltip and text
      /// all come from the perspective placeholder named "GridTitle".
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement() {
        if((object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null) {
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"), Title = InitializePerspectivePlaceholderToolTip("GridTitle")}
          ;
          // The span itself is passed to the value lookup, so the span must be fully constructed
          // with its Id and parent before this call.
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
          InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
        }
      }
      /// <summary>
      /// Builds the closing ")" span, which is shown only when SearchExecuted is true, matching the
      /// spans that open the parenthesis.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement() {
        if((object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null) {
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1}
          ;
          // Text is assigned after construction instead of in the initializer, and no HelpText or
          // Title is set.
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(")");
          // The attribute is written only if the ")" wrapper is a StringFormatValueWrapper.
          Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
          List<object> serializedMetaValues = null;
          if(stringFormatValueWrapper is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
            serializedMetaValues = new List<object>();
            // Each value maps to an entry with an empty MetaPropertyName, and missing values
            // become "".
            foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormatValueWrapper.Values) {
              var metaType = new
              {
                MetaPropertyName = string.Empty,
                Value = item.HasValue ? item.Value : string.Empty
              }
              ;
              serializedMetaValues.Add(metaType);
            }
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedMetaValues);
          }
        }
      }
      /// <summary>
      /// Creates the search-friendly-text row once, as a sibling of the title row under the same
      /// form table. That table's field must already be set, because ParentElement copies it here.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement() {
        if((object)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null) {
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
            { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm}
          ;
          // Cells must exist before the single cell is added.
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
          // The cell initializer runs before Add so that the new cell, not null, is added.
          InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
        }
      }
      /// <summary>
      /// Builds the row's only cell, with CssClass SingleTD. Its one child is the table stored by
      /// InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement,
      /// which runs first and reads this cell's field as its parent.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element() {
        if((object)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null) {
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText}
          ;
          // The child collection must exist before the Add below.
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
          InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
        }
      }
    }
}
