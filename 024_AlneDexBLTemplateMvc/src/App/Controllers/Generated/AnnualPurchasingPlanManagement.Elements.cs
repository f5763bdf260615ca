/*
 * Builds, once per controller instance, the "Save your search" link in the friendly-search buttons
 * cell of the annual purchasing plan management page, and wires its click to open a modal dialog
 * showing the Common area's FolderEdit Create page. The link is cached in a controller field
 * behind a null check, so later calls change nothing. The dialog gets a callback URL to this
 * controller's SaveSearchAjax action and arguments for the current search. Some arguments are
 * model values turned into text when the link is built. The others are filter form elements,
 * fetched through lambdas each time the arguments are used. The parent buttons cell and the model
 * must be ready before this method runs.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated
        : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {
        //page elements
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // Lazy guard: the link and its trigger are built only the first time. A second call
            // leaves the cached link, its attributes and its single click trigger unchanged, so
            // the click handler is not added twice. Because of this, the snapshot arguments below
            // keep the values they had at the first call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same label.
                StringValueWrapper saveYourSearchValue = new StringValueWrapper("Save your search");

                //tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch
                MVCViewLink tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = saveYourSearchValue,
                    Title = saveYourSearchValue,
                    Text = saveYourSearchValue
                };

                // A delegate wrapper that always returns false, so the link never opens in a new
                // window. The click is handled by the modal trigger added below.
                tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

                // The cached field is set before the rest of the setup, so every later step works
                // on the stored instance, which is the same object as the local variable.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

                // The sentence-values attribute is written only when the link text is a
                // format-style wrapper. For any other wrapper type this block is skipped and no
                // data-sentencevalues attribute is set.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, in the order the wrapper lists them.
                    List<object> sentenceInSearchTerms = new List<object>();

                    // The cast cannot give null here because the type test above has just passed.
                    var sentenceBuilder = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);
                    // If the wrapper has no values, the loop does not run and an empty list is
                    // serialized.
                    foreach (var searchTerms in sentenceBuilder.Values)
                    {
                        // Each entry has an empty type and the value's text. A value with no
                        // content becomes an empty string instead of null. For example, values "x"
                        // and an empty one give [{type:"", text:"x"}, {type:"", text:""}].
                        sentenceInSearchTerms.Add(new { type = "", text = searchTerms.HasValue ? searchTerms.Value : string.Empty });
                    }

                    // The list is serialized with an HTML-attribute helper and stored on the link
                    // as the data-sentencevalues attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceInSearchTerms);
                }

                // The click opens FolderEdit/Create from the Common area in the "CreateModal"
                // dialog, 500 wide and 175 high, with no title and with scrollbars. Esc or the
                // modal close control dismisses it. The callback URL is built from
                // Model.ModelKey.Value, and orderParam comes from Model.SearchCriteria.Value, so
                // both must be set when this runs. perspective, initAction, pageNumber,
                // startIndex, endIndex, currentPagingStyle, orderParam and searchExecuted are
                // copied with ToString now. For example, PageNumber 3 is sent as "3" even if the
                // page number changes later. The lambda-based arguments read fields such as
                // _selYear or _txtVersionAuthor only when they are used, so those elements may be
                // created after this method. displayAdvancedParams is a literal script expression
                // that checks whether the advanced-parameters row is visible. It is marked to skip
                // encoding and comma handling so that it stays a script expression.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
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
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "AnnualPurchasingPlanManagement", "SaveSearchAjax", false),
                    CallBackArguments = new MVCViewArgumentCollection(
                        new MVCViewArgument
                                        {
                                            Name = "perspective",
                                            Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
                                        },
                        new MVCViewArgument
                                        {
                                            Name = "initAction",
                                            Value = new StringValueWrapper(base.Model.InitAction.ToString())
                                        },
                        new MVCViewArgument
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtAllWords2SearchAdvanced
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(base.Model.PageNumber.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(base.Model.StartIndex.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(base.Model.EndIndex.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
                            AvoidEncode = true
                        },
                        new MVCViewArgument
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                                    new MVCViewArgument
                                    {
                                        Name = "searchExecuted",
                                        Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())
                                    },
new MVCViewArgument
                {
                                    Name = "year",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _selYear
                    }
                }, 
new MVCViewArgument
                {
                                    Name = "publishingDateFrom",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _dtmbPublishingDateFrom
                    }
                }, 
new MVCViewArgument
                {
                                    Name = "publishingDateTo",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _dtmbPublishingDateTo
                    }
                }, 
new MVCViewArgument
                {
                                    Name = "versionDateFrom",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _dtmbVersionDateFrom
                    }
                }, 
new MVCViewArgument
                {
                                    Name = "versionDateTo",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _dtmbVersionDateTo
                    }
                }, 
new MVCViewArgument
                {
                                    Name = "locationCode",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _hdnLocationCodeHidden
                    }
                }, 
new MVCViewArgument
                {
                                    Name = "locationCodeText",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtLocationCodeText
                    }
                }, 
new MVCViewArgument
                {
                                    Name = "businessOperationId",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _hdnBusinessOperationIdHidden
                    }
                }, 
new MVCViewArgument
                {
                                    Name = "businessOperationIdText",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtBusinessOperationIdText
                    }
                }, 
new MVCViewArgument
                {
                                    Name = "budgetGlobalValueFrom",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _nbxBudgetGlobalValueFrom
                    }
                }, 
new MVCViewArgument
                {
                                    Name = "budgetGlobalValueTo",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _nbxBudgetGlobalValueTo
                    }
                }, 
new MVCViewArgument
                {
                                    Name = "baseState",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _selBaseState
                    }
                }, 
new MVCViewArgument
                {
                                    Name = "createAuthor",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtCreateAuthor
                    }
                }, 
new MVCViewArgument
                {
                                    Name = "versionAuthor",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtVersionAuthor
                    }
                }
                )});

                // Passes the "FolderEdit.Create" service action key to the base class, together
                // with the newly built link.
                base.GetServiceActionConfiguration(new List<string> { "FolderEdit.Create" }, tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);

            }
        }
    }
}
