/*
 * Lazily builds the "Change paging style" link in the result list grid and wires its click to an
 * AJAX POST to the ChangePagingStyle action of this controller. The link is cached in a backing
 * field, so later calls reuse it. The grid element it attaches to is read when the link is built,
 * so that grid should already be created. The click arguments mix model values, turned into
 * strings at build time, with form elements that are looked up through lambdas.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	using System;
	using System.Web;
	using System.Collections.Generic;
	using System.Web.Routing;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Logging;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MetaModel;
	using AlneDex.BLTemplate.Mvc.App.Models;

	public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
	{
#region Public Methods
		/// <summary>
		/// Builds the link at most once per controller instance and stores it in the backing field
		/// instead of returning it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// The null check makes repeated calls do nothing, so the click trigger and data
			// attribute are never added twice.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// always show the same caption.
				var oldText = new StringValueWrapper("Change paging style");
				var AnnualPurchasingPlanManagementController = this;
				AnnualPurchasingPlanManagementController._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					 IsVisible = new DelegateValueWrapper<Boolean?>(() =>
					{
						// Visibility is a delegate fixed to true, so the link is shown whatever
						// the model state.
						return true;
					}),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = oldText,
					Title = oldText,
					Text = oldText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						// Opening in a new window is likewise fixed to false.
						return false;
					}),
				};
				// Only a format-based caption carries placeholder values; with the plain caption
				// set above this block is skipped.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					// Each format value becomes an object with an empty key, and a value without
					// content becomes an empty string, so the list length always equals the number
					// of format values.
					var dataSentenceValues = new List<object>();
					var stringFormatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach(var v in stringFormatWrapper.Values)
						dataSentenceValues.Add(new
						{
							key = string.Empty,
							value = v.HasValue ? v.Value : string.Empty,
						});
					// The list is stored as JSON in the data-sentencevalues attribute so it can be
					// read in the page.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
				}
				// The new trigger is appended to the link's existing OnClick collection instead of
				// replacing it, so click handlers attached before this call keep running.
				var newOnClickTrigger0 = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;
				// Clicking posts through AJAX and blocks the form while the request runs. The
				// arguments carry the whole search state so that the action can rebuild the same
				// results under the new paging style.
				MVCViewElementCallActionTrigger callActionTrigger0 = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "AnnualPurchasingPlanManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							// Model values such as perspective, page number, start and end index
							// and paging style are converted to strings here. If the model changes
							// after the link is built, the link still sends these snapshot values.
							// Form-field arguments use lambdas, so the field is read only when the
							// value is evaluated. displayAdvancedParams is a raw jQuery expression
							// that is not encoded, so the visibility of the advanced search row is
							// checked in the browser at click time.
							Name = "perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
						},
						new MVCViewArgument()
						{
							Name = "initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString()),
						},
						new MVCViewArgument()
						{
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue{ Element = () => _txtAllWords2SearchAdvanced },
						},
						new MVCViewArgument()
						{
							Name = "pageNumber",
							Value = new StringValueWrapper(this.Model.PageNumber.ToString()),
						},
						new MVCViewArgument()
						{
							Name = "startIndex",
							Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
						},
						new MVCViewArgument()
						{
							Name = "endIndex",
							Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
						},
						new MVCViewArgument()
						{
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
						},
						new MVCViewArgument()
						{
							Name = "displayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
							AvoidEncode = true,
						},
						new MVCViewArgument()
						{
							Name = "orderParam",
							Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
						},
						new MVCViewArgument()
						{
							Name = "searchExecuted",
							Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
						},
						new MVCViewArgument()
						{
							Name = "year",
							Value = new MVCViewFormElementArgumentValue{ Element = () => _selYear },
						},
						new MVCViewArgument()
						{
							Name = "publishingDateFrom",
							Value = new MVCViewFormElementArgumentValue{ Element = () => _dtmbPublishingDateFrom },
						},
						new MVCViewArgument()
						{
							Name = "publishingDateTo",
							Value = new MVCViewFormElementArgumentValue{ Element = () => _dtmbPublishingDateTo },
						},
						new MVCViewArgument()
						{
							Name = "versionDateFrom",
							Value = new MVCViewFormElementArgumentValue{ Element = () => _dtmbVersionDateFrom },
						},
						new MVCViewArgument()
						{
							Name = "versionDateTo",
							Value = new MVCViewFormElementArgumentValue{ Element = () => _dtmbVersionDateTo },
						},
						new MVCViewArgument()
						{
							Name = "locationCode",
							Value = new MVCViewFormElementArgumentValue{ Element = () => _hdnLocationCodeHidden },
						},
						new MVCViewArgument()
						{
							Name = "locationCodeText",
							Value = new MVCViewFormElementArgumentValue{ Element = () => _txtLocationCodeText },
						},
						new MVCViewArgument()
						{
							Name = "businessOperationId",
							Value = new MVCViewFormElementArgumentValue{ Element = () => _hdnBusinessOperationIdHidden },
						},
						new MVCViewArgument()
						{
							Name = "businessOperationIdText",
							Value = new MVCViewFormElementArgumentValue{ Element = () => _txtBusinessOperationIdText },
						},
						new MVCViewArgument()
						{
							Name = "budgetGlobalValueFrom",
							Value = new MVCViewFormElementArgumentValue{ Element = () => _nbxBudgetGlobalValueFrom },
						},
						new MVCViewArgument()
						{
							Name = "budgetGlobalValueTo",
							Value = new MVCViewFormElementArgumentValue{ Element = () => _nbxBudgetGlobalValueTo },
						},
						new MVCViewArgument()
						{
							Name = "baseState",
							Value = new MVCViewFormElementArgumentValue{ Element = () => _selBaseState },
						},
						new MVCViewArgument()
						{
							Name = "createAuthor",
							Value = new MVCViewFormElementArgumentValue{ Element = () => _txtCreateAuthor },
						},
						new MVCViewArgument()
						{
							Name = "versionAuthor",
							Value = new MVCViewFormElementArgumentValue{ Element = () => _txtVersionAuthor },
						},
						}),
};
				// Without this line the link would render but clicking it would not call the
				// action.
				newOnClickTrigger0.Add(callActionTrigger0);
				// The key passed here matches the controller and action names used by the trigger,
				// and the link itself is passed with it.
				this.GetServiceActionConfiguration(new[]{"AnnualPurchasingPlanManagement.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
#endregion
	}
}
