#region Imports

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Services.Community.Contracts.Data;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;

#endregion Imports

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region Class Definition

    public abstract partial class PageRedirectionManagementBulkActionControllerGenerated :
          CommunityManagementControllerBase<PageRedirectionManagementBulkActionModel>
    {
        #region Form Action Logic

        #region Initialization Code

        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                StringValueWrapper wrapper = new StringValueWrapper("Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = wrapper,
                    Title = wrapper,
                    Text = wrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () { return false; })
                };

                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> sentenceVal in formatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            before = "",
                            value = sentenceVal.HasValue ? sentenceVal.Value : ""
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }

                //Triggers
                MVCViewElementTriggerCollection temporaryTriggerCollection0 = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;

                MVCViewElementOpenPageInModalDialogBoxTrigger tempElementTriggerResult0 = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                tempElementTriggerResult0.ModalDialogId = "CreateModal";
                tempElementTriggerResult0.DialogHeight = 175;
                tempElementTriggerResult0.DialogWidth = 500;
                tempElementTriggerResult0.ScrollBar = true;
                tempElementTriggerResult0.EscClose = true;
                tempElementTriggerResult0.ModalClose = true;
                tempElementTriggerResult0.ShowTitle = false;
                tempElementTriggerResult0.IframeScrollBar = true;
                tempElementTriggerResult0.AreaName = "Common";
                tempElementTriggerResult0.ControllerName = "FolderEdit";
                tempElementTriggerResult0.ActionName = "Create";
                tempElementTriggerResult0.CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "PageRedirectionManagementBulkAction", "SaveSearchAjax", false);
                MVCViewElementOpenPageInModalDialogBoxTrigger temporaryTrigger0 = tempElementTriggerResult0;

                MVCViewArgument[] arguments0 = new MVCViewArgument[]
                {
                    //Arguments
                    new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },   
                    new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    },   
                    new MVCViewArgument()
                    {
                        Name = "allWords2Search",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => _txtAllWords2SearchAdvanced,
                        }
                    },   
                    new MVCViewArgument()
                    {
                        Name = "pageNumber",
                        Value = new StringValueWrapper(Model.PageNumber.ToString())
                    },   
                    new MVCViewArgument()
                    {
                        Name = "startIndex",
                        Value = new StringValueWrapper(Model.StartIndex.ToString())
                    },   
                    new MVCViewArgument()
                    {
                        Name = "endIndex",
                        Value = new StringValueWrapper(Model.EndIndex.ToString())
                    },   
                    new MVCViewArgument()
                    {
                        Name = "currentPagingStyle",
                        Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                    },   
                    new MVCViewArgument()
                    {
                        Name = "displayAdvancedParams",
                        Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true },AvoidEncode = true
                    },   
                    new MVCViewArgument()
                    {
                        Name = "orderParam",
                        Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                    },   
                    new MVCViewArgument()
                    {
                        Name = "searchExecuted",
                        Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                    },   
                    new MVCViewArgument()
                    {
                        Name = "id",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => _txtId,
                        }
                    },   
                    new MVCViewArgument()
                    {
                        Name = "title",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => _txtTitle,
                        }
                    },   
                    new MVCViewArgument()
                    {
                        Name = "activeFrom",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => _dtmbActiveFrom,
                        }
                    },   
                    new MVCViewArgument()
                    {
                        Name = "activeUntil",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => _dtmbActiveUntil,
                        }
                    },   
                    new MVCViewArgument()
                    {
                        Name = "status",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => _selStatus,
                        }
                    },
                };

                temporaryTrigger0.CallBackArguments = new MVCViewArgumentCollection(arguments0);
                temporaryTriggerCollection0.Add(temporaryTrigger0);

                GetServiceActionConfiguration(new List<string>() 
                { 
                      "FolderEdit.Create",
                }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        #region Main Table Row Middle Cell1 Form Grid Row Element

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {

            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };


                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();


                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);

            }
        }

        #region Cell Cell1 Element

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {

            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = @"SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };


                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();


                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);

                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();


                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);



            }

        }

        #region Link Element

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                StringValueWrapper wrapper = new StringValueWrapper("Change paging style");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate () { return false; }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = wrapper,
                    Title = wrapper,
                    Text = wrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () { return false; })
                };

                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> sentenceVal in formatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            before = "",
                            value = sentenceVal.HasValue ? sentenceVal.Value : ""
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }

                MVCViewElementTriggerCollection temporaryTriggerCollection0 = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick;

                //AjaxTrigger
                MVCViewElementCallActionTrigger tempElementTriggerResult0 = new MVCViewElementCallActionTrigger();
                tempElementTriggerResult0.AreaName = AREA_NAME;
                tempElementTriggerResult0.ControllerName = "PageRedirectionManagementBulkAction";
                tempElementTriggerResult0.ActionName = "ChangePagingStyle";
                tempElementTriggerResult0.UseAjax = true;
                tempElementTriggerResult0.BlockForm = true;
                tempElementTriggerResult0.Method = HttpVerbs.Post;
                MVCViewElementCallActionTrigger temporaryTrigger0 = tempElementTriggerResult0;

                temporaryTriggerCollection0.Add(temporaryTrigger0);
                GetServiceActionConfiguration(new List<string>() 
                { 
                      "PageRedirectionManagementBulkAction.ChangePagingStyle",
                }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);


            }
        }

        #endregion Link Element

        #endregion Cell Cell1 Element

        #endregion Main Table Row Middle Cell1 Form Grid Row Element

        #endregion Initialization Code


        #endregion Form Action Logic
    }

    #endregion

}
