/*
 * Lazily builds part of a view element tree for a bulk-action search page: a "Save your search"
 * link in a buttons cell, and a grid row whose single cell holds a paging-style link and the
 * result grid. Each initializer first checks its backing field for null, builds the element only
 * on the first call, and keeps it in that field. Parents are linked by reading sibling fields at
 * build time, while children are built by calling their own initializers and then adding the
 * fields those calls assign. Clicking the save-search link opens a folder-creation page in a modal
 * dialog and passes the current paging, ordering and search-form values to a callback URL on this
 * controller.
 */
using Newtonsoft.Json;
using AlneDex.CommonBusiness.Mvc.Controls;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Companies.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Service;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{    
    public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the save-search link and wires its click to open a modal dialog. ParentElement is
        /// read from the buttons-cell field as it is at this moment, so that field must already be
        /// set for the link to get a parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            StringValueWrapper stringValueWrapper0;
            List<object> objectValues0;
            StringFormatValueWrapper stringFormatValueWrapper0;
            MVCViewElementOpenPageInModalDialogBoxTrigger MVCViewElementOpenPageInModalDialogBoxTrigger0;
            MVCViewArgument MVCViewArgument0;
            MVCViewFormElementArgumentValue MVCViewFormElementArgumentValue0;
            MVCViewArgument MVCViewArgument1;
            MVCViewFormElementArgumentValue MVCViewFormElementArgumentValue1;
            MVCViewArgument MVCViewArgument2;
            MVCViewFormElementArgumentValue MVCViewFormElementArgumentValue2;
            MVCViewArgument MVCViewArgument3;
            MVCViewFormElementArgumentValue MVCViewFormElementArgumentValue3;
            MVCViewArgument MVCViewArgument4;
            MVCViewFormElementArgumentValue MVCViewFormElementArgumentValue4;
            MVCViewArgument MVCViewArgument5;
            MVCViewFormElementArgumentValue MVCViewFormElementArgumentValue5;
            MVCViewArgument MVCViewArgument6;
            MVCViewFormElementArgumentValue MVCViewFormElementArgumentValue6;
            MVCViewArgument MVCViewArgument7;
            MVCViewFormElementArgumentValue MVCViewFormElementArgumentValue7;
            MVCViewArgument MVCViewArgument8;
            MVCViewFormElementArgumentValue MVCViewFormElementArgumentValue8;
            // The null check makes the method idempotent: a second call keeps the existing link
            // with its attributes and click trigger, so OnClick is never added to twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three always
                // show the same string.
                stringValueWrapper0 = new StringValueWrapper("Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = stringValueWrapper0,
                    Title = stringValueWrapper0,
                    Text = stringValueWrapper0,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // OpenInNewWindow is given as a delegate rather than a stored value, so it
                        // is evaluated each time it is read, and it always yields false.
                        return false;
                    })
                };
                // Only when the Text object is a StringFormatValueWrapper are its argument values
                // written to a data-sentencevalues HTML attribute. Otherwise no attribute is
                // added.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    objectValues0 = new List<object>();
                    stringFormatValueWrapper0 = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper0.Values)
                    {
                        // Each value becomes an anonymous object with an empty name, and a value
                        // with no content becomes an empty string. For example, values "a" and an
                        // unset one give the list {name:"", value:"a"}, {name:"", value:""}, kept
                        // in the order of Values.
                        objectValues0.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    // JsonHelper turns the list into text suitable for an HTML attribute, so the
                    // JSON can sit inside the element's markup.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objectValues0);
                }
                // The trigger opens the FolderEdit/Create action of the Common area in the modal
                // dialog "CreateModal", sized 500 wide by 175 high, with scrollbars on the dialog
                // and its iframe. The dialog closes on Esc or through the modal and hides its
                // title.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(
                    MVCViewElementOpenPageInModalDialogBoxTrigger0 = new MVCViewElementOpenPageInModalDialogBoxTrigger()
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
                        CallBackUrl = MVCHelper.CreateUrl(
                            Model.ModelKey.Value,
                            AREA_NAME,
                            "CompanyRegistryConfigManagementBulkAction",
                            "SaveSearchAjax",
                            false),
                        CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument()
                            {
                                // The callback arguments come in three kinds. Model values are
                                // turned into strings here with ToString, so they are fixed at
                                // build time (PageNumber 3 is always sent as "3"). Form-element
                                // values hold lambdas that read fields such as _txtId only when
                                // invoked, so those fields may still be null now and be filled in
                                // later. The displayAdvancedParams value is a jQuery expression
                                // that reports whether #trAdvancedSearchParams is visible when the
                                // expression runs. Model.ModelKey.Value and
                                // Model.SearchCriteria.Value are read immediately, so both must
                                // have values before this method runs.
                                Name = "perspective",
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) as IMVCViewArgumentValue
                            },
                            new MVCViewArgument()
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString()) as IMVCViewArgumentValue
                            },
                            MVCViewArgument0 = new MVCViewArgument()
                            {
                                Name = "allWords2Search",
                                Value = (MVCViewFormElementArgumentValue0 = new MVCViewFormElementArgumentValue() {
                                    Element = () => _txtAllWords2SearchAdvanced
                                }) as IMVCViewArgumentValue
                            },
                            new MVCViewArgument()
                            {
                                Name = "pageNumber",
                                Value = new StringValueWrapper(Model.PageNumber.ToString()) as IMVCViewArgumentValue
                            },
                            new MVCViewArgument()
                            {
                                Name = "startIndex",
                                Value = new StringValueWrapper(Model.StartIndex.ToString()) as IMVCViewArgumentValue
                            },
                            new MVCViewArgument()
                            {
                                Name = "endIndex",
                                Value = new StringValueWrapper(Model.EndIndex.ToString()) as IMVCViewArgumentValue
                            },
                            new MVCViewArgument()
                            {
                                Name = "currentPagingStyle",
                                Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) as IMVCViewArgumentValue
                            },
                            new MVCViewArgument()
                            {
                                Name = "displayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {
                                    AvoidCommas = true
                                } as IMVCViewArgumentValue, AvoidEncode = true
                            },
                            new MVCViewArgument()
                            {
                                Name = "orderParam",
                                Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) as IMVCViewArgumentValue
                            },
                            new MVCViewArgument()
                            {
                                Name = "searchExecuted",
                                Value = new StringValueWrapper(Model.SearchExecuted.ToString()) as IMVCViewArgumentValue
                            },
                            MVCViewArgument1 = new MVCViewArgument()
                            {
                                Name = "id",
                                Value = (MVCViewFormElementArgumentValue1 = new MVCViewFormElementArgumentValue() {
                                    Element = () => _txtId
                                }) as IMVCViewArgumentValue
                            },
                            MVCViewArgument2 = new MVCViewArgument()
                            {
                                Name = "portalCode",
                                Value = (MVCViewFormElementArgumentValue2 = new MVCViewFormElementArgumentValue() {
                                    Element = () => _hdnPortalCodeHidden
                                }) as IMVCViewArgumentValue
                            },
                            MVCViewArgument3 = new MVCViewArgument()
                            {
                                Name = "portalCodeText",
                                Value = (MVCViewFormElementArgumentValue3 = new MVCViewFormElementArgumentValue() {
                                    Element = () => _txtPortalCodeText
                                }) as IMVCViewArgumentValue
                            },
                            MVCViewArgument4 = new MVCViewArgument()
                            {
                                Name = "state",
                                Value = (MVCViewFormElementArgumentValue4 = new MVCViewFormElementArgumentValue() {
                                    Element = () => _selState
                                }) as IMVCViewArgumentValue
                            },
                            MVCViewArgument5 = new MVCViewArgument()
                            {
                                Name = "createDateFrom",
                                Value = (MVCViewFormElementArgumentValue5 = new MVCViewFormElementArgumentValue() {
                                    Element = () => _dtmbCreateDateFrom
                                }) as IMVCViewArgumentValue
                            },
                            MVCViewArgument6 = new MVCViewArgument()
                            {
                                Name = "createDateTo",
                                Value = (MVCViewFormElementArgumentValue6 = new MVCViewFormElementArgumentValue() {
                                    Element = () => _dtmbCreateDateTo
                                }) as IMVCViewArgumentValue
                            },
                            MVCViewArgument7 = new MVCViewArgument()
                            {
                                Name = "versionDateFrom",
                                Value = (MVCViewFormElementArgumentValue7 = new MVCViewFormElementArgumentValue() {
                                    Element = () => _dtmbVersionDateFrom
                                }) as IMVCViewArgumentValue
                            },
                            MVCViewArgument8 = new MVCViewArgument()
                            {
                                Name = "versionDateTo",
                                Value = (MVCViewFormElementArgumentValue8 = new MVCViewFormElementArgumentValue() {
                                    Element = () => _dtmbVersionDateTo
                                }) as IMVCViewArgumentValue
                            }
                        })
                    });
                // Links the new link to the "FolderEdit.Create" service action configuration.
                // Because it sits inside the null check, this happens only once, when the link is
                // first built.
                GetServiceActionConfiguration(new string[] { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        /// <summary>
        /// Builds the grid row under the form table once, gives it a cell collection, and fills
        /// that collection with the cell from its own initializer.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Later calls skip the whole block, so the cell is not added to the row a second time.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // ParentElement takes the form-table field as it stands now. If that field is
                // still null, the row is built without a parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection must exist before the add below. The add must follow the
                // initializer call, because the cell field is assigned only inside
                // InitializeMainTableRowMiddleCell1FormGridRowCell1Element. Adding first would
                // insert null, or a stale cell on a rebuild.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // If the cell was built earlier this call does nothing, and the existing cell
                // instance is the one added.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        /// <summary>
        /// Builds the grid row's only cell, styled "SingleTD". Its ParentElement reads the row
        /// field, which InitializeMainTableRowMiddleCell1FormGridRowElement has already assigned by
        /// the time it calls this method.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // As with the row, the null check keeps repeated calls from adding the two children
            // again.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };
                // The child collection is created fresh before any child is added, so it holds
                // only the two elements added below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child follows a call-then-add pattern: the initializer assigns the field
                // and the next line adds it. Reversing the pair would add an unassigned field.
                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                // The paging-style link is added first, so it comes before the result grid in the
                // cell's child order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                // The result grid initializer runs after the link is added. The grid is the second
                // and last child of the cell.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                // Adds the grid field as the initializer left it. If that initializer did not
                // assign the field, null is what gets added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }
    }
}
