/*
 * Lazily builds a hidden "Change paging style" link inside a form grid cell of the bulk action
 * page and keeps it in a controller field. The link's text, title and help text come from one
 * string wrapper. When that text is a format wrapper, its argument values are written to a data
 * attribute. A click posts by AJAX to the ChangePagingStyle action of this controller, and the
 * link is then handed with its action key to the service action configuration.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Web.Routing;


using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Communication;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Communication.Request;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Communication.Response;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Internals;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines.Web;
using Fenlalio.CommonLibrary.MvcLib.Facade;

using Fenlalio.CommonLibrary.Common.Definitions;
using Fenlalio.CommonLibrary.Common.Definitions.Domain;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Common.Services;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Contracts.Localization;

using AlneDex.EvaluationManagement.Mvc;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementBulkActionModel>
    {
        /// <summary>
        /// Uses the parent cell field as the link's ParentElement, so that cell should already be
        /// set up before this runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            // The null check makes repeat calls reuse the first link, so its OnClick list never
            // gets a second trigger.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                // One wrapper serves as help text, title and text, so all three always show the
                // same string.
                StringValueWrapper hyperwaveTextele	= "Change paging style";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",     
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),     
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = hyperwaveTextele,
                    Title = hyperwaveTextele,
                    Text = hyperwaveTextele,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // The attribute is written only when the text is a format wrapper; for a plain
                // wrapper no data-sentencevalues attribute is added.
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatedValue = (StringFormatValueWrapper)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text;
                    foreach(IValueWrapper<string> wrapper in formatedValue.Values)
                    {
                        // Each value becomes an object with an empty sentenceId and its value, or
                        // an empty string if it has none; two values "a" and an unset one give
                        // [{sentenceId:"",val:"a"},{sentenceId:"",val:""}].
                        sentenceValues.Add(new
							{
								sentenceId = string.Empty,
								val = wrapper.HasValue ? wrapper.Value : string.Empty
							});
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Posts by AJAX to EvaluationSystemManagementBulkAction/ChangePagingStyle in this
                // area and blocks the form while the call runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() {
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationSystemManagementBulkAction",
                    ActionName = "ChangePagingStyle", 
                    UseAjax = true,
					BlockForm = true,
                    Method = HttpVerbs.Post
                });
                
                // The key is written as "Controller.Action", matching the controller and action of
                // the click trigger above.
                this.GetServiceActionConfiguration(new [] {
					"EvaluationSystemManagementBulkAction.ChangePagingStyle"
				}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
    }
}
