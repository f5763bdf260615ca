/*
 * Builds the per-row "Edit" and "Detail" links shown in the result-list grid of the procedure
 * reply management page. Each method creates an MVCViewLink with a row-indexed id, one fixed
 * caption used as text, title and help text, and a same-window target. It then points the link at
 * the ProcedureReplyEdit controller with the current page name and URL plus the row's unique
 * identifier and PPI, and passes the link to GetServiceActionConfiguration under the matching
 * action key. The two methods differ only in caption, id segment, target action and action key,
 * and both are virtual so a subclass can replace either link.
 */
using System.Collections.Generic;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Controller;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using AlneDex.DataSheetManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// ProcedureReplyManagement
    /// </summary>
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
    {
        #region Elements

        /// <summary>
        /// Creates the Edit link for one grid row; item.Value must be non-null because its
        /// UniqueIdentifier and PPI are read to build the URL.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            StringValueWrapper title = new StringValueWrapper("Edit");
            // The Id below appends rowIdxResultList to the element path, so row 3 gets
            // "..._lnkEditColLink_3" and every row's link stays distinct on the page.
            MVCViewLink result = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                ParentElement = editColColumn,
                HelpText = title,
                Title = title,
                Text = title,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    // The delegate is evaluated when the value is read and always yields false, so
                    // the link opens in the current window.
                    return false;
                })
            };

            // When the caption is a format wrapper, each of its values becomes an object with an
            // empty name and the value's text, or an empty string when it has no value, and the
            // list is serialized into the data-sentencevalues attribute.
            if (result.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                foreach (IValueWrapper<string> value in (result.Text as StringFormatValueWrapper).Values)
                {
                    values.Add(new
                    {
                    nameValue = string.Empty, 
                    valueValue = value.HasValue ? value.Value : string.Empty
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Four arguments are passed to the target action: the current page name and URL, then
            // the row document's unique identifier and PPI.
            var args__1 = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(
                        ){Name = "prevCtxLbl", Value = this.Model.CurrentPageName}, new MVCViewArgument(){Name
                         = "prevCtxUrl", Value = this.Model.CurrentUrl}, new MVCViewArgument(){Name = "docUniqueIdentifier"
                         , Value = item.Value.UniqueIdentifier}, new MVCViewArgument(){Name = "pPI", Value = 
                        item.Value.PPI}});
            // The URL targets the Update action of ProcedureReplyEdit in this controller's area.
            result.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ProcedureReplyEdit"
                , "Update", args__1));
            // The action key "ProcedureReplyEdit.Update" matches the controller and action in
            // Href; if the target changes, both must change together.
            this.GetServiceActionConfiguration(new string[]{"ProcedureReplyEdit.Update"
                        }, result);
            return result;
        }

        /// <summary>
        /// Creates the Detail link for one grid row; it follows the same steps as the Edit link but
        /// uses the ViewCol id segment and the View action.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(MVCViewElement viewColColumn, ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            StringValueWrapper title = new StringValueWrapper("Detail");
            MVCViewLink result = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink_{0}", rowIdxResultList),
                ParentElement = viewColColumn,
                HelpText = title,
                Title = title,
                Text = title,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    // Always false, so the detail page opens in the current window.
                    return false;
                })
            };

            // Serializes format values into data-sentencevalues exactly as for the Edit link, with
            // empty names and empty strings for missing values.
            if (result.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                foreach (IValueWrapper<string> value in (result.Text as StringFormatValueWrapper).Values)
                {
                    values.Add(new
                    {
                    nameValue = string.Empty, 
                    valueValue = value.HasValue ? value.Value : string.Empty
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            var args__1 = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(
                        ){Name = "prevCtxLbl", Value = this.Model.CurrentPageName}, new MVCViewArgument(){Name
                         = "prevCtxUrl", Value = this.Model.CurrentUrl}, new MVCViewArgument(){Name = "docUniqueIdentifier"
                         , Value = item.Value.UniqueIdentifier}, new MVCViewArgument(){Name = "pPI", Value = 
                        item.Value.PPI}});
            // The URL targets the View action of ProcedureReplyEdit, carrying the same four
            // arguments as the Edit link.
            result.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ProcedureReplyEdit"
                , "View", args__1));
            // The key "ProcedureReplyEdit.View" must stay in step with the action named in Href.
            this.GetServiceActionConfiguration(new string[]{"ProcedureReplyEdit.View"
                        }, result);
            return result;
        }

        #endregion //Elements
    }
}
