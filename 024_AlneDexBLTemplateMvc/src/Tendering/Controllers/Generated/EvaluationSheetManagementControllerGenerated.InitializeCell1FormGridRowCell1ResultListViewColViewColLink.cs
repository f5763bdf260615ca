/*
 * Builds two link elements for the evaluation sheet result grid. The first method is called once
 * per result row and returns a new "Detail" link whose URL opens the EvaluationSheetEdit View
 * action for that row. The second creates the grid's single "Change paging style" link on its
 * first call and stores it in a field. Its click sends an Ajax POST to ChangePagingStyle carrying
 * the model's paging and search state plus the current search form values. Both methods finish by
 * passing their "Controller.Action" key and the link to GetServiceActionConfiguration.
 */
#region Dependencies

using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EvaluationSheetManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetManagementModel>
    {
		/// <summary>
		/// The row index goes into the element Id, so each row's link is distinct; for row 3 the Id
		/// ends in "_lnkViewColLink_3". item.Value must be an
		/// EvaluationSheetIndexedSearchQueryResultSetModelGenerated, or the casts below throw
		/// InvalidCastException.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(MVCViewElement viewColColumn, EvaluationSheetIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// A fresh link is created on every call and nothing caches it, unlike the paging link
			// below, which is kept in a field.
			MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdViewColLnkViewColLink = new MVCViewLink("BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink@")
			{
				Controller = this,
				Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink_{0}", rowIdxResultList),
				ParentElement = viewColColumn,
				HelpText = new StringValueWrapper("Detail"),
				Title = new StringValueWrapper("Detail"),
				Text = new StringValueWrapper("Detail"),
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
			};
			// This branch runs only when Text holds a StringFormatValueWrapper. For each format
			// value it adds an entry with an empty WrapperSource and the value, or "" when the
			// value has none. The list is written as JSON into the data-sentencevalues attribute.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdViewColLnkViewColLink.Text is StringFormatValueWrapper)
			{
				//To put default "" parameter to the data-sentencevalues wrapper
				List<object> sentenceValueWrappers = new List<object>();
				StringFormatValueWrapper stringFormatValues = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdViewColLnkViewColLink.Text as StringFormatValueWrapper;
				// For example, two values where only the first has a value give two entries: the
				// first with that value and the second with "".
				foreach (IValueWrapper<string> sentenceValue in stringFormatValues.Values)
					sentenceValueWrappers.Add(new { WrapperSource = "", WrapperValue = sentenceValue.HasValue ? sentenceValue.Value : "" });
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdViewColLnkViewColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueWrappers);

			}
			#region MVCViewArgumentCollection 

			// The current page name and URL travel with the row's UniqueIdentifier and PPI as
			// arguments of the generated URL.
			MVCViewArgumentCollection argsInstanceOfLinkControl1 = new MVCViewArgumentCollection( new MVCViewArgument[] {
				new MVCViewArgument() {Name = "prevCtxLbl", Value = Model.CurrentPageName }
				, new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl }
				, new MVCViewArgument() {Name = "docUniqueIdentifier", Value = ((EvaluationSheetIndexedSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier }
				, new MVCViewArgument() {Name = "pPI", Value = ((EvaluationSheetIndexedSearchQueryResultSetModelGenerated)item.Value).PPI }
			});
			// The URL is computed once while the element is built and stored as a fixed Href, so
			// later model changes do not alter it.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdViewColLnkViewColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "EvaluationSheetEdit", "View", argsInstanceOfLinkControl1, false, null));
                #endregion
                // This runs last, after Href and the other properties are set, and hands over the
                // "EvaluationSheetEdit.View" key with the finished link.
                GetServiceActionConfiguration(new List<string> { "EvaluationSheetEdit.View" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdViewColLnkViewColLink);
			return _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdViewColLnkViewColLink;
		}
		/// <summary>
		/// void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		/// Instantiates the relevant data structures for the control described by _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// The null check makes repeated calls keep the first instance. Model values captured
			// below as strings therefore reflect the model at that first call.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return true; }),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = new StringValueWrapper("Change paging style"),
					Title = new StringValueWrapper("Change paging style"),
					Text = new StringValueWrapper("Change paging style"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
				};
				// This has the same sentence-values handling as the row link. With the plain text
				// set above, it normally adds nothing.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					//To put default "" parameter to the data-sentencevalues wrapper
					List<object> sentenceValueWrappers = new List<object>();
					StringFormatValueWrapper stringFormatValues = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in stringFormatValues.Values)
						sentenceValueWrappers.Add(new { WrapperSource = "", WrapperValue = sentenceValue.HasValue ? sentenceValue.Value : "" });
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueWrappers);
				}
				// Values wrapped in StringValueWrapper, such as perspective, pageNumber,
				// startIndex, endIndex and currentPagingStyle, are fixed strings from the model at
				// build time. The MVCViewFormElementArgumentValue lambdas look up the form fields
				// only when they run, so those fields need not exist yet. displayAdvancedParams is
				// a literal jQuery expression that the browser evaluates, and AvoidEncode keeps it
				// unencoded. Model.SearchCriteria.Value must be non-null here, or building the
				// trigger throws NullReferenceException.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(
					new MVCViewElementCallActionTrigger() {
						AreaName = AREA_NAME,
						ControllerName = "EvaluationSheetManagement",
						ActionName = "ChangePagingStyle",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection( new MVCViewArgument[] {
				new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }
				, new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
				, new MVCViewArgument() {Name = "docUniqueIdentifier", Value = Model.DocUniqueIdentifier }
				, new MVCViewArgument() {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtAllWords2SearchAdvanced; } } }
				, new MVCViewArgument() {Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) }
				, new MVCViewArgument() {Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) }
				, new MVCViewArgument() {Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) }
				, new MVCViewArgument() {Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) }
				, new MVCViewArgument() {Name = "displayAdvancedParams", Value =  new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }
				, new MVCViewArgument() {Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) }
				, new MVCViewArgument() {Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) }
				, new MVCViewArgument() {Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtUniqueIdentifier; } } }
				, new MVCViewArgument() {Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtName; } } }
				, new MVCViewArgument() {Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _dtmbCreateDateFrom; } } }
				, new MVCViewArgument() {Name = "createDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _dtmbCreateDateTo; } } }
			})
					});
                // This sits inside the null check, so the
                // "EvaluationSheetManagement.ChangePagingStyle" configuration is applied only
                // once, to the stored link.
                GetServiceActionConfiguration(new List<string> { "EvaluationSheetManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
    }
}
