/*
 * Lazily builds part of the bulk-action page's element tree: the "Save your search" link, the grid
 * row, its single cell, and a hidden "Change paging style" link. Each initializer first checks its
 * backing field for null, so calling it again reuses the element it built before. A parent stores
 * itself in its field before calling a child's initializer, because the child reads that field as
 * its ParentElement. The save link opens a FolderEdit/Create modal whose callback posts the
 * current search state to SaveSearchAjax. The paging link calls ChangePagingStyle over AJAX.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementBulkActionModel>
    {
        #region Friendly Search Sentence(s)


        #region Main Table / Row Middle / Cell 1 / Form / Search Friendly Text / Cell 1 / Friendly Search Table / Row 1 / Buttons

        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // This null guard makes the method idempotent. A second call returns without building
            // a new link or appending a second click trigger.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                var commonLocaleString = new StringValueWrapper(@"Save your search");
                // ParentElement is read from the buttons-cell field at this moment. If that cell
                // has not been built yet, the link's parent stays null, because nothing here sets
                // it later. One wrapper instance is shared by the help text, title and text.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink(@"Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = commonLocaleString, Title = commonLocaleString, Text = commonLocaleString, OpenInNewWindow = new DelegateValueWrapper<bool>(() => (false))};

                // Placeholder values are exported only when Text is a format wrapper. Plain string
                // text adds no data-sentencevalues attribute.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    var valuesForSentence = new List<Object>();
                    var sentenceFormatter = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;

                    foreach(var value in sentenceFormatter.Values)
                    {
                        // Each value becomes a pair with an empty ElementId, and a missing value
                        // becomes an empty string. For example, values ("a", none, "c") serialize
                        // as three entries with ConvertedValue "a", "" and "c", in the formatter's
                        // order.
                        valuesForSentence.Add(new { ElementId = String.Empty, ConvertedValue = (value.HasValue ? value.Value : String.Empty) });
                    }

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesForSentence);
                }

                // OnClick is used as a collection, and the dialog trigger is appended to it below
                // rather than replacing anything already there.
                var clickTrigger = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                // The dialog is 500 wide and 175 high, closes on Esc or a modal click, and hides
                // its title. The callback URL is built now from the model key, this area, this
                // controller and the SaveSearchAjax action.
                var callback = new MVCViewElementOpenPageInModalDialogBoxTrigger() {ModalDialogId = @"CreateModal", DialogHeight=175, DialogWidth=500, ScrollBar=true, EscClose=true, ModalClose=true, ShowTitle=false, IframeScrollBar=true, AreaName = "Common", ControllerName = "FolderEdit", ActionName = "Create", CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "BlockingPolicyManagementBulkAction", @"SaveSearchAjax", false).ToString()};

                // Two kinds of argument values are mixed here. StringValueWrapper values are
                // snapshots of the model taken when this method runs, so later model changes are
                // not reflected. Form-element values use lambdas, so fields such as _txtPolicyName
                // or _selState are read only when the lambda is invoked and may still be
                // unassigned at this point.
                callback.CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                            {
                                // Arguments are listed in a fixed order. displayAdvancedParams is
                                // a literal jQuery expression, not a value: with AvoidEncode and
                                // AvoidCommas it is passed through as script that tests whether
                                // the advanced-parameters row is visible at click time.
                                Name = "perspective",
                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                            },
                            new MVCViewArgument()
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                            },
                            new MVCViewArgument()
                            {
                                Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue() {Element = () => (_txtAllWords2SearchAdvanced)},
                            },
                            new MVCViewArgument()
                            {
                                Name = "pageNumber",
                                Value = new StringValueWrapper(this.Model.PageNumber.ToString()),
                            },
                            new MVCViewArgument()
                            {
                                Name = "startIndex",
                                Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
                            },
                            new MVCViewArgument()
                            {
                                Name = "endIndex",
                                Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
                            },
                            new MVCViewArgument()
                            {
                                Name = "currentPagingStyle",
                                Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
                            },
                            new MVCViewArgument()
                            {
                                Name = "displayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
                                AvoidEncode = true,
                            },
                            new MVCViewArgument()
                            {
                                Name = "orderParam",
                                Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
                            },
                            new MVCViewArgument()
                            {
                                Name = "searchExecuted",
                                Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
                            },
                            new MVCViewArgument()
                            {
                                Name = "policyName",
                                Value = new MVCViewFormElementArgumentValue() {Element = () => _txtPolicyName},
                            },
                            new MVCViewArgument()
                            {
                                Name = "company",
                                Value = new MVCViewFormElementArgumentValue() {Element = () => _hdnCompanyHidden},
                            },
                            new MVCViewArgument()
                            {
                                Name = "companyText",
                                Value = new MVCViewFormElementArgumentValue() {Element = () => _txtCompanyText},
                            },
                            new MVCViewArgument()
                            {
                                Name = "state",
                                Value = new MVCViewFormElementArgumentValue() {Element = () => _selState},
                            },
                        });

                // The trigger is added only after its CallBackArguments are assigned, so the
                // stored trigger already carries the full argument list.
                clickTrigger.Add(callback);
                // The configuration lookup is keyed by FolderEdit.Create, the same area-less
                // action name the dialog opens, and is applied to this link.
                this.GetServiceActionConfiguration(new []{@"FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        #endregion
        #endregion


        #region Header / Middle / Cell 1 / Form / Search Result List / Buttons

        #region Main Table / Row Middle / Cell 1 / Form / Grid / Row


        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // The guard keeps the row and its Cells collection single. Without it, each call would
            // add the cell again.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The row is assigned to its field before the cell initializer runs, because that
                // initializer uses this field as the cell's ParentElement.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow() {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm, Cells = new MVCViewTableCellCollection()};
                // The cell's own null guard means this call builds the cell only once. The Add
                // that follows still runs exactly once, inside this row guard.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }




        #region Main Table / Row Middle / Cell 1 / Form / Grid / Row / Cell 1

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // The cell is stored before its children are built for the same reason as the row:
                // both child initializers read this field as their parent. CssClass "SingleTD" is
                // fixed here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell() {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", CssClass = "SingleTD", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                // Children are added in this order, paging link first and result list second, and
                // ChildElements keeps that order.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                // The result-list initializer follows the same pattern. Its field is added right
                // after the call, so it must be non-null once the initializer returns.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);

            }
        }

       

        #region Main Table / Row Middle / Cell 1 / Form / Grid / Row / Cell 1 / Link Change Paging Style

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
           {
                // Same idempotent guard as the other initializers. The click trigger and the
                // attribute below are set only on first creation.
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
                {
                    var commonLocaleString = new StringValueWrapper(@"Change paging style");
                    // IsVisible is a delegate that always returns false, so the link is built and
                    // wired but hidden. OpenInNewWindow is likewise always false.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink(@"Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle") { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => (false)), ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = commonLocaleString, Title = commonLocaleString, Text = commonLocaleString, OpenInNewWindow = new DelegateValueWrapper<bool>(() => (false))};

                // As with the save link, sentence values are exported only for format-wrapped
                // text. Here the text is a plain string wrapper as assigned just above.
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var valuesForSentence = new List<Object>();
                    var sentenceFormatter = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;

                    foreach(var value in sentenceFormatter.Values)
                    {
                        valuesForSentence.Add(new { ElementId = String.Empty, ConvertedValue = (value.HasValue ? value.Value : String.Empty) });
                    }

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesForSentence);
                }


                var clickTrigger = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick;

                #region Trigger Actions

                // The trigger runs ChangePagingStyle on this controller through AJAX with a GET.
                // BlockForm is set while the request runs.
                clickTrigger.Add(new MVCViewElementCallActionTrigger() {AreaName=AREA_NAME, ControllerName = "BlockingPolicyManagementBulkAction", ActionName = @"ChangePagingStyle", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get});

                // Configuration is looked up by this controller's own ChangePagingStyle action and
                // attached to the link, matching the action its trigger calls.
                this.GetServiceActionConfiguration(new []{@"BlockingPolicyManagementBulkAction.ChangePagingStyle"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                #endregion
            }
        }

        #endregion
        #endregion
        #endregion
        #endregion
    }
}
