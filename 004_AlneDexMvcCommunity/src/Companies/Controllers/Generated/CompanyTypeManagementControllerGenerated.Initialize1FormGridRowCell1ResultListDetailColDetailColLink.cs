/*
 * Builds two link elements for the result grid of the company type management page. The first
 * method makes a new per-row "Detail" link whose href opens the CompanyTypeDisplay Index action
 * for that row's item, with the current page name and URL passed as return context. The second
 * lazily creates one shared "Change paging style" link, stored in a controller field, whose click
 * fires an ajax GET to ChangePagingStyle carrying the current search, paging and filter state.
 * Each method copies any format-wrapper values into a data attribute and then hands the link to
 * GetServiceActionConfiguration under the action key it targets.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Controllers;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Mvc.Controller;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Model;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Models.CommonData;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Services.Contracts.Action.Data;
	using Fenlalio.CommonLibrary.Services.Contracts.Action.Result;
	using AlneDex.Services.Community.Contracts.Action.Request;
	using AlneDex.Services.Community.Contracts.Action.Result;
	using AlneDex.Mvc.Community.Companies.Models;


	public abstract partial class CompanyTypeManagementControllerGenerated: CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementModel>
	{
		/// <summary>
		/// Called once per result row and returns a fresh link each time, with no caching. The row
		/// index makes the Id unique, so row 3 gets the suffix "_3". The item and its Value are
		/// read without checks, so both must be non-null.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, CompanyTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var ret = new MVCViewLink("Community.Companies.CompanyTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@") 
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
				ParentElement = detailColColumn,
				HelpText = new StringValueWrapper("Detail"),
				Title = new StringValueWrapper("Detail"),
				Text = new StringValueWrapper("Detail"),				
				OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; })
				
			};
			
			// Start - This is only a fix for an error on tag binding on blocking ajax retrieved content
			if (ret.Text is StringFormatValueWrapper)
			{
                // Each format value becomes a {label, value} pair with an empty label, and a
                // wrapper without a value gives an empty string. The JSON array keeps one entry
                // per format value, in order.
                var values = new List<dynamic>();
                StringFormatValueWrapper fmtText = (ret.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> val in fmtText.Values)
                    values.Add(new {label = string.Empty, value = val.HasValue ? val.Value : string.Empty});
                ret.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);										
			}
			// End	

			ret.Href = new StringValueWrapper(MVCHelper.CreateUrl(null,AREA_NAME,"CompanyTypeDisplay","Index",new MVCViewArgumentCollection(new MVCViewArgument{Name = "id", Value = item.Value.Id} , new MVCViewArgument{Name = "prevCtxLbl", Value = Model.CurrentPageName} , new MVCViewArgument{Name = "prevCtxUrl", Value = Model.CurrentUrl} ),false,null));
			
			// Runs after Href is set and passes the key of the action the link opens, so the
			// configuration for CompanyTypeDisplay.Index applies to this link.
			GetServiceActionConfiguration(new List<string>() { "CompanyTypeDisplay.Index" }, ret);
			
			return ret;
		}
		
		/// <summary>
		/// Builds the link only while the field is null, so later calls leave it as it is. The
		/// model values in the trigger arguments are turned into strings at this first call and do
		/// not follow later model changes.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// ParentElement reads the grid field as it stands now, so the grid should be set up
			// before this runs for the link to get a parent.
			if( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				// One wrapper instance is shared by the help text, title and text.
				var text = new StringValueWrapper("Change paging style");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Companies.CompanyTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") 
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(()=>true),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = text,
					Title = text,
					Text = text,
					
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; }),
					
				};
				
				// Start - This is only a fix for an error on tag binding on blocking ajax retrieved content
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var values = new List<dynamic>();
                    StringFormatValueWrapper fmtText = (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> val in fmtText.Values)
                        values.Add(new { label = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
				// End	
				
				var triggersChangePagingStyle = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;
				// The model-backed arguments are fixed strings, while the form-field arguments go
				// through lambdas, so each field element is looked up when the arguments are
				// resolved, not now. displayAdvancedParams is a raw script expression with
				// encoding turned off, so the browser sends whether the advanced search row is
				// visible. Model.SearchCriteria.Value must be non-null because OrderParam is read
				// from it. BlockForm keeps the form blocked during the ajax call.
				var callActionTriggerChangePagingStyle = new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "CompanyTypeManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument{ Name = "perspective" , Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) } ,
						new MVCViewArgument{ Name = "initAction" , Value = new StringValueWrapper(Model.InitAction.ToString()) } ,
						new MVCViewArgument{ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } } ,
						new MVCViewArgument{ Name = "pageNumber" , Value = new StringValueWrapper(Model.PageNumber.ToString()) } ,
						new MVCViewArgument{ Name = "startIndex" , Value = new StringValueWrapper(Model.StartIndex.ToString()) } ,
						new MVCViewArgument{ Name = "endIndex" , Value = new StringValueWrapper(Model.EndIndex.ToString()) } ,
						new MVCViewArgument{ Name = "currentPagingStyle" , Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) } ,
						new MVCViewArgument{ Name = "displayAdvancedParams" , AvoidEncode = true, Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true } } ,
						new MVCViewArgument{ Name = "orderParam" , Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) } ,
						new MVCViewArgument{ Name = "searchExecuted" , Value = new StringValueWrapper(Model.SearchExecuted.ToString()) } ,
						
						new MVCViewArgument{ Name = "reference", Value = new MVCViewFormElementArgumentValue { Element = () => _txtReference } } ,
						
						new MVCViewArgument{ Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName } } ,
						
						new MVCViewArgument{ Name = "description", Value = new MVCViewFormElementArgumentValue { Element = () => _txtDescription } } ,
						
						new MVCViewArgument{ Name = "companyTypeProfile", Value = new MVCViewFormElementArgumentValue { Element = () => _txtCompanyTypeProfile } } ,
						
						new MVCViewArgument{ Name = "state", Value = new MVCViewFormElementArgumentValue { Element = () => _selState } } 
											)
				};
				// The trigger is appended to the link's own OnClick collection, and it is added
				// only once because this code runs only on first creation.
				triggersChangePagingStyle.Add(callActionTriggerChangePagingStyle);
				
				
				// Applies the ChangePagingStyle action configuration once, inside the creation
				// branch, after the trigger is attached.
				GetServiceActionConfiguration(new List<string>() { "CompanyTypeManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
		
	}
}
