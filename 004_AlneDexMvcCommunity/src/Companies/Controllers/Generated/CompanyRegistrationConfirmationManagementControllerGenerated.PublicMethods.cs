/*
 * Builds the per-row view elements of the result grid on the company registration confirmation
 * management page, plus one paging-style link for the grid. Each row method takes the grid column
 * element, the row's model node and the row index, and returns a new element whose Id ends with
 * that index, so every row's element is distinct. The edit and detail links point to the
 * CompanyRegistrationConfirmationEdit controller's Update and View actions, passing the row's Id
 * and the current page name and URL. The paging-style link is kept in a field and built only while
 * that field is null. Its click posts the current search and paging state back to
 * ChangePagingStyle over Ajax.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	#region CompanyRegistrationConfirmationManagementControllerGenerated

	public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementModel>
	{
		#region Public Methods
		/// <summary>
		/// Initialize VersionDate element.
		/// </summary>
		/// <param name="versionDateColColumn">versionDateColColumn element.</param>
		/// <param name="item">Node that contains model element to bound element value.</param>
		/// <param name="rowIdxResultList">PhysicalIndex param.</param>
		/// <returns>Initialized MVCViewDateTimeBox.</returns>
		public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultVersionDateElement(MVCViewElement versionDateColColumn, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// The empty tooltip is shared by HelpText and Title, so the date box shows no hover
			// text.
			StringValueWrapper tooltipText = new StringValueWrapper(@"");

			// The box is read-only (IsEnabled is false). ValueNode is a lambda that reads the
			// row's VersionDate when it is invoked, while Value takes the node as it stands now.
			// For rowIdxResultList 3, both Id and Name end in "_3".
			MVCViewDateTimeBox matchingResultVersionDateElement = new MVCViewDateTimeBox(@"Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtmbMatchingResultVersionDate@")
			{ 
				Controller = this,
				Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtmbMatchingResultVersionDate_{0}", rowIdxResultList),
				Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtmbMatchingResultVersionDate_{0}", rowIdxResultList),
				ValueNode = () => item.Value.VersionDate,
				IsEnabled = false,
				ParentElement = versionDateColColumn, 
				HelpText = tooltipText, 
				Title = tooltipText, 
				Value = item.Value.VersionDate
			};
			// The working-hours check runs once, here at build time, against the finished element
			// and the key "item_VersionDate". Its boolean result is then stored in a fixed wrapper
			// and is not re-evaluated later.
			matchingResultVersionDateElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(matchingResultVersionDateElement, "item_VersionDate"));

			
			// The order of the tests matters: HasValue is checked before item.Value is read, and
			// the null check comes before IsEnabled. An empty row, a missing date or a disabled
			// date leaves the model node's NodeId untouched.
			if(item.HasValue && item.Value.VersionDate != null && item.Value.VersionDate.IsEnabled) 
			{
				MVCViewElementNodeIdentifier matchingResultVersionDateElementNodeId = new MVCViewElementNodeIdentifier(item.Value.VersionDate);
				// The node name inserts "_txt_" before the row index, so for row 3 it ends in
				// "_txt_3". It therefore differs from the element's own Name, which ends in "_3".
				matchingResultVersionDateElementNodeId.Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtmbMatchingResultVersionDate_txt_{0}", rowIdxResultList);

				// This writes into the shared model node rather than the view element, so the
				// model keeps the identifier after this method returns.
				item.Value.VersionDate.NodeId = matchingResultVersionDateElementNodeId;
			}
			return matchingResultVersionDateElement;		
		}
		/// <summary>
		/// Initialize Edit element.
		/// </summary>
		/// <param name="editColColumn">editColColumn element.</param>
		/// <param name="item">Node that contains model element to bound element value.</param>
		/// <param name="rowIdxResultList">PhysicalIndex param.</param>
		/// <returns>Initialized MVCViewLink.</returns>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
					
			// The same word "Edit" serves as the tooltip and the visible link text.
			StringValueWrapper tooltipText = new StringValueWrapper(@"Edit");
			StringValueWrapper sentenceText = new StringValueWrapper(@"Edit");

			// Only Id carries the row suffix, because links get no Name here.
			MVCViewLink editColLinkElement = new MVCViewLink(@"Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
			{ 
				Controller = this,
				Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
				ParentElement = editColColumn, 
				HelpText = tooltipText, 
				Title = tooltipText, 
				Text = sentenceText, 						
				OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false;})
			};

			// When the text is a format wrapper, each of its values becomes an object holding an
			// empty token and its value. The list is serialized into the data-sentencevalues HTML
			// attribute.
			if(editColLinkElement.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper formatLinkText = editColLinkElement.Text as StringFormatValueWrapper;
							
				foreach(IValueWrapper<string> tokenValue in formatLinkText.Values)
				{
					// A value with no content is written as an empty string. For example, values
					// "A" and one that is unset give [{token:"",value:"A"},{token:"",value:""}].
					sentenceValues.Add(new { token = string.Empty, value = tokenValue.HasValue ? tokenValue.Value : string.Empty});
				}
				editColLinkElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			
			// Unlike the date box, this reads item.Value.Id with no HasValue check, so the row
			// node must hold a value when this is called. The current page name and URL go along
			// as prevCtxLbl and prevCtxUrl.
			editColLinkElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "CompanyRegistrationConfirmationEdit", "Update", 
				new MVCViewArgumentCollection(new []
				{ 
					new MVCViewArgument() { Name = "id", Value = item.Value.Id }, 
					new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }, 
					new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl }
				}) ));

			// Called after Href is assigned, with the finished link and the key naming the target
			// controller and action.
			GetServiceActionConfiguration(new[] { "CompanyRegistrationConfirmationEdit.Update" }, editColLinkElement);

			return editColLinkElement;
		}
		/// <summary>
		/// Initialize Detail element.
		/// </summary>
		/// <param name="detailColColumn">detailColColumn element.</param>
		/// <param name="item">Node that contains model element to bound element value.</param>
		/// <param name="rowIdxResultList">PhysicalIndex param.</param>
		/// <returns>Initialized MVCViewLink.</returns>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
					
			// Same construction as the edit link, with "Detail" as both tooltip and text.
			StringValueWrapper tooltipText = new StringValueWrapper(@"Detail");
			StringValueWrapper sentenceText = new StringValueWrapper(@"Detail");

			MVCViewLink detailColLinkElement = new MVCViewLink(@"Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
			{ 
				Controller = this,
				Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
				ParentElement = detailColColumn, 
				HelpText = tooltipText, 
				Title = tooltipText, 
				Text = sentenceText, 						
				OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false;})
			};

			if(detailColLinkElement.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper formatLinkText = detailColLinkElement.Text as StringFormatValueWrapper;
							
				foreach(IValueWrapper<string> tokenValue in formatLinkText.Values)
				{
					sentenceValues.Add(new { token = string.Empty, value = tokenValue.HasValue ? tokenValue.Value : string.Empty});
				}
				detailColLinkElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			
			// The arguments are the same as the edit link's, but the target is the View action of
			// CompanyRegistrationConfirmationEdit. Here too item.Value is read directly.
			detailColLinkElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "CompanyRegistrationConfirmationEdit", "View", 
				new MVCViewArgumentCollection(new []
				{ 
					new MVCViewArgument() { Name = "id", Value = item.Value.Id }, 
					new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }, 
					new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl }
				}) ));

			// The key here is the View action, matching the Href built above.
			GetServiceActionConfiguration(new[] { "CompanyRegistrationConfirmationEdit.View" }, detailColLinkElement);

			return detailColLinkElement;
		}
		/// <summary>
		/// Initialize ChangePagingStyle element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// The link is built only while the field is null. Later calls keep the existing
			// element, and the OnClick trigger added below is not added a second time.
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				StringValueWrapper tooltipText = new StringValueWrapper(@"Change paging style");
				StringValueWrapper sentenceText = new StringValueWrapper(@"Change paging style");
				// There is a single link for the whole grid, so its Id has no row suffix.
				// ParentElement takes whatever the grid field holds at this moment. IsVisible
				// always yields true.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink(@"Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{ 
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(delegate() { return true; }),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, 
					HelpText = tooltipText, 
					Title = tooltipText, 
					Text = sentenceText, 						
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false;})
				};

				// This is the same sentence-values serialization used by the row links.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatLinkText = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
							
					foreach(IValueWrapper<string> tokenValue in formatLinkText.Values)
					{
						sentenceValues.Add(new { token = string.Empty, value = tokenValue.HasValue ? tokenValue.Value : string.Empty});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			
						

					// The click posts over Ajax with BlockForm set. Model values such as
					// PageNumber, StartIndex, EndIndex, CurrentPagingStyle and SearchExecuted are
					// turned into strings now, so a PageNumber of 2 is sent as "2" even if the
					// model changes later. The search text, name and state arguments instead hold
					// delegates that return the form-element fields when evaluated, not when this
					// trigger is built. displayAdvancedParams is a literal jQuery expression with
					// encoding and commas suppressed, so it is evaluated in the browser.
					// orderParam reads SearchCriteria.Value, so SearchCriteria must hold a value
					// here.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() {AreaName = AREA_NAME, ControllerName = "CompanyRegistrationConfirmationManagement", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, 

						Arguments = new MVCViewArgumentCollection(new []
						{ 

							new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, 
							new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }, 
							new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return this._txtAllWords2SearchAdvanced; } } }, 
							new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) }, 
							new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) }, 
							new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) }, 
							new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) }, 
							new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true } , AvoidEncode = true}, 
							new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) }, 
							new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) }, 
							new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return this._txtName; } } }, 
							new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return this._selState; } } }
						} ) }
						);

				// This stays inside the null check, so it runs only on the call that creates the
				// link. The key names this controller's ChangePagingStyle action, which the
				// trigger targets.
				GetServiceActionConfiguration(new[] { "CompanyRegistrationConfirmationManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
		#endregion
	}
	#endregion
}
