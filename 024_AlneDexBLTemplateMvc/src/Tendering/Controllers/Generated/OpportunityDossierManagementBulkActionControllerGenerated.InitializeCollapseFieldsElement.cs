/*
 * Builds, on demand, the view elements of a bulk-action search page: two links that switch between
 * the quick and advanced search rows, a separator row and a title row in the form table, and two
 * title spans in that row. Each Initialize method creates its element only while the backing field
 * is null, so repeated calls reuse the same object. Row methods build the row first and then call
 * the cell method, and the title cell method calls the span methods, so parents exist before
 * children read them as ParentElement. The two links are also placed in ViewData, while the rows,
 * cells and spans are reached through their parents' collections.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Models = AlneDex.BLTemplate.Mvc.Tendering.Models;
    /// <remarks>
    /// NOTE: Do not change this file. It is GENERATED.. Any changes would be overwritten !!!
    /// If you want to change anything, use the manually supported partial class
    /// </remarks>
    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<Models.OpportunityDossierManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes lnkCollapseFields.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // The null check makes the method idempotent: a second call keeps the existing link,
            // its triggers and its ViewData entry instead of building a duplicate.
            if (_lnkCollapseFields == null)
            {
                // One wrapper is assigned to HelpText, Title and Text, so the tooltip, the title
                // and the visible text all show the same string.
                var lnkCollapseFieldsHelpTextText = new StringValueWrapper("(Back to simple search)");
                // The constructor argument is a dotted name that differs from Id; Id is the short
                // value that client-side code and ViewData use.
                _lnkCollapseFields = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = lnkCollapseFieldsHelpTextText,
                    Title = lnkCollapseFieldsHelpTextText,
                    Text = lnkCollapseFieldsHelpTextText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // This runs only when Text is a StringFormatValueWrapper; otherwise the link gets
                // no data-sentencevalues attribute at all.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var sentences = new System.Collections.Generic.List<object>();
                    var parsedText = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in parsedText.Values)
                    {
                        // Each entry in Values becomes one object with an empty Key and a Prefix;
                        // an entry without a value gives an empty Prefix rather than null. For
                        // example, entries "A" and one with no value give two objects whose Prefix
                        // is "A" and "".
                        sentences.Add(new{
                                  Key = string.Empty,
                                  Prefix = value.HasValue ? value.Value : string.Empty
                              });
                    }

                    // The list is serialized with the HTML-attribute helper so the JSON can sit
                    // inside the element's attribute markup.
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
                }

                // Two toggleVisibility calls are added, one for the quick search row and one for
                // the advanced search row, so a single click flips both rows. If only one row
                // started out visible, the click swaps which one is shown.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                    {
                    Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                }}),
                });

                // This second trigger is added after the quick search one, so the two calls run in
                // that order on click.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                    {
                    Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                }}),
                });

                // The "toggleadvancedsearch" action name is passed with the link, which ties this
                // link to that service action's configuration.
                this.GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkCollapseFields);
                // The key matches the link's Id, so a view can fetch the element by that name.
                ViewData[@"lnkCollapseFields"] = _lnkCollapseFields;
            }
        }

        /// <summary>
        /// Initializes lnkAdvancedSearch.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // The same null guard applies: only the first call builds the link.
            if (_lnkAdvancedSearch == null)
            {
                // The only differences from the collapse link are this text and the
                // AdvancedSearchText CSS class.
                var lnkAdvancedSearchHelpTextText = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = lnkAdvancedSearchHelpTextText,
                    Title = lnkAdvancedSearchHelpTextText,
                    Text = lnkAdvancedSearchHelpTextText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // Same sentence-values step as on the collapse link; the attribute is written only
                // when Text is a StringFormatValueWrapper.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var sentences = new System.Collections.Generic.List<object>();
                    var parsedText = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in parsedText.Values)
                    {
                        sentences.Add(new{
                                  Key = string.Empty,
                                  Prefix = value.HasValue ? value.Value : string.Empty
                              });
                    }

                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
                }

                // These are the same two toggleVisibility calls as on the collapse link, in the
                // same order. Clicking either link therefore flips the same pair of rows.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                    {
                    Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                }}),
                });

                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                    {
                    Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                }}),
                });

                // Both links pass the same action name, so they share one service action
                // configuration key.
                this.GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
                // Stored under its own Id, next to the collapse link's entry.
                ViewData[@"lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Initializes tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // The row is created at most once, and its ParentElement is read from
            // _tblMainTableTrRowMiddleTdCell1TblForm at that moment. If the form table has not
            // been initialized yet, the row keeps a null parent.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };

                // A new Cells collection is set before the cell is added, so the row holds exactly
                // this one cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned here, so the cell can take it as
                // ParentElement. If the cell had been built earlier by a direct call, its parent
                // stays whatever the row field held then.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Initializes tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // Skipped when the cell already exists, so calling it again does not change its parent
            // or CSS class.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // The FormSeparator class is what sets this cell apart from the title cell below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                };
            }
        }

        /// <summary>
        /// Initializes tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // Same pattern as the separator row: it is built once, and the form table must exist
            // first for ParentElement to be set.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };

                // The collection is replaced before the title cell is added, so the row ends up
                // with one cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // This runs after the row field is set, so the title cell can see its parent.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // Built only once; the title row must already be assigned for ParentElement to be
            // non-null.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                };

                // The child collection must exist before the span methods run, because each span
                // is added right after its method returns.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Spans are created and added in this fixed sequence, which sets their order
                // inside the GridTitle cell. Each one is created after the cell field is assigned,
                // so it can use the cell as ParentElement.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                // The quick search title comes second, right after the advanced search title, in
                // the cell's child list.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                // Each remaining child follows the same two steps: initialize the field, then add
                // it to the cell's children.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }

        /// <summary>
        /// Initializes tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // Built once and added to the title cell by its caller rather than to ViewData.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // Unlike the links, this text is a fixed title string, and it is shared by
                // HelpText, Title and Text.
                var tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleHelpTextText = new StringValueWrapper("SEARCH RESULTS (");
                // IsVisible holds a lambda that captures this, so Model is read each time the
                // delegate runs rather than only once here. Equals(…, true) is true only for a
                // value equal to true, so false or null hides the span.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleHelpTextText,
                    Title = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleHelpTextText,
                    Text = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleHelpTextText,
                    IsVisible =  new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
                };

                // The same sentence-values step as on the links; no attribute is written unless
                // Text is a StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    var sentences = new System.Collections.Generic.List<object>();
                    var parsedText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in parsedText.Values)
                    {
                        sentences.Add(new{
                                  Key = string.Empty,
                                  Prefix = value.HasValue ? value.Value : string.Empty
                              });
                    }

                    // The attribute holds one object per Values entry, each with an empty Key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
                }
            }
        }

        /// <summary>
        /// Initializes tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // Same lazy, once-only construction as the advanced search title span.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // This span differs from the advanced search title only in this text and its Id.
                // Both have the same visibility rule, so they are shown or hidden together.
                var tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleHelpTextText = new StringValueWrapper("SEARCH RESULTS FOR");
                // The parent is the GridTitle cell, which is assigned before this method is called
                // from the cell initializer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleHelpTextText,
                    Title = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleHelpTextText,
                    Text = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleHelpTextText,
                    IsVisible =  new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
                };

                // The attribute is written only when Text is a StringFormatValueWrapper; otherwise
                // the span renders without it.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var sentences = new System.Collections.Generic.List<object>();
                    var parsedText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in parsedText.Values)
                    {
                        sentences.Add(new{
                                  Key = string.Empty,
                                  Prefix = value.HasValue ? value.Value : string.Empty
                              });
                    }

                    // Entries without a value serialize with an empty Prefix, so the attribute
                    // never carries a null Prefix.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
                }
            }
        }
    }
}
