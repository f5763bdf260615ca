/*
 * Builds, once per controller instance, the "Change paging style" link that sits in the
 * result-list grid of the bulk-action user management view, and caches it in a field. The link's
 * click sends an Ajax POST to the ChangePagingStyle action of the same controller, blocking the
 * form while it runs. The request carries a snapshot of the model's paging and search state plus
 * the live values of the search form's fields, so the action gets the whole search context. The
 * finished link is then passed with the action's key to GetServiceActionConfiguration.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Diagnostics;
	using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Validators;
	using AlneDex.Mvc.Community.Users.Models;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using StarterSTSLib;
	
	
	
	public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel>
	{
		
		
		/// <summary>
		/// Virtual, so a derived controller can override it to build the link differently or add to
		/// it. Call it only once the model and the result-list grid field are set up, because both
		/// are read while the link is built.
		/// </summary>
		virtual public void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// The null check makes repeated calls do nothing after the first one. Without it, each
			// call would build a new link and attach another click trigger.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				// The constructor key is the view-qualified form of the same element id given to
				// Id. ParentElement is read from the grid field at this moment, so it stays null
				// if the grid was not built yet. Help text, title and text all share one literal,
				// and the link is always visible and never opens a new window.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Users.UserManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
					Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => true), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, HelpText = new StringValueWrapper("Change paging style"), Title = new StringValueWrapper("Change paging style"), Text = new StringValueWrapper("Change paging style"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) 
				};
				//Set Sentencevalues
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					// Each format value becomes an entry with an empty key and its value, or an
					// empty string when the value is missing. For example, values [A, missing]
					// give [{key:"", value:A}, {key:"", value:""}].
					var sentences = new List<object>();
					// The type test just above has passed, so this cast gives the wrapper and not
					// null.
					var stringWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (var v in stringWrapper.Values)
					{
						sentences.Add(new
						{
							key = string.Empty,
							value = v.HasValue ? v.Value : string.Empty
						});
					}
					// The list is serialized in a form fit for an HTML attribute, so client script
					// can read the text's format values from data-sentencevalues.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
				}
				//Events
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME, ControllerName = @"UserManagementBulkAction", ActionName = @"ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{ 
						new MVCViewArgument() {
							// Arguments built with StringValueWrapper call ToString on model
							// values right now, so they hold the state from when the link was
							// built. If the model changes later, these arguments do not follow.
							// The form-element arguments use lambdas, so their fields are looked
							// up later and send what the user has entered. displayAdvancedParams
							// is a raw jQuery expression, not encoded, that the browser evaluates
							// when the link is clicked. A null among the model values read here,
							// such as SearchCriteria, throws while the link is being built.
							Name = @"perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) 
						},
						new MVCViewArgument() {
							Name = @"initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) 
						},
						new MVCViewArgument() {
							Name = @"allWords2Search", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _txtAllWords2SearchAdvanced 
							} 
						},
						new MVCViewArgument() {
							Name = @"pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) 
						},
						new MVCViewArgument() {
							Name = @"startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) 
						},
						new MVCViewArgument() {
							Name = @"endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) 
						},
						new MVCViewArgument() {
							Name = @"currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) 
						},
						new MVCViewArgument() {
							Name = @"displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true 
						},
						new MVCViewArgument() {
							Name = @"orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) 
						},
						new MVCViewArgument() {
							Name = @"searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) 
						},
						new MVCViewArgument() {
							Name = @"userCode", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _txtUserCode 
							} 
						},
						new MVCViewArgument() {
							Name = @"completeName", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _txtCompleteName 
							} 
						},
						new MVCViewArgument() {
							Name = @"displayName", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _txtDisplayName 
							} 
						},
						new MVCViewArgument() {
							Name = @"userName", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _txtUserName 
							} 
						},
						new MVCViewArgument() {
							Name = @"email", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _txtEmail 
							} 
						},
						new MVCViewArgument() {
							Name = @"createDateFrom", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _dtmbCreateDateFrom 
							} 
						},
						new MVCViewArgument() {
							Name = @"createDateTo", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _dtmbCreateDateTo 
							} 
						},
						new MVCViewArgument() {
							Name = @"jobTitle", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _txtJobTitle 
							} 
						},
						new MVCViewArgument() {
							Name = @"idNumber", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _txtIdNumber 
							} 
						},
						new MVCViewArgument() {
							Name = @"phone", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _txtPhone 
							} 
						},
						new MVCViewArgument() {
							Name = @"fax", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _txtFax 
							} 
						},
						new MVCViewArgument() {
							Name = @"memberIn", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _hdnMemberInHidden 
							} 
						},
						new MVCViewArgument() {
							Name = @"memberInText", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _txtMemberInText 
							} 
						},
						new MVCViewArgument() {
							Name = @"state", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _selState 
							} 
						},
						new MVCViewArgument() {
							Name = @"gender", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _selGender 
							} 
						},
						new MVCViewArgument() {
							Name = @"address", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _txtAddress 
							} 
						},
						new MVCViewArgument() {
							Name = @"zipCode", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _txtZipCode 
							} 
						},
						new MVCViewArgument() {
							Name = @"province", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _txtProvince 
							} 
						},
						new MVCViewArgument() {
							Name = @"country", Value = new MVCViewFormElementArgumentValue() {
								Element = () => _selCountry 
							} 
						}
					})
				});
				// This call runs inside the null check, so it happens only when the link is first
				// built, and only after the click trigger has been added. The action is named in
				// "Controller.Action" form.
				this.GetServiceActionConfiguration(new List<string>() {  @"UserManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
	}
	
	
}
