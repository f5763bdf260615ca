/*
 * Builds part of a bulk-action management page's element tree on demand: a "Save your search" link
 * in the friendly-search buttons cell, and a grid row whose one cell holds a paging-style link and
 * the result list. Each Initialize method creates its field only while that field is null, so
 * repeated calls reuse the same instance. Each element gets Controller, Id and ParentElement, and
 * a container calls its children's initializers before adding them. The save link's click trigger
 * opens a modal for FolderEdit.Create and sends the current search state to a SaveSearchAjax
 * callback.
 */
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementBulkActionModel>
    {
        #region Initialize Elements

        /// <summary>
        /// Creates the save-search link, attaches its modal trigger and applies the service action
        /// configuration for the action that trigger opens.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null check keeps a second call from building a second link or adding a second
            // click trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                #region _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch

                // One wrapper instance is shared by help text, title and text, so all three always
                // show the same string.
                var saveSearchText = new StringValueWrapper("Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Tendering.OpportunitiesWidgetManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = saveSearchText,
                    Title = saveSearchText,
                    Text = saveSearchText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                };

                // The sentence-values attribute is written only when Text is a format wrapper;
                // with any other wrapper the link gets no data-sentencevalues attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var formatWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);
                    foreach (var formatValue in formatWrapper.Values)
                    {
                        // Each format value becomes an object with an empty prefix, and a missing
                        // value becomes an empty string. For example, values "tender" and one
                        // without a value yield [{prefix:"",value:"tender"},{prefix:"",value:""}].
                        sentenceValues.Add(new { prefix = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty });
                    }

                    // The list is serialized in the order of formatWrapper.Values, so each index
                    // matches the position of its value in the format.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger opens Common/FolderEdit/Create in the "CreateModal" dialog at 500 by
                // 175, without a title. The callback URL points to this page's SaveSearchAjax
                // action and is built from the model key and AREA_NAME when the link is created.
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
                                                                 CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "OpportunitiesWidgetManagementBulkAction", "SaveSearchAjax", false),
                                                                 CallBackArguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument
                    {
                        // Arguments wrapped in StringValueWrapper copy the model's perspective,
                        // init action, paging, order and search-executed values as strings now, so
                        // later model changes are not seen. Arguments using
                        // MVCViewFormElementArgumentValue read their field through a lambda each
                        // time it runs, so those form elements may be created after this link.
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
                        Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true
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
                        Name = "title",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtTitle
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
                        Name = "widgetCode",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtWidgetCode
                        }
                    },
                                                       new MVCViewArgument
                    {
                        Name = "companyCode",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _hdnCompanyCodeHidden
                        }
                    },
                                                       new MVCViewArgument
                    {
                        Name = "companyCodeText",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtCompanyCodeText
                        }
                    },
                                                       new MVCViewArgument
                    {
                        Name = "marketCode",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _selMarketCode
                        }
                    },
                                                       new MVCViewArgument
                    {
                        Name = "procedureProfileName",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element =() => _selProcedureProfileName
                        }
                    }
                }
                                                         });
                // This runs after the trigger is attached and receives the same
                // "FolderEdit.Create" action the modal opens, along with the link itself.
                GetServiceActionConfiguration(new[] { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);

                #endregion
            }
        }
        /// <summary>
        /// Creates the grid row with an empty cell collection, then builds its one cell and adds
        /// it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // The guard keeps the row from being rebuilt and stops its cell from being added
            // twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                #region _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow

                // The ParentElement value is read from the form-table field now, so that table
                // should be initialized before this row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection()
                };
                // The row field is assigned before this call because the cell copies it as its
                // ParentElement; calling this first would leave the cell without a parent.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // The cell initializer only assigns the field when it is null, so if that cell
                // already existed, the earlier instance is the one added here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);

                #endregion
            }
        }
        /// <summary>
        /// Creates the grid row's single cell and fills it with the paging-style link followed by
        /// the result list.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // Once the cell exists this method does nothing, so its children are not added again.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                #region _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1

                // The cell's ParentElement is the grid row field, which holds a value only when
                // the row's initializer has already run.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Each child is initialized just before it is added, so the field passed to Add
                // holds an element instead of null.
                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                // The result list is added after the paging link, so it comes second in
                // ChildElements.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);

                #endregion
            }
        }
        #endregion
    }
}
