/*
 * Lazily builds the "Change paging style" link that sits in the first cell of the main table's
 * form grid row and wires its click to post to the ChangePagingStyle action of this controller.
 * The backing field is created on the first call only, so later calls reuse the same link. The
 * parent cell is read from its own field at the moment of construction, so it should be set before
 * this method runs.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.ReferenceData.Mvc.Controllers;

    public abstract partial class HolidayManagementBulkActionControllerGenerated : CommunityManagementControllerBase<HolidayManagementBulkActionModel>
    {
        #region Main table
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                // One wrapper is shared by the help text, title and visible text, so all three
                // show the same string.
                var linkChangePagingStyleText = new StringValueWrapper(

                "Change paging style");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Tendering.HolidayManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<Boolean?>(delegate { return false; }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = linkChangePagingStyleText,
                    Title = linkChangePagingStyleText,
                    Text = linkChangePagingStyleText,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(delegate { return false; })
                };

                // Only a format wrapper has its parts serialized into data-sentencevalues. Each
                // part becomes an object with an empty Key, and its Value is the part's value or
                // an empty string when the part has none.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> replacements = new List<object>();
                    foreach (IValueWrapper<string> sentencePart in (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper).Values)
                    {
                        replacements.Add(new { Key = String.Empty, Value = sentencePart.HasValue ? sentencePart.Value : String.Empty });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(replacements);
                }
                // A click posts by AJAX and blocks the form while the request runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "HolidayManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                });
                // Passes the link and its action key to the base class's service action
                // configuration.
                base.GetServiceActionConfiguration(new List<String> { "HolidayManagementBulkAction.ChangePagingStyle" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
        #endregion
    }
}
