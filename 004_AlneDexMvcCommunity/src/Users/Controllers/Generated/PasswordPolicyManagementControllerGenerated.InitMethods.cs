/*
 * Builds the link elements for the password policy search result grid: an Edit and a Detail link
 * for each result row, and one shared "Change paging style" link for the grid. The row links are
 * new on every call; their element name ends with "@" and the row's Id, and their HTML id ends
 * with "_" and the row index. For example, row index 3 with Id 42 gives a name ending "@42" and an
 * id ending "_3". The paging-style link is cached in a field, uses the result list field as its
 * parent, and posts the search and paging state by Ajax when clicked. Each builder hands its
 * finished link and action key to GetServiceActionConfiguration last.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Selectors;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Helpers;
	using System.Web.Mvc;
	using AlneDex.Mvc.Community.Helpers;
	using AlneDex.Mvc.Community.Models;
	using AlneDex.Mvc.Community.Users.Models;
	using Fenlalio.CommonLibrary.Common.Services;

    /// <summary>
    /// This partial class contains the declaration of all elements for PasswordPolicyManagementController controller
    /// </summary>
	public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementModel> 
    {
		#region Init_Methods

        /// <summary>
        /// Initializes the PasswordPolicyManagement_TblMainTable_TrRowMiddle_TdCell1_TblForm_TrGridRow_TdCell1_GrdResultList_TdEditCol_LnkEditColLink element
        /// </summary>
        /// <param name="editColColumn">Column parent element</param>
        /// <param name="item">Current row of result</param>
        /// <param name="rowIdxResultList">Counter for current data row</param>
        /// <returns>Element instance</returns>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, PasswordPolicySearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Simple Text Value
            StringValueWrapper txtText163 = new StringValueWrapper("Edit");
            
			// Main Element
			var lnk = new MVCViewLink("Community.Users.PasswordPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@"+item.Value.Id)
			{
				Controller = this,

				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
				ParentElement = editColColumn,
				HelpText = txtText163,
				Title = txtText163,
				Text = txtText163,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; } ),
			};

			// Sentence attribute values
			if (lnk.Text is StringFormatValueWrapper)
			{
				// This block only runs when the link text is a StringFormatValueWrapper. Each of
				// its values becomes one entry in the list.
				List<object> values = new List<object>();
				StringFormatValueWrapper parentControl = lnk.Text as StringFormatValueWrapper;
				foreach(var sentenceValue in parentControl.Values)
				{
					// A value with no HasValue becomes { Format = "", Value = "" }, so the list
					// keeps one entry per value and keeps their order.
					values.Add(new { Format = "", Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				}
				// The list is serialized to JSON for an HTML attribute and stored under
				// data-sentencevalues.
				lnk.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}

			// On Click Action Trigger
			MVCViewArgumentCollection args167 = new MVCViewArgumentCollection(
				// Remote URL
				new MVCViewArgument[]{
new MVCViewArgument{ Name = "id"  , Value = item.Value.Id }
,new MVCViewArgument{ Name = "prevCtxLbl"  , Value = this.Model.CurrentPageName }
,new MVCViewArgument{ Name = "prevCtxUrl"  , Value = this.Model.CurrentUrl }
}
			);
			// The first CreateUrl argument is null. The URL points to the Update action of
			// PasswordPolicyEdit in AREA_NAME. It carries the row Id, plus the current page name
			// and URL as prevCtxLbl and prevCtxUrl.
			lnk.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "PasswordPolicyEdit", "Update", args167));
			
        // This is called last, after Href is set, with the link and the key
        // "PasswordPolicyEdit.Update".
        GetServiceActionConfiguration(new string[] { "PasswordPolicyEdit.Update" }, lnk);

            // The link is not cached, so each call returns a separate instance for its row.
            return lnk;
        }
		
        /// <summary>
        /// Initializes the PasswordPolicyManagement_TblMainTable_TrRowMiddle_TdCell1_TblForm_TrGridRow_TdCell1_GrdResultList_TdDetailCol_LnkDetailColLink element
        /// </summary>
        /// <param name="detailColColumn">Column parent element</param>
        /// <param name="item">Current row of result</param>
        /// <param name="rowIdxResultList">Counter for current data row</param>
        /// <returns>Element instance</returns>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, PasswordPolicySearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Simple Text Value
            StringValueWrapper txtText164 = new StringValueWrapper("Detail");
            
			// Main Element
			var lnk = new MVCViewLink("Community.Users.PasswordPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@"+item.Value.Id)
			{
				Controller = this,

				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
				ParentElement = detailColColumn,
				HelpText = txtText164,
				Title = txtText164,
				Text = txtText164,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; } ),
			};

			// Sentence attribute values
			if (lnk.Text is StringFormatValueWrapper)
			{
				// This is the same sentence-value step as in the Edit link, applied to the Detail
				// link's text.
				List<object> values = new List<object>();
				StringFormatValueWrapper parentControl = lnk.Text as StringFormatValueWrapper;
				foreach(var sentenceValue in parentControl.Values)
				{
					// Missing values map to an empty string.
					values.Add(new { Format = "", Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				}
				// The resulting JSON is written to the data-sentencevalues attribute of the link.
				lnk.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}

			// On Click Action Trigger
			MVCViewArgumentCollection args168 = new MVCViewArgumentCollection(
				// Remote URL
				new MVCViewArgument[]{
new MVCViewArgument{ Name = "id"  , Value = item.Value.Id }
,new MVCViewArgument{ Name = "prevCtxLbl"  , Value = this.Model.CurrentPageName }
,new MVCViewArgument{ Name = "prevCtxUrl"  , Value = this.Model.CurrentUrl }
}
			);
			// This targets the Index action of PasswordPolicyDisplay, with the same id and
			// previous-context arguments as the Edit link.
			lnk.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "PasswordPolicyDisplay", "Index", args168));
			
        // This runs after Href is set and uses the key "PasswordPolicyDisplay.Index".
        GetServiceActionConfiguration(new string[] { "PasswordPolicyDisplay.Index" }, lnk);

            // The new link is returned to the caller and is not stored.
            return lnk;
        }
		
	
		/// <summary>
		/// Initializes the PasswordPolicyManagement_TblMainTable_TrRowMiddle_TdCell1_TblForm_TrGridRow_TdCell1_GrdResultList_LnkLinkChangePagingStyle element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// Simple Text Value
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
			// This code is reached only while the field is null. Later calls keep the first link,
			// so its trigger is not added a second time. Its IsVisible delegate always evaluates
			// to true. ParentElement takes the value the result list field holds at this moment.
			StringValueWrapper txtText165 = new StringValueWrapper("Change paging style");
			
			// Main Element
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Users.PasswordPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
			{
				Controller = this,

				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
				IsVisible = new DelegateValueWrapper<bool?>(() => { return (bool)(new Func < bool? >(() => { return true; }))(); } ),
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
				HelpText = txtText165,
				Title = txtText165,
				Text = txtText165,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; } ),
			};

			// Sentence attribute values
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
			{
				// This applies the sentence-value step to the cached link's text.
				List<object> values = new List<object>();
				StringFormatValueWrapper parentControl = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
				// The loop adds one entry per format value.
				foreach(var sentenceValue in parentControl.Values)
				{
					// An entry has an empty Format, and its Value is empty when the value has
					// none.
					values.Add(new { Format = "", Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				}
				// The values are stored as JSON in data-sentencevalues on the cached link.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			
			// On Click Action Trigger
			MVCViewArgumentCollection args176 = new MVCViewArgumentCollection(
				//Form
				new MVCViewArgument[]{
					new MVCViewArgument{ Name = "perspective" , Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }
					,new MVCViewArgument{ Name = "initAction" , Value = new StringValueWrapper(this.Model.InitAction.ToString()) }
					,new MVCViewArgument{ Name = "allWords2Search" , Value = new MVCViewFormElementArgumentValue{ Element = ()=>_txtAllWords2SearchAdvanced } }
					,new MVCViewArgument{ Name = "pageNumber" , Value = new StringValueWrapper(this.Model.PageNumber.ToString()) }
					,new MVCViewArgument{ Name = "startIndex" , Value = new StringValueWrapper(this.Model.StartIndex.ToString()) }
					,new MVCViewArgument{ Name = "endIndex" , Value = new StringValueWrapper(this.Model.EndIndex.ToString()) }
					,new MVCViewArgument{ Name = "currentPagingStyle" , Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) }
					,new MVCViewArgument{ Name = "displayAdvancedParams" , Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true }, AvoidEncode = true }
					,new MVCViewArgument{ Name = "orderParam" , Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) }
					,new MVCViewArgument{ Name = "searchExecuted" , Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) }
					,new MVCViewArgument{ Name = "policyName" , Value = new MVCViewFormElementArgumentValue{ Element = ()=>_txtPolicyName } }
					,new MVCViewArgument{ Name = "portal" , Value = new MVCViewFormElementArgumentValue{ Element = ()=>_selPortal } }
					,new MVCViewArgument{ Name = "marketplace" , Value = new MVCViewFormElementArgumentValue{ Element = ()=>_selMarketplace } }
					,new MVCViewArgument{ Name = "company" , Value = new MVCViewFormElementArgumentValue{ Element = ()=>_hdnCompanyHidden } }
					,new MVCViewArgument{ Name = "companyText" , Value = new MVCViewFormElementArgumentValue{ Element = ()=>_txtCompanyText } }
					,new MVCViewArgument{ Name = "state" , Value = new MVCViewFormElementArgumentValue{ Element = ()=>_selState } }
				}
			);

			// The trigger posts by Ajax to ChangePagingStyle on PasswordPolicyManagement in the
			// Users area, and BlockForm is set. Model values such as PageNumber, StartIndex and
			// CurrentPagingStyle are turned into strings when the link is built. Because the link
			// is created only once, they reflect the model at that first call. Form arguments hold
			// lambdas instead, so fields like _txtPolicyName and _selState are read when the
			// arguments are evaluated. displayAdvancedParams is a literal jQuery expression,
			// passed unencoded and without commas.
			MVCViewElementCallActionTrigger onClick173 = new MVCViewElementCallActionTrigger()
			{
				AreaName = "Users",
				ControllerName = "PasswordPolicyManagement",
				ActionName = "ChangePagingStyle",
				UseAjax = true,
				BlockForm = true,
			Method = HttpVerbs.Post,
			Arguments = args176
			};
			// The trigger is added to the link's OnClick collection.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(onClick173);
			
		// This runs last, with the key "PasswordPolicyManagement.ChangePagingStyle".
		GetServiceActionConfiguration(new string[] { "PasswordPolicyManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
		#endregion
    }
}
