/*
 * Lazily builds a hidden "Change paging style" link inside a cell of the form's grid row and
 * stores it in a controller field. The link is given its id, help text, title and label, and is
 * attached to the parent cell field. A click trigger posts to the ChangePagingStyle action of
 * OpportunitiesWidgetManagementBulkAction through Ajax. The link is then passed to
 * GetServiceActionConfiguration with the matching "Controller.Action" key.
 */
using System.Collections.Generic;
using System.Web.Mvc;


using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.Collections;


using Fenlalio.CommonLibrary.MvcLib.DataTable;

using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using AlneDex.Mvc.Community.Common.Controllers;


using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;

using Fenlalio.CommonLibrary.Common.Exceptions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionModel>
    {

        /// <summary>
        /// Builds the link only on the first call. Later calls find the field set and return
        /// without changes, so the click trigger is never added twice.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Change paging style");
                // The constructor argument is a qualified key whose last segment equals the Id set
                // on the next lines, which becomes the rendered element id.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Tendering.OpportunitiesWidgetManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle";
                // The delegate is evaluated each time visibility is read and always yields false,
                // so the link stays hidden whatever the model state.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    return false;
                });
                // The parent cell field should already be built before this runs; otherwise
                // ParentElement is set to whatever that field holds at this moment, possibly null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.HelpText = helpText;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Title = helpText;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text = helpText;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                });
                // Runs only when the runtime type of Text is StringFormatValueWrapper or derives
                // from it. Each format value becomes an entry with an empty type and its value, or
                // an empty string when it has none.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle_SentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapperVal in wrapper.Values)
                    {
                        tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle_SentenceValues.Add(new
                        {
                            type = string.Empty,
                            value = wrapperVal.HasValue ? wrapperVal.Value : string.Empty
                        });
                    }
                    // The entries are serialized into the data-sentencevalues attribute so the
                    // rendered markup carries the format values.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle_SentenceValues);
                }
                // The trigger describes a POST to ChangePagingStyle in AREA_NAME, sent through
                // Ajax with the form blocked while the request is pending.
                MVCViewElementCallActionTrigger tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle_actionTrigger = new MVCViewElementCallActionTrigger();
                tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle_actionTrigger.AreaName = AREA_NAME;
                tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle_actionTrigger.ControllerName = "OpportunitiesWidgetManagementBulkAction";
                tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle_actionTrigger.ActionName = "ChangePagingStyle";
                tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle_actionTrigger.UseAjax = true;
                tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle_actionTrigger.BlockForm = true;
                tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle_actionTrigger.Method = HttpVerbs.Post;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle_actionTrigger);
                // Called last, after the click trigger is in place, with a key built from the same
                // controller and action names as the trigger.
                GetServiceActionConfiguration(new string[] { "OpportunitiesWidgetManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
    }
}
