/*
 * Builds part of the bulk-action page's view tree on demand: a "Save your search" link that opens
 * a folder-creation dialog, and a grid row whose single cell holds a hidden paging-style link and
 * the result list. Each initializer defined here creates its element only while its backing field
 * is null, sets Controller, Id and ParentElement, and keeps the object in that field, so repeated
 * calls reuse it. A parent calls a child's initializer before adding the child's field to its own
 * collection: grid row, then cell, then link and grid. Each link gets its click behavior from a
 * trigger added to its OnClick collection, followed by a GetServiceActionConfiguration call with
 * the action the trigger targets.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes the _lnkSaveSearch element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null check makes the method idempotent: a second call leaves the existing link,
            // its attributes and its triggers untouched, so the triggers are added only once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance serves as the help text, the tooltip title and the visible
                // text, so all three show the same string.
                StringValueWrapper helpText = new StringValueWrapper("Save your search");

                // ParentElement takes the buttons cell field as it stands at this moment; nothing
                // here sets it again later, so if that cell has not been initialized yet the
                // parent stays null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink(@"Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                    {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                        HelpText = helpText,
                        Title = helpText,
                        Text = helpText,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                    };

                                        // Only a format-style text carries separate values. When
                                        // it does, they are written into a data attribute next to
                                        // the link, so the pieces of the sentence are available in
                                        // the rendered HTML.
                                        if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                                        {
                                            // One entry is added per format value, in the order
                                            // the wrapper lists them, so the list lines up with
                                            // the format's placeholders.
                                            List<object> sentenceValues = new List<object>();
                                            StringFormatValueWrapper sentenceBuilder = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;

                                            foreach (IValueWrapper<string> wrapper in sentenceBuilder.Values)
                                            {
                                                // A wrapper with no value becomes an empty string
                                                // rather than being skipped, which keeps the
                                                // positions aligned; for example, values "a", unset,
                                                // "c" give "a", "", "c". PropertyName is always
                                                // empty here.
                                                sentenceValues.Add(new { PropertyName = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                                            }

                                            // The list is serialized with the helper meant for
                                            // HTML attributes, so the JSON can sit inside the
                                            // attribute value.
                                            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                                        }

                    
    // This is the link's own OnClick collection, so adding to it below changes the link directly.
    MVCViewElementTriggerCollection _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTriggers = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;

// The dialog loads the Create action of FolderEdit in the Common area inside a 500 by 175
// "CreateModal" box, which Escape or a click on the overlay can close. Its callback URL points at
// this controller's SaveSearchAjax action for the current model key, and the arguments below are
// passed with that callback.
MVCViewElementOpenPageInModalDialogBoxTrigger _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_Trigger0 = new MVCViewElementOpenPageInModalDialogBoxTrigger()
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
                            CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "TSAProviderManagementBulkAction", "SaveSearchAjax", false)
                            ,CallBackArguments = new MVCViewArgumentCollection(new[]
                            {
                                new MVCViewArgument()
                                    {
                                        // String arguments such as perspective, page number,
                                        // indexes, paging style, order and searchExecuted are
                                        // turned into strings now, while the link is built. A
                                        // later change to the model is not reflected unless the
                                        // link is built again. The form-element arguments (search
                                        // words, provider name, server URL, timestamp mode) are
                                        // instead reached through lambdas, so the element fields
                                        // are looked up only when the value is needed.
                                        // displayAdvancedParams is a jQuery expression that checks
                                        // whether the advanced-parameters row is visible in the
                                        // browser.
                                        Name = "perspective",
                                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                                    }
                                ,new MVCViewArgument()
                                    {
                                        Name = "initAction",
                                        Value = new StringValueWrapper(Model.InitAction.ToString())
                                    }
                                ,new MVCViewArgument()
                                    {
                                        Name = "allWords2Search",
                                        Value = new MVCViewFormElementArgumentValue
                                            {
                                Element = () => _txtAllWords2SearchAdvanced
                            }
                                    }
                                ,new MVCViewArgument()
                                    {
                                        Name = "pageNumber",
                                        Value = new StringValueWrapper(Model.PageNumber.ToString())
                                    }
                                ,new MVCViewArgument()
                                    {
                                        Name = "startIndex",
                                        Value = new StringValueWrapper(Model.StartIndex.ToString())
                                    }
                                ,new MVCViewArgument()
                                    {
                                        Name = "endIndex",
                                        Value = new StringValueWrapper(Model.EndIndex.ToString())
                                    }
                                ,new MVCViewArgument()
                                    {
                                        Name = "currentPagingStyle",
                                        Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                                    }
                                ,new MVCViewArgument()
                                    {
                                        Name = "displayAdvancedParams",
                                        Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true},
                                        AvoidEncode = true
                                    }
                                ,new MVCViewArgument()
                                    {
                                        Name = "orderParam",
                                        Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                                    }
                                ,new MVCViewArgument()
                                    {
                                        Name = "searchExecuted",
                                        Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                                    }
                                ,new MVCViewArgument()
                                    {
                                        Name = "providerName",
                                        Value = new MVCViewFormElementArgumentValue
                                            {
                                Element = () => _txtProviderName
                            }
                                    }
                                ,new MVCViewArgument()
                                    {
                                        Name = "serverURL",
                                        Value = new MVCViewFormElementArgumentValue
                                            {
                                Element = () => _txtServerURL
                            }
                                    }
                                ,new MVCViewArgument()
                                    {
                                        Name = "timeStampMode",
                                        Value = new MVCViewFormElementArgumentValue
                                            {
                                Element = () => _selTimeStampMode
                            }
                                    }
                            })
                        };

                            // Adding the trigger to the collection is what makes a click open the
                            // dialog; without this call the link would render with no click
                            // action.
                            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTriggers.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_Trigger0);
// The action name passed here matches the dialog target, FolderEdit Create, and the link is passed
// along with it.
GetServiceActionConfiguration(new[] { @"FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
                }
        }

        /// <summary>
        /// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Guarded like the other initializers, so the row and its cell collection are created
            // only once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The parent is the form table field read at this point, so that table's field
                // should already be set for the row to be linked to it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                    };

                // The collection is created before the child is added, because Add is called on it
                // right after.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                        // The cell's initializer must run before the Add call. Otherwise the cell
                        // field could still be null when it is added to the row.
                        InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // Same once-only guard as above; the CssClass "SingleTD" is set only on this first
            // build.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // ParentElement refers to the grid row field, which
                // InitializeMainTableRowMiddleCell1FormGridRowElement sets before it calls this
                // method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                    };

                // A fresh child collection; its items follow the order of the Add calls below,
                // with the paging-style link first and the result grid second.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Each child is initialized just before its field is added, so the
                        // collection gets the built element rather than a null field.
                        InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                        // The result grid is added after the link, so it comes second in the
                        // cell's child collection.
                        InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }

        /// <summary>
        /// Initializes the _lnkLinkChangePagingStyle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            // The link is built only once; its triggers are therefore added only once as well.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Change paging style");

                // IsVisible is a delegate that always returns false, so this link stays hidden
                // even though its click trigger is still wired below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink(@"Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                    {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                        IsVisible = new DelegateValueWrapper<bool?>(() => { return false; }),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                        HelpText = helpText,
                        Title = helpText,
                        Text = helpText,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                    };

                                        // This is the same sentence-values step as for the
                                        // save-search link. It applies only when the text is a
                                        // format wrapper, and unset values become empty strings.
                                        if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                                        {
                                            List<object> sentenceValues = new List<object>();
                                            StringFormatValueWrapper sentenceBuilder = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;

                                            foreach (IValueWrapper<string> wrapper in sentenceBuilder.Values)
                                            {
                                                sentenceValues.Add(new { PropertyName = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                                            }

                                            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                                        }

                    
    // Triggers are added straight to the link's OnClick collection.
    MVCViewElementTriggerCollection _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleTriggers = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick;
                    // A click posts through Ajax to ChangePagingStyle on this controller in
                    // AREA_NAME, with BlockForm set for the duration of the request. Unlike the
                    // save-search trigger, no arguments are listed.
                    MVCViewElementCallActionTrigger _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle_Trigger0 = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "TSAProviderManagementBulkAction",
                        ActionName = "ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post
                    };

                    // Without this Add, the click would have no action attached.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleTriggers.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle_Trigger0);
// The action name passed here, TSAProviderManagementBulkAction.ChangePagingStyle, matches the
// trigger's controller and action.
GetServiceActionConfiguration(new[] { @"TSAProviderManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
    }
}
