/*
 * Builds, once per controller instance, the "Change paging style" link inside the result-list grid
 * and wires its click to the ChangePagingStyle action. On the first call it creates the link with
 * fixed text and visibility, and may add a data attribute of sentence values. It then adds an Ajax
 * POST trigger that carries both model values and live form fields, and passes the link to the
 * service action configuration. Later calls find the field already set and do nothing, so none of
 * these steps run twice.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;

using Fenlalio.CommonLibrary.Helpers;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
    {
        /// <summary>
        /// Initialize all elements of main table row middle cell 1 form grid row cell 1. result list link change paging style.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // Everything below, including the click trigger and the configuration call, sits
            // inside this guard, so repeated calls never add a second OnClick trigger to the same
            // link.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // always show the same string.
                var hdlText = new StringValueWrapper(@"Change paging style");
                // The grid field is read only at this moment for ParentElement, so the grid must
                // already exist; a grid created later is not picked up, and a null one leaves the
                // link without a parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller=this,
                    Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible=new DelegateValueWrapper<bool?>(() => true),
                    ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText=hdlText, Title=hdlText, Text=hdlText,
                    OpenInNewWindow=new DelegateValueWrapper<bool>(() => false),
                };

                // Only a format-style text wrapper carries substitution values; a plain wrapper
                // skips this block and gets no data-sentencevalues attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // Each entry is an anonymous object whose key is always empty, so the
                    // serialized list keeps only the order of the values.
                    var sentenceValues = new List<object>();
                    var sentence = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    // A value that has none becomes an empty string rather than null, so a format
                    // with two values, the second unset, serializes as two entries with the second
                    // value "".
                    foreach (var v in sentence.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = v.HasValue ? v.Value : string.Empty });
                    }
                    // The list is serialized into an attribute-safe JSON string and stored on the
                    // link's attributes rather than in its text.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            #region On click handler definition.

        // Model values are turned to strings here, at first initialization, so later model changes
        // do not reach the posted arguments. Form-element arguments instead hold lambdas that read
        // the field when the value is evaluated, so they pick up whatever element the field holds
        // then. ExternalId, LogicalId, CompanyCode, LanguageCode and AuthorityVatNumbers are
        // passed without conversion. displayAdvancedParams is a literal client-side expression,
        // kept unencoded and free of added commas, that reports whether the advanced search row is
        // visible. BlockForm holds the form while the POST runs.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger(){ AreaName=AREA_NAME, ControllerName="ContractNoticeManagementIFrame", ActionName="ChangePagingStyle", UseAjax=true, BlockForm=true, Method=HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument(){ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                new MVCViewArgument(){ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
                new MVCViewArgument(){ Name = "externalId", Value = Model.ExternalId},
                new MVCViewArgument(){ Name = "logicalId", Value = Model.LogicalId},
                new MVCViewArgument(){ Name = "companyCode", Value = Model.CompanyCode},
                new MVCViewArgument(){ Name = "languageCode", Value = Model.LanguageCode},
                new MVCViewArgument(){ Name = "authorityVat", Value = Model.AuthorityVatNumbers},
                new MVCViewArgument(){ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtAllWords2SearchAdvanced}},
                new MVCViewArgument(){ Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
                new MVCViewArgument(){ Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
                new MVCViewArgument(){ Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
                new MVCViewArgument(){ Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
                new MVCViewArgument(){ Name = "displayAdvancedParams", Value =new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas=true}, AvoidEncode=true},
                new MVCViewArgument(){ Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
                new MVCViewArgument(){ Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
                new MVCViewArgument(){ Name = "authorityName", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtAuthorityName}},
                new MVCViewArgument(){ Name = "reference", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtReference}},
                new MVCViewArgument(){ Name = "description", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtDescription}},
                new MVCViewArgument(){ Name = "mainCategory", Value = new MVCViewFormElementArgumentValue{Element=()=>_hdnMainCategoryHidden}},
                new MVCViewArgument(){ Name = "mainCategoryText", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtMainCategoryText}},
                new MVCViewArgument(){ Name = "categorizationSystemCode", Value = new MVCViewFormElementArgumentValue{Element=()=>_hdnCategorizationSystemCode}},
                new MVCViewArgument(){ Name = "country", Value = new MVCViewFormElementArgumentValue{Element=()=>_selCountry}},
                new MVCViewArgument(){ Name = "region", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtRegion}},
                new MVCViewArgument(){ Name = "regulation", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtRegulation}},
                new MVCViewArgument(){ Name = "requestType", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtRequestType}},
                new MVCViewArgument(){ Name = "requestStatus", Value = new MVCViewFormElementArgumentValue{Element=()=>_selRequestStatus}},
                new MVCViewArgument(){ Name = "procedureType", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtProcedureType}},
                new MVCViewArgument(){ Name = "publishDateFrom", Value = new MVCViewFormElementArgumentValue{Element=()=>_dtmbPublishDateFrom}},
                new MVCViewArgument(){ Name = "publishDateTo", Value = new MVCViewFormElementArgumentValue{Element=()=>_dtmbPublishDateTo}},
                new MVCViewArgument(){ Name = "tendersDeadlineFrom", Value = new MVCViewFormElementArgumentValue{Element=()=>_dtmbTendersDeadlineFrom}},
                new MVCViewArgument(){ Name = "tendersDeadlineTo", Value = new MVCViewFormElementArgumentValue{Element=()=>_dtmbTendersDeadlineTo}},
                new MVCViewArgument(){ Name = "openDateFrom", Value = new MVCViewFormElementArgumentValue{Element=()=>_dtmbOpenDateFrom}},
                new MVCViewArgument(){ Name = "openDateTo", Value = new MVCViewFormElementArgumentValue{Element=()=>_dtmbOpenDateTo}}
)});
    #endregion

            // The key is "controller.action" for the same action the trigger posts to, so it must
            // change along with ActionName above.
            GetServiceActionConfiguration(new List<string>{"ContractNoticeManagementIFrame.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }    
        }
    }
}
