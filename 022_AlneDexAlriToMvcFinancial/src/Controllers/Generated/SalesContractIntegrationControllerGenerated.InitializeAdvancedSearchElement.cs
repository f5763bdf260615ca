/*
 * Lazily builds pieces of a search page's view tree: the link that switches between quick and
 * advanced search, a separator row, and a title row whose cell holds result-heading spans. Each
 * method creates its element only while the backing field is still null, so repeated calls are
 * harmless and keep the first instance. Row methods create the row first and then call the cell
 * method, because the cell takes the row field as its ParentElement and the row adds the cell
 * field right after that call. The title spans decide visibility from Model when the view
 * evaluates them, not when they are built.
 */
using AlneDex.AlriTo.Services.Contracts.DataContracts;
using AlneDex.AlriTo.Services.Contracts.DataContracts.Base.Translations;
using AlneDex.AlriTo.Services.Contracts.DataContracts.Financial;
using AlneDex.AlriTo.Services.Contracts.ServiceContracts;
using AlneDex.AlriTo.Services.Contracts.ServiceContracts.Base.Translations;
using AlneDex.AlriTo.Services.Contracts.ServiceContracts.Financial;
using AlneDex.AlriTo.Mvc.Financial.Models;
using AlneDex.AlriTo.Mvc.Resources;
using AlneDex.AlriTo.Mvc.Controllers;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.ServiceContracts;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.Services.Marketplace.Contracts.ServiceContracts;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers.Media;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DragDrop;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers.ViewElementHelpers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.Translations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Actions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ActionInterception;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ContextMenu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Editables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers.DragDrop;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers.JsonSerialization;
using Fenlalio.CommonLibrary.Services.Contracts.EventMessaging;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts.Authorization;
using Fenlalio.CommonLibrary.Services.Contracts.Confidentiality;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.ServiceContracts;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using Fenlalio.Translator.Services.Contracts.ServiceContracts;
using Fenlalio.Translator.Mvc.ExtensionMethods.Translations;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq.Expressions;



namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    public abstract partial class SalesContractIntegrationControllerGenerated: AlriToManagementControllerBase<SalesContractIntegrationModel>
    {
        /// <summary>
        /// Creates the link, wires its click behaviour, applies the service action configuration,
        /// and publishes it to the view, all in one pass guarded by the null check.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // Later calls return without touching the field, so a link built earlier (including
            // its triggers) is never rebuilt or given duplicate click handlers.
            if (_lnkAdvancedSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same localized resource message.
                var lnkAdvancedSearchText = new StringValueWrapper(MessageResource.AdvancedSearchMessage);
                // OpenInNewWindow is a delegate wrapper that returns false on every evaluation, so
                // the link always opens in the current window.
                _lnkAdvancedSearch = new MVCViewLink("AlriTo.Financial.SalesContractIntegration.lnkAdvancedSearch")
                                         {
                                             Controller = this,
                                             Id = "lnkAdvancedSearch",
                                             CssClass = "AdvancedSearchText",
                                             HelpText = lnkAdvancedSearchText,
                                             Title = lnkAdvancedSearchText,
                                             Text = lnkAdvancedSearchText,
                                             OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                                         };
                // The sentence-values attribute is written only when Text holds a format wrapper;
                // with a plain string wrapper the link carries no data-sentencevalues attribute.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var textAttributeValue = new List<object>();
                    // Each format value becomes one entry, in order. For example, values "3" and a
                    // missing value produce [{text:"3"},{text:""}].
                    foreach (var sv in ((StringFormatValueWrapper)_lnkAdvancedSearch.Text).Values)
                    {
                        // A value with no content is written as an empty string rather than
                        // dropped, so entry positions still line up with the format placeholders.
                        textAttributeValue.Add(new {text = sv.HasValue ? sv.Value : string.Empty});
                    }
                    // The list is serialized in a form fit for an HTML attribute value. This uses
                    // Add, unlike the spans below, which assign through the indexer.
                    _lnkAdvancedSearch.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(textAttributeValue));
                }
                // The first click trigger calls the client-side toggleVisibility method on the
                // quick-search parameter row.
                _lnkAdvancedSearch.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                        {
                            MethodName = "toggleVisibility",
                            Arguments = new MVCViewArgumentCollection
                                            {
                                                new MVCViewArgument
                                                    {
                                                        // The selector is passed as a literal argument
                                                        // value, so the script receives the string
                                                        // "#trQuickSearchParams" as written.
                                                        Value =
                                                            new MVCViewLiteralArgumentValue(@"#trQuickSearchParams")
                                                    }
                                            }
                        });
                // A second trigger toggles the advanced-search row on the same click. If exactly
                // one of the two rows starts out visible, each click swaps which one shows.
                _lnkAdvancedSearch.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                        {
                            MethodName = "toggleVisibility",
                            Arguments = new MVCViewArgumentCollection
                                            {
                                                new MVCViewArgument
                                                    {
                                                        // Selector for the advanced-search parameter row. It
                                                        // must match the id of that row in the rendered page
                                                        // for the toggle to find it.
                                                        Value =
                                                            new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams"
                                                                                            )
                                                    }
                                            }
                        });

                // Passes the action key "toggleadvancedsearch" together with the finished link,
                // after both triggers are attached.
                GetServiceActionConfiguration(new string[]{"toggleadvancedsearch"}, _lnkAdvancedSearch);

                // The link is stored in ViewData under "lnkAdvancedSearch" so the view can look it
                // up by that key. The store happens only on the call that creates the link.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Builds the separator row inside the form table and gives it a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // Skips the whole build if the row already exists, so its cell collection is not
            // replaced or filled twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // ParentElement is read from the form table field at this moment; if that field is
                // still null here, the row gets a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow()
                                                                             {
                                                                                 Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                                                                             };
                // The cell collection must exist before the Add below, or the Add would have
                // nothing to add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells =
                        new MVCViewTableCellCollection();
                // The child must be initialized first: its field is null until this call, and the
                // cell takes this row as its parent.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // Adds the field's current instance, which is the one created or kept by the call
                // just above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Creates the separator row's only cell. It has no child elements; its appearance comes
        /// from the FormSeparator CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // If this method is called before the separator row exists, ParentElement is null,
                // so the row method is the expected caller.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell()
                                                                                    {
                                                                                        Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", CssClass = @"FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                                                                                    };

            }
        }

        /// <summary>
        /// Builds the title row of the form table, following the same create-row-then-cell order as
        /// the separator row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow()
                                                                       {
                                                                           Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                                                                       };
                // A fresh, empty collection is set only when the row is first created.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells =
                        new MVCViewTableCellCollection();
                // Initializes the title cell before adding it, because the cell field is null
                // until then and the cell refers back to this row.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the title cell and fills it with five child spans, added in the order they should
        /// appear.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
                                                                              {
                                                                                  Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass = @"GridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                                                                              };
                // ChildElements is created empty here so each Add below appends to it, one child
                // at a time.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements =
                        new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized right before it is added, so the field holds a live
                // element at the moment of the Add.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                // The quick-search heading goes second, after the advanced-search heading.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                // The filtering-over label goes third, before the grid title parts.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                // The grid title span follows the three search-related spans.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                // The closing grid title span is added last, so it is the final child of the cell.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }

        /// <summary>
        /// Creates the heading shown over results of an advanced search. Its text ends in an open
        /// parenthesis.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // The guard keeps any span built earlier, including attributes set on it afterwards.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // A literal string with no resource lookup; the same wrapper is shared by
                // HelpText, Title and Text.
                var spnAdvancedSearchTitleText = new StringValueWrapper(@"SEARCH RESULTS (");
                // IsVisible wraps a lambda, so Model.SearchExecuted is read each time visibility
                // is evaluated. The span shows only when that value equals true.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                                                                                                    {
                                                                                                        Controller = this,
                                                                                                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                                                                                                        IsVisible =
                                                                                                            new DelegateValueWrapper<bool?
                                                                                                            >(
                                                                                                            () =>
                                                                                                            Equals(
                                                                                                                Model.SearchExecuted
                                                                                                                .Value.Value,
                                                                                                                true)),
                                                                                                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = spnAdvancedSearchTitleText, Title=spnAdvancedSearchTitleText, Text=spnAdvancedSearchTitleText
                                                                                                    };
                // As with the link, data-sentencevalues is set only when Text holds a format
                // wrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    var textAttributeValue = new List<object>();
                    // One entry per format value, in order. Values "5" and a missing value give
                    // [{key:"",text:"5"},{key:"",text:""}].
                    foreach (var sv in ((StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text).Values)
                    {
                        // Unlike the link's entries, each entry here also carries an empty key
                        // next to its text.
                        textAttributeValue.Add(new {key = string.Empty, text = sv.HasValue ? sv.Value : string.Empty});
                    }
                    // Indexer assignment sets the attribute's value instead of calling Add.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textAttributeValue);
                }
            }
        }

        /// <summary>
        /// Creates the quick-search results heading. It is built the same way as the
        /// advanced-search heading, but with different text.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // Literal heading text shared by HelpText, Title and Text.
                var spnQuickSearchTitleText = new StringValueWrapper(@"SEARCH RESULTS FOR");
                // Visibility uses the same condition as the advanced-search heading:
                // Model.SearchExecuted must equal true when the wrapper is evaluated.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                                                                                                  {
                                                                                                      Controller = this,
                                                                                                      Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                                                                                                      IsVisible =
                                                                                                          new DelegateValueWrapper
                                                                                                          <bool?>(() =>
                                                                                                                  Equals(
                                                                                                                      Model.
                                                                                                                        SearchExecuted
                                                                                                                        .
                                                                                                                        Value.Value,
                                                                                                                      true)),
                                                                                                      ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = spnQuickSearchTitleText, Title = spnQuickSearchTitleText, Text = spnQuickSearchTitleText
                                                                                                  };
                // No attribute is added when Text is a plain string wrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var textAttributeValue = new List<object>();
                    // Each format value becomes one entry, keeping its position.
                    foreach (var sv in ((StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text).Values)
                    {
                        // Missing values become empty strings, and each entry has an empty key.
                        textAttributeValue.Add(new {key = string.Empty, text = sv.HasValue ? sv.Value : string.Empty});
                    }
                    // Assigning through the indexer sets data-sentencevalues to the serialized
                    // list.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textAttributeValue);
                }
            }
        }

        /// <summary>
        /// Creates the "Filtering over" label. It is the only span in this set that also has a CSS
        /// class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // The literal ends with a trailing space, so text rendered right after it does not
                // run into the label.
                var spnFilteringOverText = new StringValueWrapper(@"Filtering over: ");
                // Styled through the FilteringOver class, and shown only when Model.SearchExecuted
                // equals true at evaluation time.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                                                                                              {
                                                                                                  Controller = this,
                                                                                                  Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                                                                                                  CssClass = @"FilteringOver",
                                                                                                  IsVisible =
                                                                                                      new DelegateValueWrapper
                                                                                                      <bool?>(() =>
                                                                                                              Equals(
                                                                                                                  Model.
                                                                                                                    SearchExecuted
                                                                                                                    .Value.Value,
                                                                                                                  true)),
                                                                                                  ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = spnFilteringOverText, Title = spnFilteringOverText, Text = spnFilteringOverText
                                                                                              };
                // The sentence-values attribute is written only for a format wrapper, as with the
                // two headings above.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    var textAttributeValue = new List<object>();
                    // Entries follow the order of the format values.
                    foreach (var sv in ((StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text).Values)
                    {
                        // Each entry has an empty key, and any missing value is written as an
                        // empty string.
                        textAttributeValue.Add(new {key = string.Empty, text = sv.HasValue ? sv.Value : string.Empty});
                    }
                    // Sets data-sentencevalues to the serialized entries through the indexer.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textAttributeValue);
                }
            }
        }
    }
}
