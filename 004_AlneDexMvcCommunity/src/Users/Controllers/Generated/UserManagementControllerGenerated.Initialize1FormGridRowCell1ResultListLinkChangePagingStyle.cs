/*
 * Builds the "Change paging style" link in the result-list grid of the user management form and
 * wires its click to an AJAX POST to the ChangePagingStyle action of the UserManagement
 * controller. The link is stored in a field of this partial class. It is parented to the
 * result-list grid field, which is read when the link is built. The click sends the current
 * perspective, paging and ordering values from Model together with the values of the search form's
 * input elements, so the action receives the same search the user is viewing.
 */
using System.Collections.Generic;
using System.Resources;
using System.Web;
using System.Web.Mvc;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers; 
using Fenlalio.CommonLibrary.MvcLib.Controllers; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events; 
using Fenlalio.CommonLibrary.MvcLib.Helpers; 
using Fenlalio.CommonLibrary.MvcLib.Expressions; 
using Fenlalio.CommonLibrary.MvcLib.ViewModels; 
using Fenlalio.ReferenceData.Mvc; 
using Fenlalio.CommonLibrary.Common; 
using  AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts;
using Constants = Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;









namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	#pragma warning disable 1591
	/// Class UserManagementControllerGenerated.
	#pragma warning restore 1591
	/// </summary>
	public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
	{
	

		/// <summary>
		/// Virtual, so a subclass can replace or extend how the link is built; once the field is
		/// set, later calls do nothing.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// The link is created only while the field is null, so the trigger and configuration
			// below are attached once, and the Model values read below are those present at that
			// first call.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				// The key and the Id both carry the element path from the main table down to the
				// grid. Visibility always evaluates to true, the link never opens a new window,
				// and Text, Title and HelpText share one fixed caption.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = (MVCViewLink) new MVCViewLink(@"Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") {  Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => true), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, HelpText = new StringValueWrapper("Change paging style"), Title = new StringValueWrapper("Change paging style"), Text = new StringValueWrapper("Change paging style"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
				// Only a formatted text carries placeholder values that need to be written onto
				// the link.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var value = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					// Each value becomes an entry with an empty name, and a wrapper without a
					// value contributes an empty string, so the list keeps one entry per value in
					// the same order.
					foreach (IValueWrapper<string> val in value.Values)
					{
						sentenceValues.Add(new { name = string.Empty, value = val.HasValue? val.Value : string.Empty });
					}
					// The list is serialized into the data-sentencevalues HTML attribute of the
					// link.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Model values such as PageNumber, StartIndex, EndIndex and CurrentPagingStyle are
				// turned into strings here, so they are fixed when the trigger is built. For
				// example, if PageNumber is 3 at this point, the argument holds "3" from then on.
				// Form fields are instead given as lambdas, so each element is looked up only when
				// its argument value is used, not at construction. The displayAdvancedParams
				// argument is a jQuery expression kept as literal text with encoding turned off,
				// so it tests whether the advanced search row is visible rather than sending a
				// fixed value.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName=AREA_NAME, ControllerName="UserManagement", ActionName="ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(
				new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
				new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
				new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtAllWords2SearchAdvanced}},
				new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
				new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
				new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
				new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
				new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true}, AvoidEncode = true},
				new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
				new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
				new MVCViewArgument { Name = "userCode", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtUserCode}},
				new MVCViewArgument { Name = "completeName", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtCompleteName}},
				new MVCViewArgument { Name = "displayName", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtDisplayName}},
				new MVCViewArgument { Name = "userName", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtUserName}},
				new MVCViewArgument { Name = "email", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtEmail}},
				new MVCViewArgument { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue{Element=()=>_dtmbCreateDateFrom}},
				new MVCViewArgument { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue{Element=()=>_dtmbCreateDateTo}},
				new MVCViewArgument { Name = "jobTitle", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtJobTitle}},
				new MVCViewArgument { Name = "idNumber", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtIdNumber}},
				new MVCViewArgument { Name = "phone", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtPhone}},
				new MVCViewArgument { Name = "fax", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtFax}},
				new MVCViewArgument { Name = "memberIn", Value = new MVCViewFormElementArgumentValue{Element=()=>_hdnMemberInHidden}},
				new MVCViewArgument { Name = "memberInText", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtMemberInText}},
				new MVCViewArgument { Name = "state", Value = new MVCViewFormElementArgumentValue{Element=()=>_selState}},
				new MVCViewArgument { Name = "gender", Value = new MVCViewFormElementArgumentValue{Element=()=>_selGender}},
				new MVCViewArgument { Name = "address", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtAddress}},
				new MVCViewArgument { Name = "zipCode", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtZipCode}},
				new MVCViewArgument { Name = "province", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtProvince}},
				new MVCViewArgument { Name = "country", Value = new MVCViewFormElementArgumentValue{Element=()=>_selCountry}})});
				// Passes the action key "UserManagement.ChangePagingStyle" with the link only
				// after its click trigger has been added, so the call receives the link in its
				// finished state.
				GetServiceActionConfiguration (new List<string> { "UserManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
	}
	#pragma warning restore 1591
}
