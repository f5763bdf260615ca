/*
 * Builds, on first request, the branch of the controller's view tree that sits inside the friendly
 * search table: a table with one row holding two cells, the first with a span for the search
 * result text and the second with the reset search and save search links. Each initializer creates
 * its element only while its backing field is still null, sets Controller, Id and ParentElement,
 * then calls each child's initializer and adds that child's field to its own collection. One call
 * on the table initializer therefore builds the whole branch top-down, and repeated calls change
 * nothing. The reset link also gets an Ajax GET trigger that calls ResetSearchAjax.
 */
using System.Collections.Generic;
using System.Web.Hosting;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Definitions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Types.Casting;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Configuration.ConfigurationSettings;
using Fenlalio.CommonLibrary.MvcLib.CustomHttpHandler.Definitions;
using Fenlalio.CommonLibrary.MvcLib.Definitions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Formatters.Date;
using Fenlalio.CommonLibrary.MvcLib.Formatters.Numeric;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeSerializer;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Definitions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.EvaluationManagement.Mvc.Teams.Models;
using AlneDex.EvaluationManagement.Mvc.Teams.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
    /// <summary>
    /// This class is an generated controller. It mantains all pages gui definitions that are passed to the razor.
    ///
    /// Although this class is a auto generated,
    /// the developer can use the dedicated class automatic mvcController to write all controller code.
    /// The use of a partial class when having a reference to this one,
    /// enables the normal live of a controller while having the UI tree model on a separate non visible file
    /// </summary>
    public abstract partial class EvaluationTeamManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationTeamManagementModel>
    {
        /// <summary>
        /// Initializes the main table row middle cell1 form search friendly text cell1 friendly search table element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            // The null guard makes this initializer idempotent: a second call returns at once, so
            // the table is built only once per controller instance and no duplicate rows are ever
            // added.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                // The visibility lambda reads Model when the wrapper is evaluated, not when the
                // table is built, so it follows the model's current search state. If the read
                // value is null, object.Equals(null, true) returns false and the table is hidden.
                // Each Id here is its parent's Id with one more underscore segment appended, so
                // the Id mirrors the element's path in the tree.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable =
                    new MVCViewTable()
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
                    };

                // The collection must exist before the row is added below; the row initializer
                // does not touch it, only this method adds to it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table field is assigned before this call on purpose, because the row
                // initializer copies it into the row's ParentElement; calling the child first
                // would leave that parent reference null.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();

                // If the row field was already set by an earlier call, the row initializer did
                // nothing and this adds that existing instance.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }

        /// <summary>
        /// Initializes the main table row middle cell1 form search friendly text cell1 friendly search table row1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            // Same once-only guard as the table: when the row already exists, its cells are not
            // rebuilt or added again.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                // ParentElement refers to the table field, which the table initializer sets before
                // calling this method; called on its own before that, the parent would be null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 =
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
                    };

                // Cells are kept in their own cell collection rather than in ChildElements, and
                // are added in call order below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned, so the text cell can take it as its parent.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();

                // The search text cell is added first, so it comes before the buttons cell in the
                // row's Cells collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                // The buttons cell is built only after the text cell has been added, keeping the
                // two cells in this order.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();

                // The buttons cell goes in second; the row ends up with exactly these two cells.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }

        /// <summary>
        /// Initializes the main table row middle cell1 form search friendly text cell1 friendly search table row1 search friendly text element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            // Guard that keeps the text cell and its span from being created or added twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                // The CssClass value gives the cell a class name separate from its generated Id.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                        CssClass = "SearchFriendlyText",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                    };

                // Created before the span initializer runs so the span can be added once that call
                // returns.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Relies on the cell field being assigned just above, since the span's
                // ParentElement reads it.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();

                // The cell holds a single child, the result text span.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }

        /// <summary>
        /// Initializes the main table row middle cell1 form search friendly text cell1 friendly search table row1 search friendly text search result text element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            // Guard so the span is configured once; later calls keep the same instance and its
            // text.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                // The span is set up with a 150 character limit and the ellipsis marker "(...)".
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText =
                    new MVCViewSpanEllipsis()
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                        NumberOfCharactersToDisplay = 150,
                        EllipsisSymbol = "(...)",

                    };
                // The text starts as an empty fixed string, not a delegate, so nothing in this
                // method ties it to the model.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
                // Only a format-style text wrapper carries a Values list; for any other wrapper
                // type the block is skipped and no data-sentencevalues attribute is written.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, in the wrapper's order.
                    var sentenceValues = new List<object>();
                    var formatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;

                    // Each value is read through IValueWrapper so wrappers without a value can be
                    // handled below.
                    foreach (IValueWrapper<string> value in formatValueWrapper.Values)
                    {
                        // Key is always empty; a wrapper with no value contributes an empty string
                        // instead of null, so every entry has a string Value.
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    // The entries are serialized by JsonHelper into the span's data-sentencevalues
                    // HTML attribute as a list of Key and Value pairs.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the main table row middle cell1 form search friendly text cell1 friendly search table row1 buttons element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            // Once-only guard for the buttons cell, so its two links are not added again on repeat
            // calls.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                        CssClass = "Buttons",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                    };

                // Collection created before either link initializer so both links can be added in
                // turn.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The reset link is built and added before the save link, fixing their order in
                // ChildElements.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();

                // Adds the reset link, whether just created or already present from an earlier
                // call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // The save link initializer runs second; this cell's field is already set for use
                // as its parent.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();

                // The cell ends with exactly two children: reset first, then save.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Initializes the main table row middle cell1 form search friendly text cell1 friendly search table row1 buttons reset search element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // Guard so the click trigger is attached only once; without it each call would add
            // another OnClick entry.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var resetSearchText = new StringValueWrapper("Reset search");
                // The constructor gets a dotted name built from the area, controller and element
                // Id segments.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch =
                    new MVCViewLink("EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                        HelpText = resetSearchText,
                        Title = resetSearchText,
                        Text = resetSearchText,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };

                // Same format-text handling as the span; a plain text wrapper such as the one
                // above skips it.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    // Gathers one Key and Value entry per format argument.
                    var sentenceValues = new List<object>();
                    var formatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;

                    // Values are taken in the wrapper's own order.
                    foreach (IValueWrapper<string> value in formatValueWrapper.Values)
                    {
                        // Missing values become empty strings so the serialized list has no nulls.
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    // Written to the link's data-sentencevalues attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The click sends an Ajax GET to ResetSearchAjax with BlockForm set. The
                // perspective and initAction arguments call ToString on the model values now,
                // while the link is built, not on each click, and since the link is built once per
                // controller instance they keep those values.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationTeamManagement",
                    ActionName = "ResetSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                        {
                            new MVCViewArgument() { Name="perspective", Value=new StringValueWrapper(Model.CurrentPerspective.ToString())  },
                            new MVCViewArgument() { Name="initAction", Value=new StringValueWrapper(Model.InitAction.ToString())  },
                        })
                });
                // Called after the trigger is attached, passing the link together with the
                // controller-and-action key of the action it calls.
                GetServiceActionConfiguration(new[] { "EvaluationTeamManagement.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
    }
}
