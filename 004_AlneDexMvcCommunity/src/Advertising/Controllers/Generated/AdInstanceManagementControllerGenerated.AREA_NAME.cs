/*
 * Builds, on first call, the "Change paging style" link inside the result grid of the ad instance
 * management view, and wires it to post the current search and paging state to the
 * ChangePagingStyle action. The link takes its parent from the grid field and its label from a
 * single sentence wrapper. Its click trigger mixes values copied from the model at build time with
 * search fields that are read through delegates only when the trigger runs. AreaName and
 * ControllerName return the same route values that the trigger uses.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	using AlneDex.Mvc.Community.Advertising;
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Routing;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using AlneDex.Mvc.Community.Advertising.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using AlneDex.Services.Community.Contracts;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.DocumentManagement;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;

	/// <summary>
	/// Generated file. Custom code in AdInstanceManagementController
	/// </summary>
	public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementModel>
	{
		/// <summary>
		/// Area used in the click trigger's route; it holds the same value that AreaName returns.
		/// </summary>
		private const string AREA_NAME = "Advertising";

		/// <summary>
		/// Search text sent as allWords2Search. The trigger reaches it through a delegate, so this
		/// field may still be null when the link is built.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;

		protected MVCViewTextBox _txtName;

		protected MVCViewTextBox _txtContent;

		protected MVCViewTextBox _txtTargetURL;

		protected MVCViewTextBox _txtOwnerCompany;

		protected MVCViewSelect _selState;

		/// <summary>
		/// Result grid that becomes the link's ParentElement. It must be assigned before the link
		/// initializer runs, or the link is created with a null parent.
		/// </summary>
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

			
		public override string AreaName { get { return "Advertising"; } }
		
		public override string ControllerName { get { return "AdInstanceManagement"; } }
		
		/// <summary>
		/// Initialize view element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// The null check makes the body run once per controller instance. Later calls keep the
			// first link, so the model values captured below, such as page number, indexes and
			// paging style, stay as they were on that first call.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				// One wrapper is shared by the help text, title and text, so all three show the
				// same sentence.
				var sentenceParam0 = new StringValueWrapper(@"Change paging style");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(delegate () { return true; }),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, 
					HelpText = sentenceParam0, 
					Title = sentenceParam0, 
					Text = sentenceParam0,
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () { return false; })
				};
				// Add sentence data-sentenceValues
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					// When the text is a format wrapper, each format value becomes an entry with
					// an empty name, and a value without one becomes an empty string. The list is
					// serialized into the data-sentencevalues attribute.
					var param0JsonList = new List<Object>();
					var param0FormatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (var param0Value in param0FormatWrapper.Values)
					{
						param0JsonList.Add(new { name = string.Empty, value = (param0Value.HasValue ? param0Value.Value : string.Empty) });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(param0JsonList);
				}
				// The click posts over Ajax and blocks the form while it runs. Arguments in
				// StringValueWrapper are strings fixed at build time; for example, a PageNumber of
				// 3 is always sent as "3". Form-element arguments read their field when clicked.
				// displayAdvancedParams is a raw client-side jQuery expression, left unencoded,
				// that sends whether the advanced search row is visible.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "AdInstanceManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new [] {
						new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
						new MVCViewArgument() { Name = "campaignId", Value = Model.SearchCriteria.Value.CampaignId },
						new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = delegate () { return _txtAllWords2SearchAdvanced; } } },
						new MVCViewArgument() { Name = "pageNumber",  Value = new StringValueWrapper(Model.PageNumber.ToString()) },
						new MVCViewArgument() { Name = "startIndex",  Value = new StringValueWrapper(Model.StartIndex.ToString()) },
						new MVCViewArgument() { Name = "endIndex",  Value = new StringValueWrapper(Model.EndIndex.ToString()) },
						new MVCViewArgument() { Name = "currentPagingStyle",  Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
						new MVCViewArgument() { Name = "displayAdvancedParams",  Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
						new MVCViewArgument() { Name = "orderParam",  Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
						new MVCViewArgument() { Name = "searchExecuted",  Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
						new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = delegate () { return _txtName; } } },
						new MVCViewArgument() { Name = "content", Value = new MVCViewFormElementArgumentValue() { Element = delegate () { return _txtContent; } } },
						new MVCViewArgument() { Name = "targetURL", Value = new MVCViewFormElementArgumentValue() { Element = delegate () { return _txtTargetURL; } } },
						new MVCViewArgument() { Name = "ownerCompany", Value = new MVCViewFormElementArgumentValue() { Element = delegate () { return _txtOwnerCompany; } } },
						new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = delegate () { return _selState; } } }
					})
				});
				// Called inside the null check after the trigger is attached, so it is made once
				// per link, with a key built from controller and action name.
				GetServiceActionConfiguration(new string[] {  "AdInstanceManagement.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
	}
}

#pragma warning restore 1591
