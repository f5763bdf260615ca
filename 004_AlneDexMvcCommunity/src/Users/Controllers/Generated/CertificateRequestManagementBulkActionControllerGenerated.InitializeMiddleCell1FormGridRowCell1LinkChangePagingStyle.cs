/*
 * Builds, on first call, the "Change paging style" link for the grid row cell of the main table's
 * form, and wires its click to post to this controller's ChangePagingStyle action over AJAX. The
 * link is kept in a field, so later calls reuse it. The parent cell field should already be built,
 * or ParentElement ends up null. One string wrapper supplies the text, title and help text.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    using AlneDex.Mvc.Community.Users.Models;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.Common.Context;
    using Fenlalio.CommonLibrary.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.Localization;

    
    public abstract partial class CertificateRequestManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementBulkActionModel> {
        /// <summary>
        /// Virtual, so a derived controller can override how this link is built.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement() {
            // This null check is what makes repeated calls return early and keep the link built on
            // the first call.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)) {
                // The same wrapper instance is assigned to HelpText, Title and Text below.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper changePagingStyle__Linktitletext = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate {
                            // The link is built hidden: this delegate returns false on every
                            // evaluation.
                            return false;
                        }),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                        HelpText = changePagingStyle__Linktitletext,
                        Title = changePagingStyle__Linktitletext,
                        Text = changePagingStyle__Linktitletext,
                        OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate {
                            // The link opens in the current window.
                            return false;
                        }),
                    };
                // Runs only when Text is a format wrapper. A plain string wrapper skips the data
                // attribute.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper fvwSentence = (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in fvwSentence.Values) {
                        // A value with no HasValue becomes an empty string, so each format value
                        // still gets one entry. For example, three values give three entries, each
                        // with an empty Hover.
                        sentenceValues.Add(new { Hover = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    // The entries are serialized with the JSON helper into a form meant for an
                    // HTML attribute and written to data-sentencevalues.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #region OnClick triggers 
                // Custom actionName: ChangePagingStyle
                // Primary condition: NA
                // Extra Filters: No
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME,
                        ControllerName = "CertificateRequestManagementBulkAction",
                        ActionName = "ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                    });
                // Passes the action key "CertificateRequestManagementBulkAction.ChangePagingStyle"
                // and the link to GetServiceActionConfiguration, after the click trigger has been
                // added.
                GetServiceActionConfiguration(new string[] {
                            "CertificateRequestManagementBulkAction.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                #endregion // OnClick triggers
            }
        }
    }
}
