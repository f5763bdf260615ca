/*
 * Builds three view elements of the event subscription bulk-action page on demand: a reset-search
 * link, a save-search link and the grid table row. Each initializer first checks its backing field
 * for null, so repeated calls keep the element already built and never attach a second click
 * trigger. Both links use one string wrapper for help text, title and text, and both pass their
 * action key to GetServiceActionConfiguration after the trigger is added. The reset link sends an
 * Ajax GET to ResetSearchAjax. The save link opens the FolderEdit Create page in a modal, with a
 * callback to SaveSearchAjax carrying the current search state. Each parent element is read from
 * its field when the child is built, so the child gets whatever that field holds at that moment,
 * null if the parent's initializer has not run.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Converter;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Translator.ServicesContracts;
using Fenlalio.ReferenceData.MVC;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the reset-search link only the first time it runs; afterwards the non-null field
        /// makes the method return without changes.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // The null guard stops a second call from building a new link and adding another
            // OnClick trigger to the list.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var textWrapper = new StringValueWrapper("Reset search");
                // The constructor key is the area, controller and element id path joined with
                // dots, while Id is the id path alone; OpenInNewWindow is a delegate that always
                // yields false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // This branch runs only when the Text wrapper is a StringFormatValueWrapper; in
                // that case its format values are exported so the client can see them.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    var msgValues = new List<object>();
                    var textWrapperFormated = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach (var value in textWrapperFormated.Values)
                    {
                        // Each format value becomes an entry with an empty t and the value as v,
                        // or an empty v when the value has none. For example, values "a" and a
                        // missing one give [{t:"",v:"a"},{t:"",v:""}].
                        msgValues.Add(new
                        {
                            t = string.Empty,
                            v = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized with the HTML-attribute helper and stored as
                    // data-sentencevalues, replacing any earlier value under that key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(msgValues);
                }
                // A click sends an Ajax GET to ResetSearchAjax in this controller's area, with
                // BlockForm set; the only arguments are the two below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "EventSubscriptionManagementBulkAction",
                        ActionName = "ResetSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument
                            {
                                // Perspective and initAction are turned into strings from the
                                // Model when the link is built, not when it is clicked, so they
                                // carry the values present at initialization.
                                Name = "perspective",
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            }
                        }
                    });
                // The key passed matches the ResetSearchAjax action that the trigger calls.
                GetServiceActionConfiguration(new List<string>
                {
                    "EventSubscriptionManagementBulkAction.ResetSearchAjax"
                }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
        /// <summary>
        /// Creates the save-search link once, following the same null-guard and shared-text pattern
        /// as the reset link; only the click trigger differs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper is shared by help text, title and link text.
                var textWrapper = new StringValueWrapper("Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // As with the reset link, format values are copied into data-sentencevalues only
                // when Text is a StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    var msgValues = new List<object>();
                    var textWrapperFormated = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (var value in textWrapperFormated.Values)
                    {
                        msgValues.Add(new
                        {
                            t = string.Empty,
                            v = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(msgValues);
                }
                // A click opens the Common area's FolderEdit Create page in the 500-by-175 modal
                // "CreateModal", which closes on Esc or on a click outside it. The callback URL is
                // built from the model key and targets SaveSearchAjax in this controller.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(
                    new MVCViewElementOpenPageInModalDialogBoxTrigger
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
                        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "EventSubscriptionManagementBulkAction", "SaveSearchAjax", false),
                        CallBackArguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument
                            {
                                // Arguments wrapped in StringValueWrapper (perspective,
                                // initAction, paging, order and searchExecuted) are fixed from the
                                // Model when the link is built. Form element arguments hold
                                // lambdas, so each element field is read only when the value is
                                // needed, and those fields may be filled after this method runs.
                                // displayAdvancedParams is a literal jQuery expression that the
                                // browser evaluates to report whether the advanced-parameters row
                                // is visible. AvoidCommas is set on its value and AvoidEncode on
                                // the argument.
                                Name = "perspective",
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => _txtAllWords2SearchAdvanced
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "pageNumber",
                                Value = new StringValueWrapper(Model.PageNumber.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "startIndex",
                                Value = new StringValueWrapper(Model.StartIndex.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "endIndex",
                                Value = new StringValueWrapper(Model.EndIndex.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "currentPagingStyle",
                                Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "displayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                {
                                    AvoidCommas = true
                                },
                                 AvoidEncode = true
                            },
                            new MVCViewArgument
                            {
                                Name = "orderParam",
                                Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "searchExecuted",
                                Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "name",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => _txtName
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "eventName",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => _txtEventName
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "description",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => _txtDescription
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "jobType",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => _selJobType
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "beginDate",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => _dtmbBeginDate
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "endDate",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => _dtmbEndDate
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "state",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => _selState
                                }
                            }
                        }
                    });

                // The configuration key names FolderEdit.Create, the action that the modal opens,
                // rather than the SaveSearchAjax callback.
                GetServiceActionConfiguration(new List<string>
                {
                    "FolderEdit.Create"
                }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        /// <summary>
        /// Creates the grid table row once and attaches its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Guarding on the row field means the cell is added only on the first call, so the
            // Cells collection never holds it twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The row starts with an empty cell collection, which the next steps fill.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection()
                };
                // The cell initializer runs before the Add, so the cell field read on the next
                // line holds whatever that call leaves in it.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // This row's only cell is the one stored in the cell field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
    }
}
