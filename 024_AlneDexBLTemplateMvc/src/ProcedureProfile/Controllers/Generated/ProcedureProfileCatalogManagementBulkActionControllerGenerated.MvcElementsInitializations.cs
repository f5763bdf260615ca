/*
 * Lazily builds the hidden "Change paging style" link in the form grid row of the bulk-action
 * page's main table, setting its labels, visibility, click behaviour and service action
 * configuration. The method does its work only while the backing field is still null, so later
 * calls keep the existing link. It takes the parent cell field as the link's ParentElement, so
 * that cell should be initialized first. A click posts to the ChangePagingStyle action over Ajax
 * and blocks the form.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ViewModels;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Alerts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementBulkActionModel>
    {
        #region MVC Elements Initializations
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            // This null guard keeps repeated calls from building a second link and adding a
            // duplicate click trigger.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label.
                StringValueWrapper _lblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new StringValueWrapper("Change paging style");
                // The visibility delegate returns false each time it is evaluated, so the link is
                // built hidden, and OpenInNewWindow is likewise fixed to false.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(
                                    delegate() { return false; }
                                ),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = _lblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle,
                    Title = _lblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle,
                    Text = _lblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(
                                        delegate() { return false; }
                                    )
                }
               ;
                // Only a format-style text gets its arguments exported, serialized into the
                // data-sentencevalues HTML attribute.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatText = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> text in formatText.Values)
                    {
                        // Each argument becomes a pair with an empty key, and an argument without
                        // a value becomes an empty string; for example, arguments "5" and one with
                        // no value give [{key:"",value:"5"},{key:"",value:""}].
                        values.Add(new { key = string.Empty, value = text.HasValue ? text.Value : string.Empty });
                    }

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // The trigger targets this controller's ChangePagingStyle action in the current
                // area, sent as an Ajax POST that blocks the form until it completes.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureProfileCatalogManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                }
                );
                // The link goes to the base class with its service action key only after its click
                // trigger has been added.
                base.GetServiceActionConfiguration(new string[] {"ProcedureProfileCatalogManagementBulkAction.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
        #endregion
    }
}
