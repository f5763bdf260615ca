/*
 * Builds, once per controller instance, the "Change paging style" link inside the result-list grid
 * of the request amendment management screen. The link gets a fixed caption, always-visible and
 * same-window settings, and the grid as its parent. Clicking it posts an AJAX call to the
 * ChangePagingStyle action of the RequestAmendmentManagement controller. The call carries the
 * current model state (perspective, paging indexes, ordering, search flag) and the current values
 * of the search form fields. The grid element should be initialized before this method runs,
 * because the link's parent is read from the grid field when the link is created.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Logger;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Resource;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Marketplace.Contracts.Document;
using AlneDex.Services.Marketplace.Contracts.Invitation;
using AlneDex.Services.Marketplace.Contracts.Notification;
using AlneDex.Services.Marketplace.Contracts.ProcurementProcedure;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common.Cache;
using AlneDex.Mvc.Marketplace.Utils;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Model;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	
	public abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<RequestAmendmentManagementModel>
	{
			/// <summary>
			/// Lazily creates the paging-style link and stores it in its backing field; it is
			/// virtual, so a derived controller can replace how the link is set up.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// Guards against rebuilding: when the field is already set, the call does nothing, so
			// existing triggers are not added a second time.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				// One wrapper serves as help text, title and visible text, so all three always
				// show the same caption.
				StringValueWrapper txtTitle = new StringValueWrapper(@"Change paging style");
				var inst = this;
				// ParentElement takes whatever the grid field holds at this moment; if the grid
				// has not been initialized yet, the link gets a null parent.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink(@"BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => {
					return true;
}), ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, HelpText = txtTitle, Title = txtTitle, Text = txtTitle, OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
					// OpenInNewWindow always returns false, so the action is handled in the
					// current page.
					return false;
} ) };
			// Runs only when the text wrapper is a StringFormatValueWrapper; in that case each of
			// its format values is copied for client-side sentence formatting.
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
			{
			    var values = new List<object>();
			    var sharedStringValueWrapper = ((StringFormatValueWrapper)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text).Values;
			    foreach(var stringValueWrapper in sharedStringValueWrapper)
			    {
			        // Each entry has an empty key, and a value that has none becomes an empty
			        // string; for example, format values "5" and one with no value give
			        // [{key:"",value:"5"},{key:"",value:""}].
			        values.Add(new { key = string.Empty, value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty });
			    }
			
			    // The list is serialized into the data-sentencevalues HTML attribute so the page
			    // script can read it.
			    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // The trigger is appended to the link's existing OnClick collection rather than
            // replacing it.
            var tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle_onClickChangePagingStyle_ = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;
			// Model-based arguments are converted to strings now, so they hold the values at
			// initialization. Enums are cast to Int32 and sent as numbers, so a PageNumber of 3 is
			// sent as "3", and SearchExecuted is sent as "True" or "False". Form-field arguments
			// use lambdas, so each element field is read only when the argument is resolved.
			// displayAdvancedParams is a raw JavaScript expression that is left unencoded and
			// evaluated in the browser. orderParam reads SearchCriteria.Value, so the search
			// criteria must be set before this runs.
			tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle_onClickChangePagingStyle_.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME,
			ControllerName = "RequestAmendmentManagement",
			ActionName = @"ChangePagingStyle",
			UseAjax = true,
			BlockForm = true,
			Method = HttpVerbs.Post,
			Arguments = new MVCViewArgumentCollection(
					                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(((System.Int32)(this.Model.CurrentPerspective)).ToString()) }, 
					                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }, 
					                    new MVCViewArgument() { Name = "docUniqueIdentifier", Value = this.Model.DocUniqueIdentifier }, 
					                    new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } }, 
					                    new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(((System.Int32)(this.Model.PageNumber)).ToString()) }, 
					                    new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(((System.Int32)(this.Model.StartIndex)).ToString()) }, 
					                    new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(((System.Int32)(this.Model.EndIndex)).ToString()) }, 
					                    new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(((System.Int32)(this.Model.CurrentPagingStyle)).ToString()) }, 
					                    new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }, 
					                    new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) }, 
					                    new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(((System.Boolean)(this.Model.SearchExecuted)).ToString()) }, 
					                    new MVCViewArgument() { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtUniqueIdentifier } }, 
					                    new MVCViewArgument() { Name = "procedureRequestRef", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtProcedureRequestRef } }, 
					                    new MVCViewArgument() { Name = "requestTitle", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtRequestTitle } }, 
					                    new MVCViewArgument() { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreateDateFrom } }, 
					                    new MVCViewArgument() { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreateDateTo } }, 
					                    new MVCViewArgument() { Name = "baseState", Value = new MVCViewFormElementArgumentValue() { Element = () => _selBaseState } })});
            // Applies the service-action configuration registered under the ChangePagingStyle key
            // to the finished link, after its click trigger is attached.
            base.GetServiceActionConfiguration(new[]{ "RequestAmendmentManagement.ChangePagingStyle" } ,this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
	} //Controller - RequestAmendmentManagementControllerGenerated
}
