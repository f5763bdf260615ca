/*
 * Builds part of a generated bulk-action search page as a tree of view elements, each created once
 * into a field of this partial class. One initializer creates the "Save your search" link under
 * the friendly-search buttons cell and gives it a click trigger that opens a folder-creation
 * dialog in a modal box. That trigger carries a callback to this controller's SaveSearchAjax
 * action, along with the current paging and perspective state and the values of the search form
 * fields. The other initializer creates the grid row under the form table and fills its single
 * cell through a child initializer.
 */
using System.Collections.Generic;
using Fenlalio.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Search;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Permissions;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.CommonLibrary.Services.Contracts.Session;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Common;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Entities;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
    {
        #region "Main"

        #region "tblMainTable"

        #region "tblMainTable_trRowMiddle"

        #region "tblMainTable_trRowMiddle_tdCell1"

        #region "tblMainTable_trRowMiddle_tdCell1_tblForm"

        #region "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText"

        #region "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1"

        #region "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable"

        #region "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1"

        #region "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons"

        #region "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch"

        /// <summary>
        /// Initialize link 'tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch'
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement(  )
        {
            // The null check makes the initializer lazy and repeatable: later calls keep the first
            // link instance and do not add a second click trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three always
                // show the same string.
                var saveSearch = new StringValueWrapper("Save your search");
                // ParentElement reads the buttons-cell field at this moment. The cell should
                // therefore be initialized before this link, or the link is created with a null
                // parent and is not linked to it later.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = saveSearch,
                    Title = saveSearch,
                    Text = saveSearch,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
                    {
                        // The delegate ignores any state and always yields false, so the link
                        // never opens a new window.
                        return false;
                    })
                };
                // This branch runs only when Text holds a StringFormatValueWrapper. It passes the
                // format arguments to the client as a data attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    // Each entry is an anonymous object with ID and Literal properties, which is
                    // the shape serialized into data-sentencevalues.
                    var sentenceParams = new List<object>();
                    // The "as" cast cannot yield null here because the "is" test above has already
                    // matched the type.
                    var concreteText = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    // There is one entry per format value, in the wrapper's order, so two values
                    // produce a two-element array.
                    foreach (var format in concreteText.Values)
                    {
                        // A value without HasValue becomes an empty Literal rather than being
                        // dropped, which keeps the positions of later values intact. ID is always
                        // empty.
                        sentenceParams.Add(new { ID = string.Empty, Literal = format.HasValue ? format.Value : string.Empty });
                    }
                    // The list is serialized with JsonHelper's HTML-attribute method and stored
                    // under the key data-sentencevalues in the link's Attributes.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParams);
                }
                // The trigger opens the Common area's FolderEdit Create action in a 500 by 175
                // modal dialog with id CreateModal. The dialog has no title and can be closed by
                // Esc or by clicking the modal area. The callback URL points back to
                // SaveSearchAjax on this controller. Model.ModelKey and the other Model members
                // below are read now, so the model must be populated before this initializer runs.
                // The StringValueWrapper arguments are therefore snapshots of paging, perspective,
                // order and search state taken at initialization. The
                // MVCViewFormElementArgumentValue arguments instead hold lambdas, so each
                // form-element field is read only when the lambda is invoked and may be
                // initialized after this link. displayAdvancedParams is a literal script
                // expression, set with AvoidCommas and AvoidEncode, that tests whether the element
                // with id trAdvancedSearchParams is visible.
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
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "RecognizedCertificateManagementBulkAction", "SaveSearchAjax"),
                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                    new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () =>_txtAllWords2SearchAdvanced} },
                    new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                    new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                    new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                    new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                    new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true}, AvoidEncode = true },
                    new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                    new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                    new MVCViewArgument() { Name = "reference", Value = new MVCViewFormElementArgumentValue() { Element = () =>_txtReference} },
                    new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () =>_txtName} },
                    new MVCViewArgument() { Name = "certificateType", Value = new MVCViewFormElementArgumentValue() { Element = () =>_selCertificateType} },
                    new MVCViewArgument() { Name = "registerCompany", Value = new MVCViewFormElementArgumentValue() { Element = () =>_selRegisterCompany} },
                    new MVCViewArgument() { Name = "registerUser", Value = new MVCViewFormElementArgumentValue() { Element = () =>_selRegisterUser} },
                    new MVCViewArgument() { Name = "authenticateUser", Value = new MVCViewFormElementArgumentValue() { Element = () =>_selAuthenticateUser} },
                    new MVCViewArgument() { Name = "signDocuments", Value = new MVCViewFormElementArgumentValue() { Element = () =>_selSignDocuments} },
                    new MVCViewArgument() { Name = "signDocumentsWithRepresentation", Value = new MVCViewFormElementArgumentValue() { Element = () =>_selSignDocumentsWithRepresentation} },
                    new MVCViewArgument() { Name = "dataEncryption", Value = new MVCViewFormElementArgumentValue() { Element = () =>_selDataEncryption} },
                    new MVCViewArgument() { Name = "lastChangeDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () =>_dtmbLastChangeDateFrom} },
                    new MVCViewArgument() { Name = "lastChangeDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () =>_dtmbLastChangeDateTo} },
                    new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = () =>_selState} },
                })
                });
                // The service-action key "FolderEdit.Create" names the same area action that the
                // dialog opens, and it is passed together with the finished link. This call runs
                // only inside the null check, so it happens once per link instance.
                GetServiceActionConfiguration(new List<string>
                {
                       "FolderEdit.Create"
                }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #region "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow"

        /// <summary>
        /// Initialize table row 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow'
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement(  )
        {
            // As with the link, the row is built only when its field is still null, so its cell is
            // added once however often this is called.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // Cells starts as an empty collection, so the Add below always has a collection to
                // add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection()
                };
                // The row is already stored in its field when the cell initializer runs. This fits
                // the pattern shown for the link, where a child reads its parent from a field
                // during its own initialization.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // The cell field is read only after its initializer has run, so the order of these
                // two lines matters. Swapping them would add the field's earlier value, which is
                // null on a first call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion
    }
}
