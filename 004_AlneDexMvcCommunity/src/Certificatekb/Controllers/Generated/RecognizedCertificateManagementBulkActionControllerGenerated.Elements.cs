/*
 * Builds the view elements of a bulk-action management page lazily and caches each in its backing
 * field: two links that switch between the simple and advanced search panels, plus a separator row
 * and a title row inside the form table. Each Initialize method creates its element only while the
 * field is null and binds it to this controller and to its parent's field, so repeated calls
 * return the same instance. Parent initializers call their child's initializer first and then add
 * the child field to their Cells or ChildElements collection. Only the two links are published
 * through ViewData.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
  /// <summary>
  /// Generated controller. It contain all actions and generic behaviour that is business contex
  /// independetn; its generation follows from business context dependent context and can be regenerated;
  /// it should not be modified
  /// 
  /// Generic bulk update controller for management related tables.
  /// </summary>
  public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementBulkActionModel>
  {
    #region Elements

    #region Element initialization

    /// <summary>
    /// Initialize instance of _lnkCollapseFields
    /// </summary>
    public virtual void InitializeCollapseFieldsElement()
    {
      // All setup, including the OnClick.Add calls, sits inside this null check, so a second call
      // neither rebuilds the link nor attaches the click triggers twice.
      if (_lnkCollapseFields == null)
      {
        // One wrapper instance serves as HelpText, Title and Text, so the tooltip, title and
        // visible label always show the same string.
        StringValueWrapper textAndHint = new StringValueWrapper("(Back to simple search)");
        _lnkCollapseFields = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagementBulkAction.lnkCollapseFields")
        {
          Controller = this,
          Id = @"lnkCollapseFields",
          HelpText = textAndHint,
          Title = textAndHint,
          Text = textAndHint,
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
        };

        // Runs only when Text is a StringFormatValueWrapper. It turns each format value into a
        // {type, value} pair with an empty type, serializes the list as JSON and stores it in the
        // data-sentencevalues attribute.
        if (_lnkCollapseFields.Text is StringFormatValueWrapper)
        {
          var stringFormatValues = new List<object>();
          StringFormatValueWrapper text = _lnkCollapseFields.Text as StringFormatValueWrapper;
          // A value without HasValue becomes an empty string, so values "A" and one unset value
          // give [{type:"",value:"A"},{type:"",value:""}].
          foreach (IValueWrapper<string> iValue in text.Values)
            stringFormatValues.Add(new { type = string.Empty, value = iValue.HasValue ? iValue.Value : string.Empty });
          _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
        }

        // The first trigger calls toggleVisibility on the quick search row and the second on the
        // advanced search row. If the two rows start in opposite states, one click swaps which one
        // is shown.
        _lnkCollapseFields.OnClick.Add(
              new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
              {
                MethodName = @"toggleVisibility",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{
  // The literal argument is passed as written, here a selector for the quick search parameter
  // row's id.
  Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")
}
})
              }
        );
        _lnkCollapseFields.OnClick.Add(
              new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
              {
                MethodName = @"toggleVisibility",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{
  Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
}
})
              }
        );
        // Called after both triggers are attached, so the configuration registered under
        // toggleadvancedsearch receives the fully built link.
        GetServiceActionConfiguration(new string[] { @"toggleadvancedsearch" }, _lnkCollapseFields);
        // The ViewData key equals the link's Id. Because this runs only inside the null check, the
        // entry is written once per controller instance.
        ViewData["lnkCollapseFields"] = _lnkCollapseFields;
      }
    }
    /// <summary>
    /// Initialize instance of _lnkAdvancedSearch
    /// </summary>
    public virtual void InitializeAdvancedSearchElement()
    {
      if (_lnkAdvancedSearch == null)
      {
        // Built the same way as the collapse link, differing only in its text and CssClass. It
        // toggles the same two rows in the same order, so each link reverses what the other did.
        StringValueWrapper textAndHint = new StringValueWrapper("(Advanced search)");
        _lnkAdvancedSearch = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagementBulkAction.lnkAdvancedSearch")
        {
          Controller = this,
          Id = @"lnkAdvancedSearch",
          CssClass = "AdvancedSearchText",
          HelpText = textAndHint,
          Title = textAndHint,
          Text = textAndHint,
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
        };

        // Same conversion as for the collapse link. It fills data-sentencevalues only when the
        // text wraps format values.
        if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
        {
          var stringFormatValues = new List<object>();
          StringFormatValueWrapper text = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> iValue in text.Values)
            stringFormatValues.Add(new { type = string.Empty, value = iValue.HasValue ? iValue.Value : string.Empty });
          _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
        }

        // The same quick and advanced row pair as the collapse link, so both links keep the two
        // panels in opposite states.
        _lnkAdvancedSearch.OnClick.Add(
              new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
              {
                MethodName = @"toggleVisibility",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{
  Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")
}
})
              }
        );
        _lnkAdvancedSearch.OnClick.Add(
              new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
              {
                MethodName = @"toggleVisibility",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{
  Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
}
})
              }
        );
        // Shares the toggleadvancedsearch configuration key with the collapse link.
        GetServiceActionConfiguration(new string[] { @"toggleadvancedsearch" }, _lnkAdvancedSearch);
        // Stored under its Id so the view can find it by the same name.
        ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
      }
    }
    /// <summary>
    /// Initialize instance of _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
    {
      // Guarded so the separator row and its single cell are created and attached only once.
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
      {
        // ParentElement takes the current value of _tblMainTableTrRowMiddleTdCell1TblForm, so the
        // form element must be initialized first or the row keeps a null parent. Cells starts as
        // an empty collection so the Add below has a target.
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
          Cells = new MVCViewTableCellCollection()
        };
        // The child initializer runs before Add so the cell field is set when it is added to
        // Cells.
        InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
      }
    }
    /// <summary>
    /// Initialize instance of _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
    {
      // Guarded like its row, so a direct call after the row is built returns the cell that is
      // already attached.
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
      {
        // The cell gets no ChildElements collection, so it renders as an empty cell styled only by
        // FormSeparator.
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
          CssClass = "FormSeparator",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
        };
      }
    }
    /// <summary>
    /// Initialize instance of _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
    {
      // Guarded so the title row, its cell and the cell's spans are built once.
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
      {
        // Like the separator row, this row takes its parent from the form field as it stands at
        // this moment, and it gets an empty Cells collection.
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
          Cells = new MVCViewTableCellCollection()
        };
        // Builds the title cell, and with it all of its spans, before the cell is added to this
        // row.
        InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
      }
    }
    /// <summary>
    /// Initialize instance of _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
    {
      // Guarded so the five spans are added to ChildElements only once.
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
      {
        // ChildElements is created empty here so the Add calls below can fill it.
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
          CssClass = "GridTitle",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
          ChildElements = new MVCViewElementCollection<MVCViewElement>()
        };
        // The order of these init-and-add pairs fixes the order of the spans in the cell: advanced
        // title, quick title, filtering text, grid title, then end text.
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
    /// Initialize instance of _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
    {
      // Guarded so the span and its visibility delegate are created once.
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
      {
        // The label text is set here; whatever follows it comes from the other spans in the same
        // cell.
        StringValueWrapper textAndHint = new StringValueWrapper("SEARCH RESULTS (");
        // IsVisible is a delegate, so Model.SearchExecuted is read each time visibility is
        // checked, not at creation. object.Equals with true means false or null hides the span.
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan(@"Community.Certificatekb.RecognizedCertificateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
        {
          Controller = this,
          Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
          IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
          HelpText = textAndHint,
          Title = textAndHint,
          Text = textAndHint
        };

        // Text was set to a StringValueWrapper above, so data-sentencevalues is set only if that
        // wrapper is a StringFormatValueWrapper.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
        {
          var stringFormatValues = new List<object>();
          StringFormatValueWrapper text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> iValue in text.Values)
            stringFormatValues.Add(new { type = string.Empty, value = iValue.HasValue ? iValue.Value : string.Empty });
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
        }

      }
    }
    /// <summary>
    /// Initialize instance of _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
    {
      // Guarded like the advanced title span, so a repeated call keeps the existing span.
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
      {
        // Shares one wrapper for HelpText, Title and Text, like the other elements.
        StringValueWrapper textAndHint = new StringValueWrapper("SEARCH RESULTS FOR");
        // Uses the same visibility test as the advanced title span, so both spans appear or hide
        // together, depending only on SearchExecuted.
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan(@"Community.Certificatekb.RecognizedCertificateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
        {
          Controller = this,
          Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
          IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
          HelpText = textAndHint,
          Title = textAndHint,
          Text = textAndHint
        };

        // Same data-sentencevalues conversion as the other elements. With a plain text value it is
        // skipped.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
        {
          var stringFormatValues = new List<object>();
          StringFormatValueWrapper text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> iValue in text.Values)
            stringFormatValues.Add(new { type = string.Empty, value = iValue.HasValue ? iValue.Value : string.Empty });
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
        }

      }
    }
    #endregion
    #endregion
  }
}
