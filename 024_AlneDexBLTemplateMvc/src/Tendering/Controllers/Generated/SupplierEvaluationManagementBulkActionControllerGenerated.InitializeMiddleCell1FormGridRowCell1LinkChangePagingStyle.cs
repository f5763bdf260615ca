/*
 * Lazily builds the hidden "Change paging style" link inside a grid-row cell of the supplier
 * evaluation bulk-action view and wires it to a server action. The method returns early if the
 * link field is already set. Otherwise it creates the link with fixed text and constant visibility
 * and window settings. It then copies any format values of the link text into a data attribute,
 * adds an AJAX POST click trigger for ChangePagingStyle, and passes the finished link to the base
 * service-action configuration. The parent cell field is read while the link is built, so that
 * cell should be initialized before this method runs.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataSources;
using Fenlalio.CommonLibrary.Common.BusinessObjects;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.CommonBusiness;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.CommonBusiness.MetaModel;
using AlneDex.BLTemplate.Mvc.Resources;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Community.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.ReferenceData;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.ProcurementProcedureDocuments;
using AlneDex.Mvc.ReferenceData.Controllers;
using AlneDex.Community.Common.Enums;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Models;
using AlneDex.Archive.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Abstract implementation of SupplierEvaluationManagementBulkActionController controller. 
    /// </summary>
    public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase
    <AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes the element MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle. 
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            // A repeated call exits here, so the link is built once and its click trigger is never
            // added twice.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle != null)
                return;

            // One wrapper instance is shared by the help text, title and text, so all three show
            // the same string.
            StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleText = new StringValueWrapper("Change paging style");

            // The constructor receives a dotted key made of the business-line prefix plus the
            // element path, while Id holds only the element path.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                IsVisible = (IValueWrapper<bool?>)new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    // The visibility delegate always yields false, so the link is hidden whenever
                    // this wrapper is evaluated.
                    return false;
                }),
                ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleText,
                Title = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleText,
                Text = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleText,
                OpenInNewWindow = (IValueWrapper<bool>)new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    // This constant false keeps the link from opening in a new window.
                    return false;
                }),
            };

            //Set the inner text to be a JSON serializable
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
            {
                // This branch runs only when the link text is a format wrapper. Its values are
                // flattened so they can be serialized.
                var  tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleTextWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                // Each format value becomes an object with an empty msg and its value, or an empty
                // string when it has none. For example, values "a" and an unset one give
                // [{msg:"",value:"a"},{msg:"",value:""}].
                List<object> Values = new List<object>();
                //Insert the new ones
                foreach (IValueWrapper<string> item in tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleTextWrapper.Values)
                    Values.Add(new
                    {
                        msg = "",
                        value = item.HasValue ? item.Value : string.Empty
                    });

                // The list is serialized for use as an HTML attribute value under
                // data-sentencevalues. The click trigger added next posts via AJAX to
                // ChangePagingStyle in this controller's area and blocks the form while the
                // request runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(Values);
            }

            //Set the baseExpression triggers
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "SupplierEvaluationManagementBulkAction",
                ActionName = "ChangePagingStyle",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Post,
            });

            // This runs last, after the triggers are attached, so the base method receives the
            // fully built link. The key joins the controller and action names used by the click
            // trigger.
            base.GetServiceActionConfiguration(new List<string>()
            {
                "SupplierEvaluationManagementBulkAction.ChangePagingStyle"
            }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
        }
    }
}
