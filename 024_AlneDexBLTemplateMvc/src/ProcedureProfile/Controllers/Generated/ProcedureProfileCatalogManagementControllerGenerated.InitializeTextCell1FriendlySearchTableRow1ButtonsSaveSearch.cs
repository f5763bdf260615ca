/*
 * Lazily builds three pieces of a catalog management page. The first is a "Save your search" link
 * whose click opens a folder-create dialog in a modal and sends the current search state to a
 * SaveSearchAjax callback. The other two are a grid row and its single cell, which holds the
 * result list grid and a custom query grid. Each initializer constructs its element only when the
 * backing field is null, so repeated calls reuse the first instance. The row initializer calls the
 * cell initializer, and the cell initializer calls the grid initializers, so children are created
 * and added to their parent's collection in one pass.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using System.Collections.Generic;
using System.Dynamic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Managers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Tables;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementModel>
    {
        #region SaveSearchElement Initializer

        /// <summary>
        /// Sets up the save-search link in the buttons cell of the friendly search table.
        /// ParentElement takes whatever the buttons cell field holds at this moment, so the parent
        /// should be initialized first or the link keeps a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null guard makes this a one-time initializer; later calls leave the existing
            // link, its attributes and its click triggers untouched.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance backs HelpText, Title and Text, so the tooltip, title and
                // link label all show the same string.
                var title = new StringValueWrapper("Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = title,
                    Title = title,
                    Text = title,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Runs only when the link text's runtime type is StringFormatValueWrapper or
                // derives from it. The format values are then exposed to the page as a JSON
                // attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    var arrWords = new List<object>();
                    var sentence = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);
                    foreach (var val in sentence.Values)
                    {
                        // Each format value becomes an object with an empty Text and a HasValue
                        // field holding the value itself. A value without one becomes an empty
                        // string, so two values, one set to 5 and one unset, serialize as entries
                        // with HasValue 5 and HasValue "".
                        arrWords.Add(new
                        {
                            Text = string.Empty,
                            HasValue = val.HasValue ? (val.Value) : string.Empty
                        });
                    }
                    // The list goes through JsonHelper.SerializeToHtmlAttribute, so it can be
                    // written as the data-sentencevalues attribute of the link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arrWords);
                }


                // The click opens the Common area's FolderEdit/Create action in a 500 by 175
                // dialog with id CreateModal, closable with Esc or by clicking the modal. The
                // callback URL is built from the model key, this controller's area, and the
                // SaveSearchAjax action of ProcedureProfileCatalogManagement. The arguments below
                // travel with that callback.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick
                    .Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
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
                        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ProcedureProfileCatalogManagement", "SaveSearchAjax"),
                        CallBackArguments = new MVCViewArgumentCollection()
                        {
                            new MVCViewArgument()
                            {
                                // The arguments come in three kinds. StringValueWrapper values are
                                // taken from Model with ToString when this initializer runs, so
                                // later model changes are not reflected. Form element values use
                                // lambdas, so each field is read when the argument is resolved
                                // rather than now. displayAdvancedParams is a literal jQuery
                                // expression evaluated in the browser, with encoding and comma
                                // handling turned off so it stays runnable script. orderParam
                                // dereferences SearchCriteria.Value, so that value has to be
                                // non-null by the time this runs.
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
                                    Element = () => _txtAllWords2SearchAdvanced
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
                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                {
                                    AvoidCommas = true
                                },
                                AvoidEncode = true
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
                                Name = "name",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _txtName
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "state",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _selState
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "catalogVersion",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _txtCatalogVersion
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "documentsCatalogVersion",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _txtDocumentsCatalogVersion
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "createDateFrom",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _dtmbCreateDateFrom
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "createDateTo",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _dtmbCreateDateTo
                                }
                            },
                        }
                    });
                // Passes the finished link to GetServiceActionConfiguration together with the
                // FolderEdit.Create key, the same controller and action the dialog trigger opens.
                GetServiceActionConfiguration(new[] {
                                "FolderEdit.Create"
                            },
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        #endregion



        #region GridRow Initializer

        /// <summary>
        /// Builds the form row that hosts the results area. It is parented to the form table field
        /// as that field stands at call time.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // The guard keeps the row and its cell from being rebuilt on repeated calls.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // The Cells collection has to exist before the cell is added below, since Add is
                // called on it directly.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // The cell initializer runs before the Add call so that the cell field is filled.
                // It reads this row's field as its ParentElement, and the row was assigned just
                // above.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // Adds the single cell, so this row always has exactly one cell when built here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the cell that holds both result grids. Its ParentElement is the grid row field,
        /// which is why the row initializer assigns that field before calling this method.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // Skips construction when the cell already exists, so the grids are not added twice to
            // its ChildElements.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };

                // ChildElements is created fresh here and both grid fields are added to it
                // afterwards.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection();
                // The result list grid is initialized and added first, then the custom query grid.
                // The two grids sit in ChildElements in that order.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query grid's initializer is responsible for filling
                // _grdCustomQueryResultGrid. The Add call that follows passes that field as it
                // stands once the initializer returns.
                InitializeCustomQueryResultGridElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }

        #endregion
    }
}
