/*
 * Builds, on first use, part of a view-element tree for the ad type management page: a closing
 * span for the grid title, and a search summary row holding a nested table whose single row has a
 * text cell and a buttons cell. Each Initialize method creates its element only while its backing
 * field is null, links it to its parent field through ParentElement, then calls the Initialize
 * method of each child and adds the child's field to its own Cells or ChildElements collection.
 * Control therefore runs top-down from the search summary row to the leaves, and a parent field
 * must already be set when a child is built so that the child's ParentElement is not null.
 * Visibility of the span and the nested table is computed from the model's SearchExecuted value
 * each time it is asked for. The reset link gets an Ajax click trigger whose arguments are taken
 * from the model when the link is built.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    using AlneDex.Mvc.Community.Advertising.Models;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Services;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Enumerations;
    using Fenlalio.CommonLibrary.MetaModels.Common;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts.DataContracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.DataContracts;
    public abstract partial class AdTypeManagementControllerGenerated : CommunityManagementControllerBase<AdTypeManagementModel> {

        /// <summary>
        /// Creates the span that closes the grid title; its parent cell field is not set here, so
        /// the caller has to create that cell before calling this for ParentElement to point at it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement() {
            // The null check makes the method idempotent: a second call leaves the existing span,
            // its text and its attributes as they are.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                        IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate () {
                                // Read each time the delegate runs, not when the span is built;
                                // object.Equals returns true only for a boxed true, so a false
                                // value gives false and the span is hidden.
                                return object.Equals(base.Model.SearchExecuted.Value.Value, true);
                            }),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    };
                // Text is a fixed ")" wrapper assigned after construction, so the format check
                // below looks at this wrapper.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                // Only a format wrapper carries a Values list; for any other wrapper no
                // data-sentencevalues attribute is written.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)) {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatWrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in formatWrapper.Values) {
                        // Each format value becomes an entry with an empty key; a value with
                        // HasValue false is written as an empty string, so values "A", unset, "B"
                        // give the values "A", "", "B" in that order.
                        values.Add(new {
                                    key = string.Empty,
                                    value = (value.HasValue ? value.Value : string.Empty),
                                });
                    }
                    // The list is serialized with JsonHelper for use as an HTML attribute and
                    // replaces any earlier data-sentencevalues entry on the element.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
            }
        }
        
        /// <summary>
        /// Creates the search summary row of the form table and, through its single cell, the whole
        /// nested summary table below it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The Cells collection has to exist before the Add below; the cell Initialize call
                // only sets the field and does not add itself.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, so the cell built here gets
                // this row as its ParentElement.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the single cell of the search summary row and fills it with the nested summary
        /// table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)) {
                // The "SingleTD" CSS class is the only styling set on this cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
                };
                // A fresh collection is assigned on first creation, so the cell holds exactly the
                // one table added below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
        
        /// <summary>
        /// Creates the nested summary table; as with the grid title span, it is shown only after a
        /// search has been executed.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                        IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate () {
                                // Same test as the grid title span: evaluated on demand, true only
                                // when SearchExecuted's inner value equals true.
                                return object.Equals(base.Model.SearchExecuted.Value.Value, true);
                            }),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
                    };
                // The table keeps its row in ChildElements, not in a Cells collection; only rows
                // use Cells.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }
        
        /// <summary>
        /// Creates the only row of the summary table, holding the summary text cell and then the
        /// buttons cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
                };
                // Both cells are added to this collection below; the order of the Add calls is the
                // order in the collection, text first and buttons second.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                // The buttons cell is built only after the text cell has been added, and both
                // receive this row as their ParentElement.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }
        
        /// <summary>
        /// Creates the cell, with the "SearchFriendlyText" class, that holds the search result text
        /// span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                        CssClass = "SearchFriendlyText",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                };
                // One child is added here, the result text span built by the next call.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }
        
        /// <summary>
        /// Creates the span for the search result text, configured with a 150-character display
        /// count and "(...)" as its ellipsis symbol.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                        NumberOfCharactersToDisplay = 150,
                        EllipsisSymbol = "(...)",
                };
                // The text starts as an empty wrapper; nothing in this method fills it with search
                // text.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
                // Same format check as for the grid title span; only a format wrapper leads to a
                // data-sentencevalues attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)) {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatWrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in formatWrapper.Values) {
                        // Empty key per entry; unset values become empty strings, so the entry
                        // count always equals the number of format values.
                        values.Add(new {
                                    key = string.Empty,
                                    value = (value.HasValue ? value.Value : string.Empty),
                                });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
            }
        }
        
        /// <summary>
        /// Creates the "Buttons" cell and adds its links in a fixed order: reset search first, then
        /// save search.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                        CssClass = "Buttons",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The reset link is built and added before the save link, so it comes first in
                // ChildElements.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// Creates the reset search link and attaches an Ajax call to the ResetSearchAjax action to
        /// its click triggers.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Reset search" string.
                StringValueWrapper __innerStringValueWrapper__ = new StringValueWrapper("Reset search");
                // The constructor argument is a dotted key made of area, controller and element
                // id, while Id repeats only the element id part.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Advertising.AdTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                        HelpText = __innerStringValueWrapper__,
                        Title = __innerStringValueWrapper__,
                        Text = __innerStringValueWrapper__,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () {
                                // The delegate returns a constant, so the link never opens in a
                                // new window whatever the model state.
                                return false;
                            }),
                    };
                // Since Text is the shared plain wrapper, this check decides whether the link gets
                // a data-sentencevalues attribute at all.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)) {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatWrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in formatWrapper.Values) {
                        values.Add(new {
                                    key = string.Empty,
                                    value = (value.HasValue ? value.Value : string.Empty),
                                });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                // The trigger is added to the link's own OnClick collection, read through this
                // local; nothing here creates that collection.
                MVCViewElementTriggerCollection onClickTriggers = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;
                {
                    // A new trigger is made per link creation; because of the null check above,
                    // one trigger is added at most per link instance.
                    MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger();
                    trigger.AreaName = AREA_NAME;
                    trigger.ControllerName = "AdTypeManagement";
                    // The target is the AdTypeManagement controller in the area named by
                    // AREA_NAME, called asynchronously with a GET request, with BlockForm set
                    // while the call runs.
                    trigger.ActionName = "ResetSearchAjax";
                    trigger.UseAjax = true;
                    trigger.BlockForm = true;
                    trigger.Method = HttpVerbs.Get;
                    // Both arguments are converted to strings now, so a click sends the
                    // perspective and InitAction the model had when the link was built, not the
                    // values at click time.
                    trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                Name = "perspective",
                                Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString()),
                            },
                            new MVCViewArgument() {
                                Name = "initAction",
                                Value = new StringValueWrapper(base.Model.InitAction.ToString()),
                            },
                    });
                    // The trigger is added before the configuration call below, so the link
                    // already holds its click trigger when it is passed in.
                    onClickTriggers.Add(trigger);
                    // The link is passed with the single service action key
                    // "AdTypeManagement.ResetSearchAjax", matching the controller and action of
                    // the trigger.
                    base.GetServiceActionConfiguration(new string[] {
                                "AdTypeManagement.ResetSearchAjax",
                            }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                }
            }
        }
    }
}
