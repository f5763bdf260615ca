/*
 * Builds the "Save your search" link in the button cell of the friendly-search table, inside the
 * main table's search form, and wires its click to open a modal dialog showing the Common area's
 * FolderEdit/Create page. The dialog gets a callback URL to this controller's SaveSearchAjax
 * action, plus arguments built from the model's paging, ordering and perspective state and from
 * the search form's field elements. The link is kept in a field of this partial class, so the
 * method builds it only once. It reads the buttons cell and the form field elements from sibling
 * fields of the same class.
 */
using System.Collections.Generic;
using System.IO;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using System.Web;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Common.Models;


namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
    {
        /// <summary>
        /// Fills the link field on the first call; later calls find it set and do nothing, so
        /// repeated initialization cannot add a second click trigger.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The guard keys only on the link field, so anything that clears the field to null
            // makes the next call rebuild the link and its trigger from scratch.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch != null)
            {
                return;
            }

            // One wrapper instance serves as help text, title and visible text, so all three
            // always show the same wording.
            var saveSearchText = new StringValueWrapper("Save your search");

            // ParentElement takes whatever the buttons cell field holds at this moment; if that
            // cell is created later, the link keeps the value read here.
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                HelpText = saveSearchText,
                Title = saveSearchText,
                Text = saveSearchText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            // The as-cast yields null instead of throwing when Text holds any other wrapper type,
            // and then no data-sentencevalues attribute is written.
            var textFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;

            if (textFormat != null)
            {
                var sentenceValues = new List<object>();

                foreach (var value in textFormat.Values)
                {
                    // Each format value becomes an entry with an empty SentenceText; a value
                    // without content maps to an empty string, so values [5, none] serialize as
                    // [{SentenceText:"",ParamValue:5},{SentenceText:"",ParamValue:""}].
                    sentenceValues.Add(new { SentenceText = string.Empty, ParamValue = value.HasValue ? value.Value : string.Empty });
                }

                // The list is serialized with the helper's HTML-attribute form because it is
                // placed inside an attribute value.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Model-based arguments (perspective, init action, page and index numbers, paging
            // style, order, searchExecuted) are turned into strings now, so they reflect the model
            // when the link is built. Form-element arguments hold lambdas that return the field
            // elements, so those fields are read when the arguments are resolved, not here.
            // displayAdvancedParams is an unencoded jQuery expression that the browser evaluates
            // to whether #trAdvancedSearchParams is visible. Model.ModelKey.Value and
            // Model.SearchCriteria.Value.OrderParam are dereferenced here, so both must be set
            // before this runs.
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
                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "CompanyFeedbackManagement", "SaveSearchAjax", false),
                CallBackArguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper((Model.CurrentPerspective).ToString()) },
                    new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper((Model.InitAction).ToString()) },
                    new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } },
                    new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper((Model.PageNumber).ToString()) },
                    new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper((Model.StartIndex).ToString()) },
                    new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper((Model.EndIndex).ToString()) },
                    new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper((Model.CurrentPagingStyle).ToString()) },
                    new MVCViewArgument { Name = "displayAdvancedParams", AvoidEncode = true, Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true } },
                    new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper((Model.SearchCriteria.Value.OrderParam).ToString()) },
                    new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper((Model.SearchExecuted).ToString()) },
                    new MVCViewArgument { Name = "companyAuthorCode", Value = new MVCViewFormElementArgumentValue { Element = () => _hdnCompanyAuthorCodeHidden } },
                    new MVCViewArgument { Name = "companyAuthorCodeText", Value = new MVCViewFormElementArgumentValue { Element = () => _txtCompanyAuthorCodeText } },
                    new MVCViewArgument { Name = "selectedCompany", Value = new MVCViewFormElementArgumentValue { Element = () => _hdnSelectedCompanyHidden } },
                    new MVCViewArgument { Name = "selectedCompanyText", Value = new MVCViewFormElementArgumentValue { Element = () => _txtSelectedCompanyText } },
                    new MVCViewArgument { Name = "actNumber", Value = new MVCViewFormElementArgumentValue { Element = () => _txtActNumber } },
                    new MVCViewArgument { Name = "procedureRequest", Value = new MVCViewFormElementArgumentValue { Element = () => _txtProcedureRequest } },
                    new MVCViewArgument { Name = "procurementContract", Value = new MVCViewFormElementArgumentValue { Element = () => _txtProcurementContract } },
                    new MVCViewArgument { Name = "state", Value = new MVCViewFormElementArgumentValue { Element = () => _selState } },
                    new MVCViewArgument { Name = "type", Value = new MVCViewFormElementArgumentValue { Element = () => _selType } },
                    new MVCViewArgument { Name = "issueDateFrom", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbIssueDateFrom } },
                    new MVCViewArgument { Name = "issueDateTo", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbIssueDateTo } },
                    new MVCViewArgument { Name = "validUntilDateFrom", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbValidUntilDateFrom } },
                    new MVCViewArgument { Name = "validUntilDateTo", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbValidUntilDateTo } },
                })
            });

            // The "FolderEdit.Create" key names the same controller and action that the dialog
            // opens.
            GetServiceActionConfiguration(new List<string> { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
        }
    }
}
