/*
 * Builds, on first use, the part of the page that shows a search summary above the form once a
 * search has run, with a Reset search link and a save-search link beside it. Each method creates
 * one element, links it to this controller and to its parent, then calls the method for its child
 * and appends the result. The methods share state through the private element fields: a parent
 * fills its field before calling the child, and the child reads that field as its ParentElement.
 * The outermost method, InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement, starts the
 * chain that builds this subtree.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    #region Namespaces

    #region System Namespaces

    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;

    #endregion

    #region Fenlalio .Net Namespaces

    using Fenlalio.CommonLibrary.Helpers;

    #endregion


    #region Fenlalio MVC Biz Logic Lib Namespaces

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.KnockoutBindings;
    using Fenlalio.CommonLibrary.MvcLib.Settings;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Grids;
    using Fenlalio.CommonLibrary.Logging;
    using AlneDex.EvaluationManagement.Mvc;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

    #endregion

    #endregion

    /// <summary>
    /// EvaluationSystemManagementControllerGenerated class
    /// </summary>
    public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementModel>
    {
        #region Constants


        #endregion

        #region Instance Variables


        #endregion

        #region Properties



        #endregion

        #region Methods

        #region InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement

        /// <summary>
        /// Builds the form row that holds the search summary and hangs it under the form table. The
        /// form table field must already be set, because it becomes this row's ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            // The null check makes every initializer run its body at most once per controller
            // instance. A second call leaves the tree as it is and appends no duplicate children.
            // To rebuild a node, its field must be cleared first.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                // Each Id is the parent's Id plus an underscore and the element's own segment. For
                // example, this row's Id is the form's Id followed by "_trSearchFriendlyText". Any
                // rename has to keep that chain in step with its children.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // Rows keep their children in Cells, while cells and tables use ChildElements. The
                // collection must exist before the child initializer returns, because the Add
                // below writes into it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                // The child is built before it is added because the Add reads the field that this
                // call fills. Swapping the two lines would add a null entry.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();

                // The Add sits inside the null-guarded block, so the cell is attached exactly once
                // even if this method is called again.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        #endregion InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement

        #region InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element

        /// <summary>
        /// Builds the single cell of the summary row, styled "SingleTD", and places the summary
        /// table inside it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                // The row field was assigned by the caller before this call, so ParentElement
                // points to the finished row object.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();

                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }

        #endregion InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element

        #region InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement

        /// <summary>
        /// Builds the summary table itself. Its visibility is what hides the whole summary until a
        /// search has happened.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                // IsVisible is a delegate, so Model.SearchExecuted is read each time visibility is
                // checked, not when the table is built. The table shows only when that value
                // equals true.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
                };
                // The table takes one row, added through ChildElements rather than Cells.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();

                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }

        #endregion InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement

        #region InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element

        /// <summary>
        /// Builds the summary table's only row, which has two cells: first the text cell and then
        /// the buttons cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
                };
                // The order of the two Adds sets the left-to-right order of the cells. The text
                // cell comes first.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();

                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                // The buttons cell is built after the text cell has been added, and it gets the
                // same row as its ParentElement.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();

                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }

        #endregion InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element

        #region InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement

        /// <summary>
        /// Builds the text cell, styled "SearchFriendlyText", which wraps the span that shows the
        /// search result.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                    CssClass = "SearchFriendlyText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span's initializer sets no child collection of its own, so the span is a
                // leaf of this tree.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();

                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }

        #endregion InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement

        #region InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement

        /// <summary>
        /// Builds the span that shows the search result text, cut down by MVCViewSpanEllipsis
        /// settings.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                // NumberOfCharactersToDisplay of 150 and the "(...)" symbol set how the span
                // shortens its text. A text longer than 150 characters is shown shortened, with
                // "(...)" as the marker.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                    NumberOfCharactersToDisplay = 150,
                    EllipsisSymbol = "(...)",
                };
                // The span starts with a fixed empty text wrapper. Nothing in this method fills it
                // with the search result.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper. For any other wrapper type, the block is skipped and
                // no data-sentencevalues attribute is set.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
                {
                    var sentence = new List<object>();
                    var formattedValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                    foreach (var v in formattedValue.Values)
                    {
                        // Each format value becomes one object whose text is always empty and
                        // whose value is the wrapped value. A value without HasValue becomes an
                        // empty string, so the list has one entry per format value.
                        sentence.Add(new
                        {
                            text = string.Empty,
                            value = v.HasValue ? v.Value : string.Empty,
                        });
                    }
                    // The list is serialized through JsonHelper.SerializeToHtmlAttribute into a
                    // data attribute on the element. This puts the format values into the
                    // element's markup.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
                }
            }
        }

        #endregion InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement

        #region InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement

        /// <summary>
        /// Builds the buttons cell, styled "Buttons", holding the reset link followed by the
        /// save-search link in that order.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                    CssClass = "Buttons",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each link's initializer runs just before its Add, so the field it sets is filled
                // when it is appended.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();

                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // The save link goes in second, after the reset link, and that order decides its
                // position in the cell.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();

                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        #endregion InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement

        #region InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement

        /// <summary>
        /// Builds the Reset search link and wires its click to an Ajax POST that resets the search.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance serves as the help text, title and visible text. Changing
                // its string changes all three.
                var lnkResetSearchHelpText = new StringValueWrapper("Reset search");
                // The constructor key is the area and controller prefix
                // "EvaluationManagement.Evaluation.EvaluationSystemManagement." followed by the
                // link's own Id.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = lnkResetSearchHelpText,
                    Title = lnkResetSearchHelpText,
                    Text = lnkResetSearchHelpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // The same sentence-values step runs here as for the result span. It runs only if
                // Text is a StringFormatValueWrapper, and with Text set to a StringValueWrapper
                // above, the result depends on that type's relation to StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    var sentence = new List<object>();
                    var formattedValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach (var v in formattedValue.Values)
                    {
                        sentence.Add(new
                        {
                            text = string.Empty,
                            value = v.HasValue ? v.Value : string.Empty,
                        });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
                }

                #region MVCViewElementTriggerCollection

                // The trigger is added to the link's existing OnClick collection. Other handlers
                // already there stay in place.
                var onClick = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;
                {
                    // The click posts by Ajax to ResetSearchAjax in this area and controller.
                    // BlockForm is set to true on the trigger during the call.
                    var trigger = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "EvaluationSystemManagement",
                        ActionName = "ResetSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection()
                        { 
                            new MVCViewArgument()
                            {
                                // Both arguments are turned into strings when the link is built,
                                // unlike the delegate used for IsVisible. The request therefore
                                // sends CurrentPerspective and InitAction as they were at
                                // initialization, even if the model changes later.
                                Name = "perspective",
                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                            },
                            new MVCViewArgument()
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                            }
                        }
                    };

                    // The trigger is attached before GetServiceActionConfiguration receives the
                    // link, so that call sees the link with its click handler in place.
                    onClick.Add(trigger);
                    // The key "EvaluationSystemManagement.ResetSearchAjax" repeats the
                    // ControllerName and ActionName of the trigger above. Renaming the action in
                    // one place means renaming it in the other.
                    GetServiceActionConfiguration(
                        new List<string>() {
                            "EvaluationSystemManagement.ResetSearchAjax",
                        },
                        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                }

                #endregion MVCViewElementTriggerCollection
            }
        }

        #endregion InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement
        #endregion
    }
}
