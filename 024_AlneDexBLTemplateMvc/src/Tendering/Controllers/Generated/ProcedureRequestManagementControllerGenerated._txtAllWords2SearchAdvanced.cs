/*
 * Holds the advanced search form fields and builds the link that saves the current search.
 * Clicking the link opens a modal dialog on the Common/FolderEdit/Create page, and the dialog's
 * callback goes to this controller's SaveSearchAjax action with the whole search state. Model
 * values in the callback arguments are captured once, when the link is built. Form fields are
 * referenced through lambdas, so each field is read only when its argument is evaluated. The
 * argument names and field set are the same as those the result grid's change-paging-style link
 * posts, so both requests describe the same search in the same way.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Services;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Search;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Entities;
using AlneDex.Services.Marketplace.Contracts.Community;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel>
    {
        /// <summary>
        /// Sent as allWords2Search by both the save-search callback and the change-paging-style
        /// link. These requests therefore take the advanced box's words, while the quick search go
        /// button reads _txtAllWords2Search instead.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        /// <summary>
        /// This and the fields below are used here only inside lambdas in the callback arguments,
        /// so they can still be unassigned when the link is built and are looked up only when the
        /// arguments are evaluated.
        /// </summary>
        protected MVCViewTextBox _txtReference;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtUniqueIdentifier;
        protected MVCViewTextBox _txtBuyerDossierUniqueIdentifier;
        protected MVCViewTextBox _txtProcedureType;
        /// <summary>
        /// Country and base state are the only select elements in the set, posted as
        /// procedureCountry and baseState. The rest are text boxes or date boxes.
        /// </summary>
        protected MVCViewSelect _selProcedureCountry;
        protected MVCViewTextBox _txtBusinessOperation;
        /// <summary>
        /// Each date range is stored in two boxes and posted as two separate arguments. For
        /// example, createDateFrom and createDateTo are posted as two values, so the range arrives
        /// as two values that are never joined here.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateFrom;
        protected MVCViewDateTimeBox _dtmbCreateDateTo;
        protected MVCViewDateTimeBox _dtmbDueDateForReceivingRepliesFrom;
        protected MVCViewDateTimeBox _dtmbDueDateForReceivingRepliesTo;
        protected MVCViewSelect _selBaseState;



        #region InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement
        /// <summary>
        /// Builds the save-search link. Model.ModelKey and Model.SearchCriteria are read through
        /// .Value while the trigger is built, so both must hold values when this runs, or a null
        /// reference is thrown. displayAdvancedParams is a client-side jQuery expression posted
        /// without encoding, so it reports whether the advanced parameters row is visible at the
        /// moment of the click.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The link is built only once. Later calls leave the existing link alone, so its
            // OnClick trigger is not added a second time.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three always
                // show the same string.
                IValueWrapper<string> linkText = new StringValueWrapper("Save your search");
                // The name is built by joining "BusinessLine.Tendering",
                // "ProcedureRequestManagement" and the element path with dots, the same dotted
                // form the other elements use. ParentElement, unlike the form field arguments, is
                // read right away, so if the buttons cell field is still null it stays null on the
                // link.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.Tendering" + "." + "ProcedureRequestManagement" + "." + "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = linkText,
                    Title = linkText,
                    Text = linkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                
                // This block runs only when Text is a StringFormatValueWrapper. Text is set just
                // above to a plain StringValueWrapper, so the block is skipped as long as that
                // assignment stays as it is.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    // Anonymous objects are used so the serialized entries hold only the id and
                    // value properties. The id is always empty here.
                    var sentenceParameters = new List<object>();
                    // The as cast cannot yield null at this point, because the enclosing is check
                    // has already matched StringFormatValueWrapper.
                    foreach (IValueWrapper<string> parameter in (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper).Values)
                    {
                        // Each format parameter becomes an { id, value } pair. A parameter with no
                        // value is sent as an empty string, so the serialized list keeps one entry
                        // per parameter in the same order.
                        sentenceParameters.Add(new { id = "", value = parameter.HasValue ? parameter.Value : "" });
                    }
                    // Uses the same data-sentencevalues attribute as the other elements, but the
                    // entry keys here are id and value. The go button writes ParamId and
                    // ParamValue, and the paging link writes Key and Value.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                }
                    // Clicking the link opens Common/FolderEdit/Create in the "CreateModal" dialog
                    // at 500 by 175 pixels. The dialog can be closed with Esc or by clicking the
                    // overlay. When it finishes, it calls back with the arguments listed below.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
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
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ProcedureRequestManagement", "SaveSearchAjax", false),
                    CallBackArguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() {
                        new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                        new MVCViewArgument() { Name = "docUniqueIdentifier", Value = Model.DocUniqueIdentifier },
                        new MVCViewArgument() { Name = "allWords2Search", Value =  new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced }},
                        new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
                        new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
                        new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
                        new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
                        new MVCViewArgument() { Name = "displayAdvancedParams", Value =  new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true}, AvoidEncode = true},
                        new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
                        new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                        new MVCViewArgument() { Name = "reference", Value =  new MVCViewFormElementArgumentValue() { Element = () => _txtReference }},
                        new MVCViewArgument() { Name = "name", Value =  new MVCViewFormElementArgumentValue() { Element = () => _txtName }},
                        new MVCViewArgument() { Name = "uniqueIdentifier", Value =  new MVCViewFormElementArgumentValue() { Element = () => _txtUniqueIdentifier }},
                        new MVCViewArgument() { Name = "buyerDossierUniqueIdentifier", Value =  new MVCViewFormElementArgumentValue() { Element = () => _txtBuyerDossierUniqueIdentifier }},
                        new MVCViewArgument() { Name = "procedureType", Value =  new MVCViewFormElementArgumentValue() { Element = () => _txtProcedureType }},
                        new MVCViewArgument() { Name = "procedureCountry", Value =  new MVCViewFormElementArgumentValue() { Element = () => _selProcedureCountry }},
                        new MVCViewArgument() { Name = "businessOperation", Value =  new MVCViewFormElementArgumentValue() { Element = () => _txtBusinessOperation }},
                        new MVCViewArgument() { Name = "createDateFrom", Value =  new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreateDateFrom }},
                        new MVCViewArgument() { Name = "createDateTo", Value =  new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreateDateTo }},
                        new MVCViewArgument() { Name = "dueDateForReceivingRepliesFrom", Value =  new MVCViewFormElementArgumentValue() { Element = () => _dtmbDueDateForReceivingRepliesFrom }},
                        new MVCViewArgument() { Name = "dueDateForReceivingRepliesTo", Value =  new MVCViewFormElementArgumentValue() { Element = () => _dtmbDueDateForReceivingRepliesTo }},
                        new MVCViewArgument() { Name = "baseState", Value =  new MVCViewFormElementArgumentValue() { Element = () => _selBaseState }},
                    }),
                });
                // Registers the link against the "FolderEdit.Create" service action, the same
                // Common/FolderEdit/Create page the dialog opens, so service-action configuration
                // is applied to this element.
                GetServiceActionConfiguration(new List<string>() { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        #endregion
    }
}
