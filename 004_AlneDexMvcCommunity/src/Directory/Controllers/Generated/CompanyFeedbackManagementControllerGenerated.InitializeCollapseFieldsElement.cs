/*
 * Lazily builds part of a server-side view element tree for the company feedback management page:
 * two links that each attach the same two toggleVisibility calls on the #trQuickSearchParams and
 * #trAdvancedSearchParams selectors, a separator row with one cell, and a title row whose single
 * cell holds a series of spans. Each Initialize method constructs its element only while the
 * backing field is null, so later calls leave it untouched. Parent initializers call the child's
 * initializer first and then add the child field to their Cells or ChildElements collection, and
 * each child reads its ParentElement from the parent's field. The two links are also stored in
 * ViewData; rows, cells and spans are reachable only through their parents.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Directory.Models;
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
    {
        #region _lnkCollapseFields :: Initialization

        /// <summary>
        /// Initializes the _lnkCollapseFields element.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // The null guard makes the method run once per controller instance; without it a
            // second call would build a new link and lose the first one's settings.
            if (_lnkCollapseFields == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same string.
                var text = new StringValueWrapper("(Back to simple search)");
                // The constructor takes a dotted name that ends in the element's id, while Id
                // below holds only the short id.
                this._lnkCollapseFields = new MVCViewLink("Community.Directory.CompanyFeedbackManagement.lnkCollapseFields");
                this._lnkCollapseFields.Controller = this;
                this._lnkCollapseFields.Id = "lnkCollapseFields";
                this._lnkCollapseFields.HelpText = text;
                this._lnkCollapseFields.Title = text;
                this._lnkCollapseFields.Text = text;
                // OpenInNewWindow is a delegate rather than a plain value, so it is evaluated each
                // time it is read; here it always yields false.
                this._lnkCollapseFields.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                // This block runs only when Text is a StringFormatValueWrapper, which depends on
                // how StringValueWrapper relates to that type. For each format value it builds a
                // {name, value} pair with an empty name, then serializes the list into
                // data-sentencevalues. Example: values "a" and one with no value give [{name:"",
                // value:"a"}, {name:"", value:""}].
                if(this._lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    List<object> jsValues = new List<object>();
                    var valuesWrapper = this._lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach(var value in valuesWrapper.Values)
                    {
                        // A value with HasValue false becomes an empty string, so every entry has
                        // a string value.
                        jsValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsValues);
                }
                #region Action toggle configurer
                // Click triggers run in the order they are added. This first one passes the
                // literal selector #trQuickSearchParams to a script function named
                // toggleVisibility.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument() 
                    { 
                        // A literal argument value is handed to the script call as given, here the
                        // id selector string of the quick search parameters row.
                        Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") 
                    },
                    }) { 
                        }
                });
                // The second trigger makes the same call with #trAdvancedSearchParams, so one
                // click acts on both rows in turn.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument() 
                    { 
                        Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") 
                    },
                    }) { 
                        }
                });

                // The link and the action key toggleadvancedsearch go to
                // GetServiceActionConfiguration only after both click triggers are attached.
                this.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, this._lnkCollapseFields);
                #endregion
                // The ViewData key matches the element's Id, so the view finds the link under
                // lnkCollapseFields.
                this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
            }
        }

        #endregion

        #region _lnkAdvancedSearch :: Initialization

        /// <summary>
        /// Initializes the _lnkAdvancedSearch element.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // This follows the same steps as the collapse link, with the same two triggers and
            // action key, so either link acts on the same two rows. Only the text and the added
            // CssClass differ.
            if (_lnkAdvancedSearch == null)
            {
                var text = new StringValueWrapper("(Advanced search)");
                this._lnkAdvancedSearch = new MVCViewLink("Community.Directory.CompanyFeedbackManagement.lnkAdvancedSearch");
                this._lnkAdvancedSearch.Controller = this;
                this._lnkAdvancedSearch.Id = "lnkAdvancedSearch";
                // Only this link receives a CssClass; the collapse link gets none.
                this._lnkAdvancedSearch.CssClass = "AdvancedSearchText";
                this._lnkAdvancedSearch.HelpText = text;
                this._lnkAdvancedSearch.Title = text;
                this._lnkAdvancedSearch.Text = text;
                this._lnkAdvancedSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                // This is the same conversion as for the collapse link: the block runs only when
                // Text is a StringFormatValueWrapper, and missing format values become empty
                // strings in data-sentencevalues.
                if(this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    List<object> jsValues = new List<object>();
                    var valuesWrapper = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach(var value in valuesWrapper.Values)
                    {
                        jsValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsValues);
                }
                #region Action toggle configurer
                // These triggers are identical in order and arguments to those on
                // lnkCollapseFields: first the quick search row, then the advanced search row.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument() 
                    { 
                        Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") 
                    },
                    }) { 
                        }
                });
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument() 
                    { 
                        Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") 
                    },
                    }) { 
                        }
                });

                // This link and lnkCollapseFields both use the toggleadvancedsearch key, so both
                // get the same action configuration.
                this.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, this._lnkAdvancedSearch);
                #endregion
                // The link is published under lnkAdvancedSearch, matching its Id.
                this.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
            }
        }

        #endregion

        #region _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 :: Initialization

        /// <summary>
        /// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // The row is created first and its single cell afterwards, because the cell sets this
            // row as its ParentElement.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1";
                // ParentElement is read from _tblMainTableTrRowMiddleTdCell1TblForm at the moment
                // of this call, so it holds whatever that field contains then.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                // A fresh collection is assigned before any Add, since the newly built row's Cells
                // is not otherwise set here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The cell initializer must run before the Add below, or the field would still be
                // null when it is added.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        #endregion

        #region _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 :: Initialization

        /// <summary>
        /// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {

            // The separator cell carries only an id, the FormSeparator class and its parent link;
            // it has no text or children.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.CssClass = "FormSeparator";
                // The row field is already assigned at this point, because the row initializer
                // creates the row before calling this method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
            }
        }

        #endregion

        #region _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow :: Initialization

        /// <summary>
        /// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // This builds the title row the same way as the separator row: create the row, link
            // its parent, create its single cell, then add that cell.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // The cell initializer runs first so that the field passed to Add is not null.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        #endregion

        #region _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 :: Initialization

        /// <summary>
        /// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {

            // The title cell is the only cell that has child elements. Its spans are added in a
            // fixed order, and that order is their order in ChildElements.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.CssClass = "GridTitle";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
                // The collection is created before any span initializer runs; each span then sets
                // this cell as its ParentElement.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Every span follows the same two steps, initialize then add, and the order here
                // sets which span comes first.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                // The quick search title comes second, right after the advanced search title.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                // The remaining three spans follow, ending with the grid title end span.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }

        #endregion

        #region _spnAdvancedSearchTitle :: Initialization

        /// <summary>
        /// Initializes the _spnAdvancedSearchTitle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // The span's fixed text is shared by HelpText, Title and Text.
                var text = new StringValueWrapper("SEARCH RESULTS (");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
                // IsVisible is a delegate, so Model.SearchExecuted is read when visibility is
                // evaluated, not when the span is built. object.Equals with true yields true only
                // when the read value is the boolean true.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)
                );
                // The parent is the title cell, which is already assigned because the cell
                // initializer creates it before calling this method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.HelpText = text;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Title = text;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = text;
                // This is the same data-sentencevalues conversion as in the links; it applies only
                // if Text is a StringFormatValueWrapper.
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> jsValues = new List<object>();
                    var valuesWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach(var value in valuesWrapper.Values)
                    {
                        // A value with HasValue false is serialized as an empty string.
                        jsValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsValues);
                }
            }
        }

        #endregion

        #region _spnQuickSearchTitle :: Initialization

        /// <summary>
        /// Initializes the _spnQuickSearchTitle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // The quick search title span is built exactly like the advanced search title span,
            // differing only in its text and its name and id.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                var text = new StringValueWrapper("SEARCH RESULTS FOR");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
                // The visibility test is identical to the advanced search title's. Both spans
                // depend on the same Model.SearchExecuted value, so they are shown or hidden
                // together.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)
                );
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.HelpText = text;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Title = text;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = text;
                // As elsewhere, the sentence values are emitted only when Text is a
                // StringFormatValueWrapper.
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> jsValues = new List<object>();
                    var valuesWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach(var value in valuesWrapper.Values)
                    {
                        // Each entry gets an empty name, and a missing value becomes an empty
                        // string.
                        jsValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsValues);
                }
            }
        }

        #endregion
    }
}
