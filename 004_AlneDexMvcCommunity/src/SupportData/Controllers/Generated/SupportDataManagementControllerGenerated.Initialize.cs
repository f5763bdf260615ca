/*
 * Builds, on first call only, the view elements for the SupportDataManagement page's two
 * search-toggle links and for the separator and title rows of the form table, and keeps each one
 * in a controller field so later calls reuse it. Every Initialize method checks its field for
 * null, creates the element with this controller as owner, a fixed Id and, where it has one, a
 * parent read from another field. Container methods create their child collection, call each child
 * initializer and then add the child field, so child order follows call order. The two links also
 * get JavaScript click triggers and service action configuration, and are published through
 * ViewData. Row parents are read from the form table field at creation, so that field should be
 * set before the row initializers run.
 */
#pragma warning disable CS1591
#region Using Directives

using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using NW = AlneDex.Mvc.Community;
using ET = AlneDex.Mvc.Community.SupportData.Models;
using ServiceContracts = Fenlalio.CommonLibrary.Services.Contracts;
using BL = AlneDex.Mvc.Community.SupportData.Controllers;
using V = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

#endregion

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    /// <summary>
    /// SupportDataManagement controller base class.
    /// </summary>
    public abstract partial class SupportDataManagementControllerGenerated : CommunityManagementControllerBase<ET.SupportDataManagementModel>
    {
        #region Initialize

        /// <summary>
        /// Creates the link that leads back from advanced to simple search. The null check makes
        /// the body run once per controller instance, so a second call neither rebuilds the link
        /// nor adds its click triggers a second time.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if (_lnkCollapseFields == null)
            {
                // One wrapper instance feeds help text, title and visible text, so all three
                // always show the same string.
                var text = new StringValueWrapper("(Back to simple search)");

                this._lnkCollapseFields = new V::MVCViewLink("Community.SupportData.SupportDataManagement.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),

                };

                // Only a format wrapper gets the data-sentencevalues attribute. Each of its values
                // becomes a pair with an empty Name, and a value whose HasValue is false becomes
                // an empty string. For example, values "3" and one with no value give two pairs,
                // with values "3" and "".
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var tempList = new List<object>();
                    var formatElem = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (var tempVal in formatElem.Values)
                        tempList.Add(new
                        {
                            Name = string.Empty,
                            Value = tempVal.HasValue ? tempVal.Value : string.Empty
                        });
                    this._lnkCollapseFields.Attributes["data-sentencevalues"] = tempList.SerializeToHtmlAttribute();
                }

                // Clicking runs two toggleVisibility calls in the order they are added: first with
                // the quick-search parameter row selector, then with the advanced-search row
                // selector.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                    })
                });

                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                    })
                });

                // Applies the service action configuration found under the "toggleadvancedsearch"
                // key to this link. The advanced-search link uses the same key, so the two links
                // share one configuration.
                this.GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, this._lnkCollapseFields);

                // The ViewData key equals the link's Id, so the view looks the element up by that
                // name.
                this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
            }
        }

        /// <summary>
        /// Builds the link that opens advanced search. It differs from the collapse link only in
        /// Id, text and the AdvancedSearchText CSS class, so both links make the same client-side
        /// calls and share one action key.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
            {
                var text = new StringValueWrapper("(Advanced search)");

                this._lnkAdvancedSearch = new V::MVCViewLink("Community.SupportData.SupportDataManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),

                };

                // Same attribute logic as the collapse link. It takes effect only when Text is a
                // format wrapper.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var tempList = new List<object>();
                    var formatElem = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (var tempVal in formatElem.Values)
                        tempList.Add(new
                        {
                            Name = string.Empty,
                            Value = tempVal.HasValue ? tempVal.Value : string.Empty
                        });
                    this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = tempList.SerializeToHtmlAttribute();
                }

                // The selectors are added in the same order as on the collapse link: quick-search
                // row first, then advanced-search row.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                    })
                });

                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                    })
                });

                this.GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, this._lnkAdvancedSearch);

                this.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Form separator 1 row of tblForm table of Form.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // The parent is read from the form table field at this moment. If that field is still
            // null, the row is created with no parent, and the null check stops it from being
            // rebuilt later.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new V::MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection must exist before the cell is added two lines below, or that Add
                // would have nothing to add to.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The cell initializer reads this row's field as its parent, so the row has to be
                // assigned before this call.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Form separator 1 cell of Form separator 1 row of tblForm table of Form.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // A single cell with the FormSeparator CSS class and no child elements.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new V::MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };
            }
        }

        /// <summary>
        /// Title row title row of tblForm table of Form.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // Same pattern as the separator row: the parent comes from the form table field, and
            // the row holds exactly one cell.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new V::MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // Runs after the row is assigned, because the title cell takes this row field as
                // its ParentElement.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Title cell of Title row title row of tblForm table of Form.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // The title cell holds five spans. The order of the Add calls below sets their order:
            // advanced title, quick title, filtering-over, grid title, grid title end.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new V::MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };
                // The child collection is created before any span is added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer must run before its Add, because it assigns the field that Add
                // reads. A span not yet built would otherwise be added as null.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }

        /// <summary>
        /// SearchTitle 1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // Span with the literal text "SEARCH RESULTS (", shown only after a search has run.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                var text = new StringValueWrapper("SEARCH RESULTS (");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new V::MVCViewSpan("Community.SupportData.SupportDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SearchExecuted.Value.Value == true),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text,
                };

                // Same data-sentencevalues handling as the links: empty names, and an empty string
                // for a value without HasValue.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    var tempList = new List<object>();
                    var formatElem = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var tempVal in formatElem.Values)
                        tempList.Add(new
                        {
                            Name = string.Empty,
                            Value = tempVal.HasValue ? tempVal.Value : string.Empty
                        });
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = tempList.SerializeToHtmlAttribute();
                }
            }
        }

        /// <summary>
        /// SearchTitle 1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // Span with the literal text "SEARCH RESULTS FOR". Its visibility test matches the
            // advanced title's, so both spans show or hide together.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                var text = new StringValueWrapper("SEARCH RESULTS FOR");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new V::MVCViewSpan("Community.SupportData.SupportDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SearchExecuted.Value.Value == true),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text,
                };

                // Adds the attribute only when Text is a format wrapper. With the plain string
                // wrapper assigned above, it depends on that wrapper's runtime type.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var tempList = new List<object>();
                    var formatElem = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var tempVal in formatElem.Values)
                        tempList.Add(new
                        {
                            Name = string.Empty,
                            Value = tempVal.HasValue ? tempVal.Value : string.Empty
                        });
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = tempList.SerializeToHtmlAttribute();
                }
            }
        }

        #endregion Initialize
    }
}
#pragma warning restore CS1591
