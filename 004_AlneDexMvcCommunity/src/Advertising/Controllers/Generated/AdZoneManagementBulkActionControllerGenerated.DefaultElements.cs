/*
 * Builds, on demand, the default view elements of the ad zone bulk action screen: two links that
 * toggle the quick and advanced search parameter rows, and the separator and title rows of the
 * main form table with their cells and title spans. Each Initialize method creates its element
 * only while its backing field is null, so repeated calls keep the first instance and its
 * triggers. A parent calls its child's initializer before adding the child's field to its own
 * collection, which is how rows receive cells and the title cell receives spans. Only the two
 * links are also placed in ViewData; the rows, cells and spans are reached through the element
 * tree. Each child's ParentElement is read from the parent's field when the child is built.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
  /// <summary>
  /// Represents the base class for My one specific 'GenericTypeName' represented by type 'Community.Advertising.AdZoneManagement' Generic Controller.
  /// </summary>
  public abstract partial class AdZoneManagementBulkActionControllerGenerated : CommunityManagementControllerBase<Models.AdZoneManagementBulkActionModel>
  {
    #region Default Elements

    /// <summary>
    /// Method to Initialize Element _lnkCollapseFields of Controller Controller.<br />Control description: <strong>LnkCollapseFields</strong>
    /// </summary>
    public virtual void InitializeCollapseFieldsElement()
    {
      // The null guard makes this method idempotent: a second call leaves the existing link, its
      // click triggers and its ViewData entry untouched, so the triggers are never attached twice.
      if (_lnkCollapseFields == null)
      {
        // One wrapper instance serves as help text, title and text, so all three show the same
        // caption.
        StringValueWrapper _wrapper = new StringValueWrapper("(Back to simple search)");
        _lnkCollapseFields = new MVCViewLink("Community.Advertising.AdZoneManagementBulkAction.lnkCollapseFields")
        {
          Controller = this,
          Id = @"lnkCollapseFields",
          HelpText = _wrapper,
          Title = _wrapper,
          Text = _wrapper,
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
        };
        // Only a text wrapper that is a StringFormatValueWrapper gets a data-sentencevalues
        // attribute; for any other wrapper type the link renders without it.
        if (_lnkCollapseFields.Text is StringFormatValueWrapper)
        {
          // One entry per format value, with rs always empty and rp set to the value or to an
          // empty string when the value is unset; for example, values "A" and unset give
          // [{rs:"",rp:"A"},{rs:"",rp:""}].
          List<object> _pars = new List<object>();
          StringFormatValueWrapper _format = _lnkCollapseFields.Text as StringFormatValueWrapper;
          foreach (var _param in _format.Values)
          {
            _pars.Add(new
            {
              rs = string.Empty,
              rp = _param.HasValue ? _param.Value : string.Empty
            });
          }
          // The entries are serialized as JSON into a form fit for an HTML attribute, keyed by the
          // literal attribute name that client script reads.
          _lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_pars);
        }

        // Two toggleVisibility calls run on each click, one per selector; because both parameter
        // rows are inverted together, whichever row was shown becomes hidden and the other becomes
        // shown.
        _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
        {
          MethodName = @"toggleVisibility",
          Arguments = new MVCViewArgumentCollection()
          {
            new MVCViewArgument
            {
              Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
            }
          }
        });
        _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
        {
          MethodName = @"toggleVisibility",
          Arguments = new MVCViewArgumentCollection()
          {
            new MVCViewArgument
            {
              Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
            }
          }
        });
        // Runs after the triggers are in place, passing the link together with the single action
        // key TOGGLEADVANCEDSEARCH.
        GetServiceActionConfiguration(new List<string> { "TOGGLEADVANCEDSEARCH" }, _lnkCollapseFields);
        // The ViewData key equals the element Id, which the view uses to find and render the link.
        ViewData["lnkCollapseFields"] = _lnkCollapseFields;
      }
    }

    /// <summary>
    /// Method to Initialize Element _lnkAdvancedSearch of Controller Controller.<br />Control description: <strong>LnkAdvancedSearch</strong>
    /// </summary>
    public virtual void InitializeAdvancedSearchElement()
    {
      // Same guard as the collapse link; repeat calls change nothing.
      if (_lnkAdvancedSearch == null)
      {
        StringValueWrapper _wrapper = new StringValueWrapper("(Advanced search)");
        // Differs from the collapse link only in caption and CssClass; its click triggers and
        // action key match, so either link flips the same two rows.
        _lnkAdvancedSearch = new MVCViewLink("Community.Advertising.AdZoneManagementBulkAction.lnkAdvancedSearch")
        {
          Controller = this,
          Id = @"lnkAdvancedSearch",
          CssClass = "AdvancedSearchText",
          HelpText = _wrapper,
          Title = _wrapper,
          Text = _wrapper,
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
        };
        // As with the collapse link, the attribute is written only for a format wrapper.
        if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
        {
          List<object> _pars = new List<object>();
          StringFormatValueWrapper _format = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
          foreach (var _param in _format.Values)
          {
            _pars.Add(new
            {
              rs = string.Empty,
              rp = _param.HasValue ? _param.Value : string.Empty
            });
          }
          _lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_pars);
        }

        // Toggles the same two selectors in the same order as the collapse link.
        _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
        {
          MethodName = @"toggleVisibility",
          Arguments = new MVCViewArgumentCollection()
          {
            new MVCViewArgument
            {
              Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
            }
          }
        });
        _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
        {
          MethodName = @"toggleVisibility",
          Arguments = new MVCViewArgumentCollection()
          {
            new MVCViewArgument
            {
              Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
            }
          }
        });
        // Uses the same action key as the collapse link, so both links are configured for one
        // action.
        GetServiceActionConfiguration(new List<string> { "TOGGLEADVANCEDSEARCH" }, _lnkAdvancedSearch);
        ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
      }
    }

    /// <summary>
    /// Method to Initialize Element _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 of Controller Community.Advertising.AdZoneManagementBulkAction.MainTable.TrRowMiddle.TdCell1.TblForm.<br />Control description: <strong>TrFormSeparator1</strong>
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
    {
      // Guarded so the row and its cell collection are built once; a second call does not add the
      // cell again.
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
      {
        // The parent is whatever the form table field holds right now; if that field is still
        // null, the row keeps a null parent because the reference is captured at this point.
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
        };

        // Initialize element '_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells'.
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();

        // The cell's initializer must run before the Add, otherwise its field would still be null
        // when added to the row.
        InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);



      }
    }

    /// <summary>
    /// Method to Initialize Element _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 of Controller Community.Advertising.AdZoneManagementBulkAction.MainTable.TrRowMiddle.TdCell1.TblForm.TrFormSeparator1.<br />Control description: <strong>TdCell1</strong>
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
    {
      // Called from the separator row's initializer; calling it directly first just means the row
      // later reuses this cell.
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
      {
        // A leaf cell with no child elements; its appearance comes only from the FormSeparator
        // class.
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
    /// Method to Initialize Element _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow of Controller Community.Advertising.AdZoneManagementBulkAction.MainTable.TrRowMiddle.TdCell1.TblForm.<br />Control description: <strong>TrTitleRow</strong>
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
    {
      // Same single-build pattern as the separator row, with the title cell as its only cell.
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
      {
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
        };

        // Initialize element '_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells'.
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();

        // Builds the title cell, and through it all five title spans, before the cell is added.
        InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);



      }
    }

    /// <summary>
    /// Method to Initialize Element _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 of Controller Community.Advertising.AdZoneManagementBulkAction.MainTable.TrRowMiddle.TdCell1.TblForm.TrTitleRow.<br />Control description: <strong>TdCell1</strong>
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
    {
      // The guard stops the five spans from being added to the child collection a second time.
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
      {
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
          CssClass = "GridTitle",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
        };
        // The collection must exist before the Adds below; their order fixes the spans' order
        // inside the cell: advanced title, quick title, filtering-over, grid title, grid title
        // end.
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Each initializer fills its span field just before that field is added, keeping the
        // call-then-add pairing for every span.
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
    /// Method to Initialize Element _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle of Controller Community.Advertising.AdZoneManagementBulkAction.MainTable.TrRowMiddle.TdCell1.TblForm.TrTitleRow.TdCell1.<br />Control description: <strong>SpnAdvancedSearchTitle</strong>
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
    {
      // Built once; the visibility delegate is stored, not evaluated, so Model need not be ready
      // here.
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
      {
        // The caption ends with an open parenthesis; it is a literal, not a format string.
        StringValueWrapper _wrapper = new StringValueWrapper("SEARCH RESULTS (");
        // IsVisible is evaluated each time it is read and shows the span only when the inner value
        // of SearchExecuted is true; both Value steps are dereferenced at that time, so the model
        // must carry a SearchExecuted value whenever visibility is checked.
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan(@"Community.Advertising.AdZoneManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
        {
          Controller = this,
          Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
          IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model.SearchExecuted.Value.Value == true); }),
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
          HelpText = _wrapper,
          Title = _wrapper,
          Text = _wrapper
        };
        // Written only for a format wrapper; spans are not placed in ViewData and are reached only
        // through the title cell.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
        {
          // Builds the same rs and rp entries as the links do, one per format value.
          List<object> _pars = new List<object>();
          StringFormatValueWrapper _format = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
          foreach (var _param in _format.Values)
          {
            _pars.Add(new
            {
              rs = string.Empty,
              rp = _param.HasValue ? _param.Value : string.Empty
            });
          }
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_pars);
        }
      }
    }

    /// <summary>
    /// Method to Initialize Element _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle of Controller Community.Advertising.AdZoneManagementBulkAction.MainTable.TrRowMiddle.TdCell1.TblForm.TrTitleRow.TdCell1.<br />Control description: <strong>SpnQuickSearchTitle</strong>
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
    {
      // Same single-build pattern as the advanced search title span.
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
      {
        // Plain literal caption shared by help text, title and text.
        StringValueWrapper _wrapper = new StringValueWrapper("SEARCH RESULTS FOR");
        // Uses the same visibility condition as the advanced title span, so after a search both
        // spans are visible at once.
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan(@"Community.Advertising.AdZoneManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
        {
          Controller = this,
          Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
          IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model.SearchExecuted.Value.Value == true); }),
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
          HelpText = _wrapper,
          Title = _wrapper,
          Text = _wrapper
        };
        // The attribute is written only for a format wrapper; otherwise the span keeps just its
        // plain caption.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
        {
          List<object> _pars = new List<object>();
          StringFormatValueWrapper _format = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
          foreach (var _param in _format.Values)
          {
            _pars.Add(new
            {
              rs = string.Empty,
              rp = _param.HasValue ? _param.Value : string.Empty
            });
          }
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_pars);
        }
      }
    }
    #endregion
  }
}
