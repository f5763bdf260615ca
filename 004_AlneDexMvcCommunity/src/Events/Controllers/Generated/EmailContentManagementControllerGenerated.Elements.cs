/*
 * Builds the view elements for the email content management page: a link that toggles advanced
 * search, and a form table whose separator row and title row hold search-result captions. Each
 * Initialize method checks its backing field, builds the element only when the field is null, and
 * stores it there, so later calls reuse the same instance. Container methods create their Cells or
 * ChildElements collection, call each child initializer, then add the child's field, so a child
 * always exists before it is added. Text elements whose Text is a StringFormatValueWrapper also
 * get a JSON "data-sentencevalues" attribute listing their format values.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
using AlneDex.Common.Helpers;
using AlneDex.Common.Services.Contracts;
using AlneDex.Mvc.Community.Events;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events.ViewModels;
using AlneDex.Mvc.Community.Events.Controllers;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// Controller-ul generat automat, aferent view-ului si modelului view-ului MVC serie: "EmailContentManagement"
    /// NU MODIFICATI - FISIER GENERAT.
    /// </summary>
    public abstract partial class EmailContentManagementControllerGenerated: CommunityManagementControllerBase<EmailContentManagementModel>
    {
        #region Elements

        #region FormElements

        /// <summary>
        /// Creates the advanced-search link once, attaches two client-side click triggers, applies
        /// the "toggleadvancedsearch" action configuration, and publishes the link in ViewData so
        /// the view can render it.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // Because of this guard, a second call does nothing, so click triggers are never
            // attached twice and ViewData is written only when the link is first built.
            if (this._lnkAdvancedSearch == null)
            {
                // One wrapper instance serves as help text, tooltip and visible text, so all three
                // show the same caption.
                StringValueWrapper strHelpTextHtml = new StringValueWrapper("(Advanced search)");
                // OpenInNewWindow is a delegate that always returns false, so the link opens in
                // the same window; the value is read when the delegate is invoked, not here.
                this._lnkAdvancedSearch = new MVCViewLink("Community.Events.EmailContentManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
	                CssClass = "AdvancedSearchText",
                    HelpText = strHelpTextHtml,
                    Title = strHelpTextHtml,
                    Text = strHelpTextHtml,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // This block runs only when Text is a StringFormatValueWrapper; with a plain
                // caption it is skipped and no data-sentencevalues attribute is written.
                if (this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    // Holds one anonymous entry per format value, in the same order as
                    // sformatval.Values.
                    var sentenceTranslations = new System.Collections.Generic.List<object>();
                    var sformatval = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (var valw in sformatval.Values)
                    {
                        // A missing value becomes an empty string, so the list keeps one entry per
                        // position; for example, values "3" and a missing one give two entries
                        // whose Value is "3" and "".
                        var value = valw.HasValue ? valw.Value : String.Empty;
                        sentenceTranslations.Add(new
                        {
                            CompName = String.Empty,
                            Value = value
                        });
                    }
                    // The entries are serialized through the helper meant for HTML attributes, so
                    // the JSON can sit inside the element's data-sentencevalues attribute.
                    this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceTranslations);
                }
                // The first trigger passes the literal selector "#trQuickSearchParams" to the
                // client-side toggleVisibility method.
                this._lnkAdvancedSearch.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection(new[] {
                            new MVCViewArgument() {
                                Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                            }
                        })
                    });
                // The second trigger fires on the same click after the first and passes
                // "#trAdvancedSearchParams", so one click acts on both parameter rows.
                this._lnkAdvancedSearch.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection(new[] {
                            new MVCViewArgument() {
                                Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                            }
                        })
                    });
                // Both triggers are attached before this call, so the base helper receives the
                // finished link together with the "toggleadvancedsearch" key.
                GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, this._lnkAdvancedSearch);
                // Stored under the same key as the element Id so the view can look the link up by
                // name.
                this.ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }
        /// <summary>
        /// Builds the separator row of the form table with a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // ParentElement reads the form table field at construction time, so that field must
            // already be set or the row keeps a null parent.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection is created before any Add call, since the row starts without one.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // Runs the cell initializer first so the field added on the next line holds the
                // new cell.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        /// <summary>
        /// Builds the separator cell with class FormSeparator and no children.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // If this runs before the row initializer, the cell's ParentElement is null, because
            // the row field is read only once, here.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };
            }
        }
        /// <summary>
        /// Builds the title row of the form table and fills it with its single title cell,
        /// following the same order as the separator row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                // Cells must exist before the child initializer result is added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // The cell must be initialized before the Add below, so the row holds the real
                // cell.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        /// <summary>
        /// Builds the title cell with class GridTitle and adds its five spans in a fixed order:
        /// advanced-search title, quick-search title, filtering caption, grid title and grid-title
        /// end.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };
                // Created empty before the spans are added, since the cell starts without a child
                // collection.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer runs right before its Add, and the order of these Add calls
                // sets the order of the spans in ChildElements.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                // The grid-title end span is added last, after the placeholder-driven grid title.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
        /// <summary>
        /// Builds the "SEARCH RESULTS (" caption span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                StringValueWrapper strHelpTextHtml = new StringValueWrapper("SEARCH RESULTS (");
                // IsVisible is a delegate evaluated when read, not here, so Model and
                // SearchExecuted.Value must be non-null by then; the span shows only when that
                // value equals true.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Events.EmailContentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SearchExecuted.Value.Value == true),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = strHelpTextHtml,
                    Title = strHelpTextHtml,
                    Text = strHelpTextHtml,
                };
                // As with the link, the data-sentencevalues attribute is written only when Text is
                // a StringFormatValueWrapper.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    var sentenceTranslations = new System.Collections.Generic.List<object>();
                    var sformatval = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var valw in sformatval.Values)
                    {
                        // An absent value becomes an empty string so every format position still
                        // gets one entry.
                        var value = valw.HasValue ? valw.Value : String.Empty;
                        sentenceTranslations.Add(new
                        {
                            CompName = String.Empty,
                            Value = value
                        });
                    }
                    // Stored on the span's Attributes under the same data-sentencevalues key the
                    // link uses.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceTranslations);
                }
            }
        }
        /// <summary>
        /// Builds the "SEARCH RESULTS FOR" caption span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                StringValueWrapper strHelpTextHtml = new StringValueWrapper("SEARCH RESULTS FOR");
                // The visibility condition is the same as for the advanced-search caption, so both
                // captions are shown or hidden together when evaluated against the same model.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Events.EmailContentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SearchExecuted.Value.Value == true),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = strHelpTextHtml,
                    Title = strHelpTextHtml,
                    Text = strHelpTextHtml,
                };
                // The attribute block follows the same rule: it runs only for a
                // StringFormatValueWrapper text.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var sentenceTranslations = new System.Collections.Generic.List<object>();
                    var sformatval = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var valw in sformatval.Values)
                    {
                        // A missing value becomes an empty string, keeping one entry per format
                        // position.
                        var value = valw.HasValue ? valw.Value : String.Empty;
                        sentenceTranslations.Add(new
                        {
                            CompName = String.Empty,
                            Value = value
                        });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceTranslations);
                }
            }
        }
        /// <summary>
        /// Builds the "Filtering over: " caption with class FilteringOver, visible under the same
        /// SearchExecuted condition as the two search-result captions.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                StringValueWrapper strHelpTextHtml = new StringValueWrapper("Filtering over: ");
                // Unlike the captions above it, this span also sets a CssClass.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Events.EmailContentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SearchExecuted.Value.Value == true),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = strHelpTextHtml,
                    Title = strHelpTextHtml,
                    Text = strHelpTextHtml,
                };
                // Writes the data-sentencevalues attribute only when the text is a
                // StringFormatValueWrapper.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    var sentenceTranslations = new System.Collections.Generic.List<object>();
                    var sformatval = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (var valw in sformatval.Values)
                    {
                        // Absent values turn into empty strings so positions stay aligned with
                        // sformatval.Values.
                        var value = valw.HasValue ? valw.Value : String.Empty;
                        sentenceTranslations.Add(new
                        {
                            CompName = String.Empty,
                            Value = value
                        });
                    }
                    // The serialized list goes into the span's data-sentencevalues attribute.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceTranslations);
                }

            }
        }
        /// <summary>
        /// Builds the grid title span, whose help text, tooltip and text come from the "GridTitle"
        /// perspective placeholder helpers rather than a fixed string.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // The constructor receives null instead of a dotted key, unlike the fixed-text
                // spans.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle")
                };
                // Text is assigned after construction because the helper takes the span itself as
                // an argument, which is not available inside the object initializer.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
        #endregion

        #endregion
    }
}
