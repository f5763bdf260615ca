/*
 * Lazily builds the "Change paging style" link inside the first cell of the grid row of the
 * bulk-action form on the company registration confirmation page. The single method runs only
 * while the link field is null, so the element is constructed and configured once and later calls
 * leave it unchanged. It sets the link's display properties, may copy format values into an HTML
 * data attribute, attaches an Ajax POST click trigger and passes the link's action name to the
 * base controller's service action configuration.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Configuration;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Views.Generated;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Applications;
using Fenlalio.CommonLibrary.Resources;
using AlneDex.Mvc.Community.Companies.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Contexts;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementBulkActionModel>
    {
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            // The null check makes the method idempotent: the field doubles as the "already
            // initialized" flag.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                StringValueWrapper tempStringValueWrapper;
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                tempStringValueWrapper = new StringValueWrapper("Change paging style");

                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {
                            
                            return false;
                        }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = tempStringValueWrapper,
                    Title = tempStringValueWrapper,
                    Text = tempStringValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                            
                            return false;
                        })
                };

                List<object> tempLinkChangePagingStyleSentenceValues;
                StringFormatValueWrapper tempLinkChangePagingStyleSentenceWrappers;
                // The block runs only when Text is a StringFormatValueWrapper; otherwise no
                // data-sentencevalues attribute is written.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    tempLinkChangePagingStyleSentenceValues = new List<object>();
                    tempLinkChangePagingStyleSentenceWrappers = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> tempWrapper in tempLinkChangePagingStyleSentenceWrappers.Values)
                    {
                        // Each entry has an empty Key, and a wrapper without a value contributes
                        // an empty string, so the list keeps one entry per format value in order.
                        tempLinkChangePagingStyleSentenceValues.Add(new { Key = string.Empty, Value = tempWrapper.HasValue ? tempWrapper.Value : string.Empty });
                    }

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempLinkChangePagingStyleSentenceValues);
                }

                // Clicking posts to the ChangePagingStyle action over Ajax and blocks the form
                // while the request runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyRegistrationConfirmationManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                });

                // The action name passed here matches the trigger's controller and action pair.
                base.GetServiceActionConfiguration(new string[] {
                        "CompanyRegistrationConfirmationManagementBulkAction.ChangePagingStyle"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
    }
}
