/*
 * Builds a "Change paging style" link for one grid-row cell of the bulk-action form the first time
 * it is needed and caches it in a controller field. The link gets the same caption for its text,
 * title and help text. It is parented to the cell element held in another field and is never shown
 * or opened in a new window. Its click posts to the ChangePagingStyle action over AJAX. The base
 * class then applies the service action configuration for that action to the finished link.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.ExtensionMethods;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Extensions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    /// <summary>
    /// Generated Controller class for ProcedureTypeValidationCatalogManagementBulkActionController object
    /// </summary>
    public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementBulkActionModel>
    {
        
        /// <summary>
        /// Runs only while the cached link field is null, so the first call builds the link and any
        /// later call returns without changing it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three always
                // carry the same caption.
                StringValueWrapper guidewordsCaption_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle = new StringValueWrapper("Change paging style");
                ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated current = this;
                string id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle";
                MVCViewLink newItem = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle");
                newItem.Controller = this;
                newItem.Id = id;
                // The visibility delegate returns false on every evaluation.
                newItem.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() =>
                {
                    return false;
                });
                // The parent field is read at this point, so the link takes whatever that field
                // holds when this method runs, including null if the cell has not been built yet.
                newItem.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                newItem.HelpText = guidewordsCaption_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle;
                newItem.Title = guidewordsCaption_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle;
                newItem.Text = guidewordsCaption_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle;
                newItem.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                });
                // The link is stored before the steps below, because they all reach it through
                // this field rather than through the local variable.
                current._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = newItem;
                // For a format wrapper, each of its values becomes an entry with an empty HelpText
                // and its value, or an empty string when it has none. For example, "a" plus one
                // missing value gives [{HelpText:"",Value:"a"},{HelpText:"",Value:""}], and this
                // is written to the data-sentencevalues attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper wrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        values.Add(new
                        {
                            HelpText = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)
                        });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The trigger is added to the link's existing OnClick collection, not put in place
                // of it.
                MVCViewElementTriggerCollection _onClick = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick;
                MVCViewElementCallActionTrigger newTrigger = new MVCViewElementCallActionTrigger();
                newTrigger.AreaName = AREA_NAME;
                newTrigger.ControllerName = "ProcedureTypeValidationCatalogManagementBulkAction";
                newTrigger.ActionName = "ChangePagingStyle";
                newTrigger.UseAjax = true;
                newTrigger.BlockForm = true;
                newTrigger.Method = HttpVerbs.Post;
                _onClick.Add(newTrigger);
                // Runs last, once the trigger is attached, and passes the action key together with
                // the link to the base class.
                base.GetServiceActionConfiguration(new string[] {"ProcedureTypeValidationCatalogManagementBulkAction.ChangePagingStyle"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
    }
}
