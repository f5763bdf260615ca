/*
 * Lazily builds three parts of a table-based search page and wires their click behaviour. The
 * first part is a "Save your search" link that opens a modal from the Common area's FolderEdit
 * Create action and calls back into this controller's SaveSearchAjax with the current search
 * state. The second is a grid row whose single cell holds the third part, a hidden "Change paging
 * style" link, followed by the result list. Each initializer builds its element only while its
 * backing field is null, so repeated calls return without change. Parents must be created before
 * their children, because each child copies its parent field's current value into ParentElement
 * when it is built.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Common.Translations;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;

    public abstract partial class TSARulesManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionModel>
	{
        /// <summary>
        /// Builds the save-search link inside the friendly-search buttons cell. It reads the
        /// buttons-cell field as its parent, so that field should already be set or ParentElement
        /// ends up null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null check makes the method idempotent: a second call keeps the existing link
            // and does not add a second click trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string.
                var textWrapper0 = new StringValueWrapper("Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = textWrapper0,
                    Title = textWrapper0,
                    Text = textWrapper0,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                // This branch runs only when Text holds a format wrapper. Each format value
                // becomes an object with an empty translation, and with its value, or an empty
                // string if it has none. The list is serialized as JSON into the
                // data-sentencevalues HTML attribute. For example, values "a" and one without a
                // value give [{translation:"",value:"a"},{translation:"",value:""}].
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (var wrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { translation = String.Empty, value = (wrapper.HasValue ? wrapper.Value : String.Empty) });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // On click, a 500 by 175 modal with id CreateModal loads FolderEdit Create from
                // the Common area, without a title, and closes on Esc or on a click outside it.
                // The callback URL is built once, here, from the model key and points at
                // SaveSearchAjax on this controller.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "CreateModal",
                    DialogHeight = 175,
                    DialogWidth = 500,
                    ScrollBar = true,
                    EscClose = true,
                    ModalClose = true,
                    ShowTitle = false,
                    IframeScrollBar = true,
                    AreaName = "Common",
                    ControllerName = "FolderEdit",
                    ActionName = "Create",
                    CallBackUrl = MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "TSARulesManagementBulkAction", "SaveSearchAjax", false),
                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument
                        {
                            // Model-based arguments are converted to strings now, at
                            // initialization, so later model changes are not reflected. The
                            // form-field arguments use lambdas that read their field only when
                            // evaluated, so those fields may still be null at this point.
                            // displayAdvancedParams is a raw jQuery expression that reports
                            // whether the advanced-search row is visible; it is marked to skip
                            // encoding and comma handling so it reaches the script intact.
                            // orderParam dereferences SearchCriteria.Value, so that criteria value
                            // must be present here.
                            Name = "perspective",
                            Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
                        },			new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(base.Model.InitAction.ToString())
                        },			new MVCViewArgument
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _txtAllWords2SearchAdvanced; }
                            }
                        },			new MVCViewArgument
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(base.Model.PageNumber.ToString())
                        },			new MVCViewArgument
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(base.Model.StartIndex.ToString())
                        },			new MVCViewArgument
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(base.Model.EndIndex.ToString())
                        },			new MVCViewArgument
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())
                        },			new MVCViewArgument
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            },
                            AvoidEncode = true
                        },			new MVCViewArgument
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())
                        },			new MVCViewArgument
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())
                        },			new MVCViewArgument
                        {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _txtName; }
                            }
                        },			new MVCViewArgument
                        {
                            Name = "provider",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _txtProvider; }
                            }
                        },			new MVCViewArgument
                        {
                            Name = "eventUniqueId",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _txtEventUniqueId; }
                            }
                        }})});
                // Passes the FolderEdit.Create action key and the finished link to the base
                // controller's service action configuration.
                base.GetServiceActionConfiguration(new string[] {"FolderEdit.Create"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Builds the grid row of the form table; its parent is the form-table field as it stands
        /// when this runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The row field is assigned before the cell is initialized, so the cell built
                // below can read it as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The Cells collection must exist before the Add below, and it is created only on
                // the first build.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // The cell initializer may have run earlier; its own null check then leaves it
                // alone, and the existing cell is added here.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of the grid row, styled with SingleTD, holding the paging link
        /// and then the result list.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };
                // The child collection is created before either child initializer runs, so the Add
                // calls that follow have a target.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added in order, so the paging link comes before the result list
                // among the cell's children.
                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                // The result list initializer is not shown here; the cell adds whatever value its
                // field holds after that call.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }

        /// <summary>
        /// Builds the change-paging-style link in the grid cell, which must already be set for
        /// ParentElement to point at it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                // As with the save link, one wrapper supplies help text, title and text.
                var textWrapper0 = new StringValueWrapper("Change paging style");
                // IsVisible is a delegate that always returns false, so the link is built and
                // wired but reported as hidden.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return (bool?)false; }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = textWrapper0,
                    Title = textWrapper0,
                    Text = textWrapper0,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                // This is the same sentence-values step as for the save link. It serializes any
                // format values into data-sentencevalues with empty translations and an empty
                // string for missing values.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (var wrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { translation = String.Empty, value = (wrapper.HasValue ? wrapper.Value : String.Empty) });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // On click, the link posts to ChangePagingStyle on this controller over AJAX and
                // blocks the form while the request runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "TSARulesManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                });
                // Registers the ChangePagingStyle action key against this link through the base
                // controller's service action configuration.
                base.GetServiceActionConfiguration(new string[] {"TSARulesManagementBulkAction.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }

	}
} // end of namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
