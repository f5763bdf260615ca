/*******************************************************************************
    THIS IS GENERATED CODE - DO NOT MODIFY THIS FILE
*******************************************************************************/
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Advertising.Models;
using ConfigurationManager = System.Configuration.ConfigurationManager;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdInstanceManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
    {

        #region Model Fields
        /// <summary>
        /// These members build, on demand, the title row and the search-summary row of the inner
        /// form table as trees of MVCView elements. Each Initialize method creates its element only
        /// while its field is null, points it at its parent through ParentElement and stores it in
        /// a protected field, so sibling methods and derived classes share one instance. A row
        /// initializer first assigns its own field, then calls the cell initializer, which calls
        /// the span initializers. The parents therefore already exist when the children read them,
        /// and each child exists before the parent adds it. Visibility conditions are lambdas over
        /// Model, so they read the model's search state when they are invoked rather than when the
        /// element is built.
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        /// <summary>
        /// Only declared and read in this file: the search-friendly cell adds whatever this field
        /// holds after its own initializer call has run.
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        #endregion

        #region InitializeMainTableRowMiddleCell1FormTitleRowElement
        /// <summary>
        /// The form table must already be assigned, because its current reference is copied into
        /// ParentElement here. If it is still null, the row is built with a null parent, and the
        /// null check stops it from being rebuilt later.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // The null check makes repeated calls harmless: the existing row, cells and children
            // are kept as they are, and none of them are rebuilt or added twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The cell collection is created before the cell initializer runs, so the Add
                // below always has a collection to add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, so the cell built by this call
                // gets this row as its ParentElement.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        #endregion
        #region InitializeMainTableRowMiddleCell1FormTitleRowCell1Element
        /// <summary>
        /// The title cell holds five spans, and their order of addition sets their child order.
        /// With a search run, the order is "SEARCH RESULTS (", "SEARCH RESULTS FOR", "Filtering
        /// over: ", the grid title and ")". The grid title span has no visibility condition of its
        /// own.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                        CssClass = "GridTitle",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };
                // ChildElements is replaced with a new empty collection, so only the five spans
                // added below are children of this cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each span initializer runs before the Add that follows it, so the Add uses the
                // span that was just built, or the one already stored if the span existed before.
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
        #endregion


        #region InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null) {
            // The same wrapper instance is used for HelpText, Title and Text, so tooltip, help and
            // visible text all show the same literal.
            StringValueWrapper mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1AdvancedSearchTitleText = new StringValueWrapper("SEARCH RESULTS (");
            #region Fenlalio - MVCViewSpan
            MVCViewSpan mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1AdvancedSearchTitle = new MVCViewSpan("Community.Advertising.AdInstanceManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                HelpText = mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1AdvancedSearchTitleText,
                Title = mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1AdvancedSearchTitleText,
                Text = mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1AdvancedSearchTitleText
            };
            // The local is copied into the field before the Text check, so the code below works on
            // the same object that the cell will add.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1AdvancedSearchTitle;
            // The block runs only when Text is a format wrapper, that is, a template with value
            // slots. It then sends those slot values to the page as a data attribute.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
            {
                List<object> advancedTitleSentenceValues = new List<object>();
                StringFormatValueWrapper stringTemplate = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                // Each template value becomes one entry in order, with an empty name, and a
                // wrapper with no value becomes "". For example, values "10" and an empty wrapper
                // give [{name:"",value:"10"},{name:"",value:""}].
                foreach (IValueWrapper<string> item in stringTemplate.Values)
                {
                    advancedTitleSentenceValues.Add(new
                    {
                        name = "",
                        value = item.HasValue ? item.Value : ""
                    });
                }

                // This overwrites any earlier data-sentencevalues attribute on the span.
                // JsonHelper does the serialization for use inside an HTML attribute.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(advancedTitleSentenceValues);
            }
            #endregion
            }
        }
        #endregion

        #region InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null) {
            // The literal is used for HelpText, Title and Text. Because it has the same visibility
            // condition as the advanced title, both titles show whenever SearchExecuted is true.
            StringValueWrapper mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1QuickSearchTitleText = new StringValueWrapper("SEARCH RESULTS FOR");
            #region Fenlalio - MVCViewSpan
            MVCViewSpan mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1QuickSearchTitle = new MVCViewSpan("Community.Advertising.AdInstanceManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                HelpText = mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1QuickSearchTitleText,
                Title = mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1QuickSearchTitleText,
                Text = mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1QuickSearchTitleText
            };
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1QuickSearchTitle;
            // This block mirrors the advanced title's: it runs only for a format-wrapper Text and
            // then writes one JSON entry per template value.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
            {
                List<object> quickTitleSentenceValues = new List<object>();
                StringFormatValueWrapper stringTemplate = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> item in stringTemplate.Values)
                {
                    quickTitleSentenceValues.Add(new
                    {
                        name = "",
                        value = item.HasValue ? item.Value : ""
                    });
                }

                // When the block runs, the attribute holds the JSON list of slot values, in
                // template order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(quickTitleSentenceValues);
            }
            #endregion
            }
        }
        #endregion

        #region InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null) {
            // The trailing space in the literal separates it from the next span's text when the
            // cell's children are rendered one after another.
            StringValueWrapper mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1FilteringOverText = new StringValueWrapper("Filtering over: ");
            #region Fenlalio - MVCViewSpan
            MVCViewSpan mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1FilteringOver = new MVCViewSpan("Community.Advertising.AdInstanceManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
                CssClass = "FilteringOver",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                HelpText = mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1FilteringOverText,
                Title = mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1FilteringOverText,
                Text = mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1FilteringOverText
            };
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1FilteringOver;
            // This follows the same pattern as the title spans: a format-wrapper Text has its slot
            // values serialized into data-sentencevalues, with a missing value written as "".
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
            {
                List<object> filteringSentenceValues = new List<object>();
                StringFormatValueWrapper stringTemplate = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> item in stringTemplate.Values)
                {
                    filteringSentenceValues.Add(new
                    {
                        name = "",
                        value = item.HasValue ? item.Value : ""
                    });
                }

                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(filteringSentenceValues);
            }
            #endregion
            }
        }
        #endregion
        #region InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement
        /// <summary>
        /// Unlike the other spans, HelpText, Title and Text all come from the perspective
        /// placeholder helpers keyed by "GridTitle", so the text is resolved there rather than
        /// taken from a literal.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null) {
                // No IsVisible is set here, so this span is not tied to SearchExecuted the way the
                // surrounding spans are.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = InitializePerspectivePlaceholderHelpText((string)("GridTitle")),
                        Title = InitializePerspectivePlaceholderToolTip((string)("GridTitle")),
                };
                // The span is passed to the helper after its HelpText and Title are set, so the
                // helper receives a fully configured element. Its result becomes the span's Text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue((string)("GridTitle"), _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue((string)("GridTitle"), _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
        #endregion

        #region InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null) {
            #region Fenlalio - MVCViewSpan
            // This span is built without a text key, and its Text is set after creation instead of
            // in the initializer.
            MVCViewSpan mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1GridTitleEnd = new MVCViewSpan()
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
            };
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = mainTableRowMiddleTdCell1TblFormTrTitleRowTdCell1GridTitleEnd;
            // Text is assigned after the field is set, so the check below tests the wrapper
            // assigned here.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
            // This is the same conditional block as in the other spans: slot values of a format
            // wrapper become the data-sentencevalues JSON, with a missing value written as "".
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
            {
                List<object> gridTitleEndSentenceValues = new List<object>();
                StringFormatValueWrapper stringTemplate = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> item in stringTemplate.Values)
                {
                    gridTitleEndSentenceValues.Add(new
                    {
                        name = "",
                        value = item.HasValue ? item.Value : ""
                    });
                }

                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(gridTitleEndSentenceValues);
            }
            #endregion
            }
        }
        #endregion
        #region InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement
        /// <summary>
        /// This is the second row of the form table. Like the title row, it copies the form table's
        /// current reference into ParentElement, so the form table has to be assigned before this
        /// call.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection is created first so the Add after the cell initializer has
                // somewhere to store the cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                // The row field is set before this call, so the new cell's ParentElement is this
                // row.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }
        #endregion
        #region InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element
        /// <summary>
        /// This cell carries the SingleTD class and holds a single child, the friendly search
        /// table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
                };
                // ChildElements is reset to an empty collection, so the friendly search table is
                // this cell's only child.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Add after this call uses whatever the friendly search table field holds once
                // the call returns, so the field has to be assigned by then.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
        #endregion
    }
}
