using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Community.Tendering.Models;








namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<HolidayManagementModel>
    {
        #region Methods

        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // LnkResetSearch
                StringValueWrapper lnkResetSearchTextAndTitleAndHelpTextValue;
                lnkResetSearchTextAndTitleAndHelpTextValue = new StringValueWrapper("Reset search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    
                    HelpText = lnkResetSearchTextAndTitleAndHelpTextValue,
                    Title = lnkResetSearchTextAndTitleAndHelpTextValue,
                    Text = lnkResetSearchTextAndTitleAndHelpTextValue,

                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    }),
                                    };
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    List<object> caretReplacements = new List<object>();
                    StringFormatValueWrapper caretSensitiveElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in caretSensitiveElement.Values)
                    {
                        caretReplacements.Add(new { Original = string.Empty, New = item.HasValue ? item.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(caretReplacements);
                }
                MVCViewElementCallActionTrigger lnkResetSearchOnClickCallActionTrigger = new MVCViewElementCallActionTrigger();
                lnkResetSearchOnClickCallActionTrigger.AreaName = AREA_NAME;
                lnkResetSearchOnClickCallActionTrigger.ControllerName = @"HolidayManagement";
                lnkResetSearchOnClickCallActionTrigger.ActionName = @"ResetSearchAjax";
                lnkResetSearchOnClickCallActionTrigger.UseAjax = true;
                lnkResetSearchOnClickCallActionTrigger.BlockForm = true;
                lnkResetSearchOnClickCallActionTrigger.Method = HttpVerbs.Get;
                lnkResetSearchOnClickCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                {
                Name = "perspective",
                                    
                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
            }
            , new MVCViewArgument
                {
                Name = "initAction",
                                    
                Value = new StringValueWrapper(this.Model.InitAction.ToString())
            }
            );
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(lnkResetSearchOnClickCallActionTrigger);
                GetServiceActionConfiguration
                (new [] { "HolidayManagement.ResetSearchAjax" }
                , _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch
                );
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // LnkSaveSearch
                StringValueWrapper lnkSaveSearchTextAndTitleAndHelpTextValue;
                lnkSaveSearchTextAndTitleAndHelpTextValue = new StringValueWrapper("Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    
                    HelpText = lnkSaveSearchTextAndTitleAndHelpTextValue,
                    Title = lnkSaveSearchTextAndTitleAndHelpTextValue,
                    Text = lnkSaveSearchTextAndTitleAndHelpTextValue,

                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    }),
                                    };
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<object> caretReplacements = new List<object>();
                    StringFormatValueWrapper caretSensitiveElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in caretSensitiveElement.Values)
                    {
                        caretReplacements.Add(new { Original = string.Empty, New = item.HasValue ? item.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(caretReplacements);
                }
                MVCViewElementOpenPageInModalDialogBoxTrigger lnkSaveSearchOnClickOpenPageInModalDialogBoxTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                lnkSaveSearchOnClickOpenPageInModalDialogBoxTrigger.ModalDialogId = @"CreateModal";
                lnkSaveSearchOnClickOpenPageInModalDialogBoxTrigger.DialogHeight = 175;
                lnkSaveSearchOnClickOpenPageInModalDialogBoxTrigger.DialogWidth = 500;
                lnkSaveSearchOnClickOpenPageInModalDialogBoxTrigger.ScrollBar = true;
                lnkSaveSearchOnClickOpenPageInModalDialogBoxTrigger.EscClose = true;
                lnkSaveSearchOnClickOpenPageInModalDialogBoxTrigger.ModalClose = true;
                lnkSaveSearchOnClickOpenPageInModalDialogBoxTrigger.ShowTitle = false;
                lnkSaveSearchOnClickOpenPageInModalDialogBoxTrigger.IframeScrollBar = true;
                lnkSaveSearchOnClickOpenPageInModalDialogBoxTrigger.AreaName = @"Common";
                lnkSaveSearchOnClickOpenPageInModalDialogBoxTrigger.ControllerName = @"FolderEdit";
                lnkSaveSearchOnClickOpenPageInModalDialogBoxTrigger.ActionName = @"Create";
                lnkSaveSearchOnClickOpenPageInModalDialogBoxTrigger.CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "HolidayManagement", @"SaveSearchAjax", false);
                lnkSaveSearchOnClickOpenPageInModalDialogBoxTrigger.CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument
                {
                Name = "perspective",
                                    
                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
            }
            , new MVCViewArgument
                {
                Name = "initAction",
                                    
                Value = new StringValueWrapper(this.Model.InitAction.ToString())
            }
            , new MVCViewArgument
                {
                Name = "allWords2Search",
                                    
                Value = new MVCViewFormElementArgumentValue
            {
                Element = () => { return _txtAllWords2SearchAdvanced; }
                                }
                }
            , new MVCViewArgument
                {
                Name = "pageNumber",
                                    
                Value = new StringValueWrapper(this.Model.PageNumber.ToString())
            }
            , new MVCViewArgument
                {
                Name = "startIndex",
                                    
                Value = new StringValueWrapper(this.Model.StartIndex.ToString())
            }
            , new MVCViewArgument
                {
                Name = "endIndex",
                                    
                Value = new StringValueWrapper(this.Model.EndIndex.ToString())
            }
            , new MVCViewArgument
                {
                Name = "currentPagingStyle",
                                    
                Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
            }
            , new MVCViewArgument
                {
                Name = "displayAdvancedParams",
                                    
                Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')")
                {
                  AvoidCommas = true
                },
                AvoidEncode = true
            }
                                , new MVCViewArgument
                                {
                                    Name = "orderParam",
                                    Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                                }
                                 ,new MVCViewArgument
                {
                Name = "searchExecuted",
                                    
                Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
            }
            , new MVCViewArgument
                {
                Name = "publicHolidayId",
                                    
                Value = new MVCViewFormElementArgumentValue
            {
                Element = () => { return _txtPublicHolidayId; }
                                }
                }
            , new MVCViewArgument
                {
                Name = "name",
                                    
                Value = new MVCViewFormElementArgumentValue
            {
                Element = () => { return _txtName; }
                                }
                }
            , new MVCViewArgument
                {
                Name = "countryCode",
                                    
                Value = new MVCViewFormElementArgumentValue
            {
                Element = () => { return _selCountryCode; }
                                }
                }
            , new MVCViewArgument
                {
                Name = "publisDateTo",
                                    
                Value = new MVCViewFormElementArgumentValue
            {
                Element = () => { return _dtmbPublisDateTo; }
                                }
                }
            , new MVCViewArgument
                {
                Name = "modificationDateFrom",
                                    
                Value = new MVCViewFormElementArgumentValue
            {
                Element = () => { return _dtmbModificationDateFrom; }
                                }
                }
            );
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(lnkSaveSearchOnClickOpenPageInModalDialogBoxTrigger);
                GetServiceActionConfiguration
                (new [] { "FolderEdit.Create" }
                , _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch
                );
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
                                                      {
                                                          Controller = this,
                                                          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                                                          
                                                          ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                                                          
                                                      };
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                                                               {
                                                                   Controller = this,
                                                                   Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                                                                   
                                                                   CssClass = "SingleTD",
                                                                   ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                                                                   
                                                               };
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                InitializeCustomQueryResultGridElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }

        #endregion
    }
}
