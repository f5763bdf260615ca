/*
 * Builds the "Change paging style" link inside the search result grid and wires its click to the
 * ChangePagingStyle action of EventSubscriptionManagement. The link is created only once and kept
 * in a field, but the click trigger and the service action configuration steps sit outside that
 * check and run on every call. The trigger posts through Ajax with the form blocked. It sends the
 * model's paging, perspective, ordering and search state together with the current values of the
 * search form fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Common.UIPermission;
using Fenlalio.CommonLibrary.Common.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.ViewModels.DataFilters;
using Fenlalio.CommonLibrary.MvcLib.Mvc;


using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events.DataContracts;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	public abstract partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase <EventSubscriptionManagementModel>
	{

		#region Initializers

		#region - Main Table Row Middle Cell1 Form Grid Row Cell1 Result List Link Change Paging Style -

		/// <summary>
		/// Virtual, so a derived controller can replace or extend how this link is built.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement ()
		{
			// ParentElement takes whatever the result grid field holds at this moment, so if the
			// grid has not been initialized yet the link gets a null parent.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{ 
    			// The same wrapper instance serves as help text, title and visible text, so all
    			// three always show the same string.
    			var StringValueWrapper=new StringValueWrapper("Change paging style"); 
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                   Controller = this,
                   Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
IsVisible= new DelegateValueWrapper<bool?>(delegate{ return true; }),
ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, HelpText = StringValueWrapper,
Title = StringValueWrapper,
Text = StringValueWrapper,
OpenInNewWindow = new DelegateValueWrapper<bool>(delegate{ return false; }),
                };
                
                				
				// The branch runs only when the Text wrapper is a StringFormatValueWrapper, whose
				// format values are then exposed to the client as JSON in a data attribute.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
				    var sentenceValueList = new List<object>();
				    var stringFormatValueWrapper =
				        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as
				            StringFormatValueWrapper;
				    // Each entry gets an empty id, and a value without HasValue becomes an empty
				    // string; for values [x, none] the list is [{id:"", value:x}, {id:"",
				    // value:""}].
				    foreach (var value in stringFormatValueWrapper.Values)
				        sentenceValueList.Add(new {id = string.Empty,value = value.HasValue ? value.Value : string.Empty});

					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] =
						Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
				}
			}
			
            // Posting through Ajax and blocking the form keeps the page in place and stops further
            // input while the request runs.
            var OnClickCallActionTrigger = new MVCViewElementCallActionTrigger {
AreaName = AREA_NAME,
ControllerName = "EventSubscriptionManagement",
ActionName = "ChangePagingStyle",
UseAjax= true,
BlockForm= true,
Method = HttpVerbs.Post,
Arguments = new MVCViewArgumentCollection (

new[]
{
new MVCViewArgument 
{ 
// Model-based arguments such as this one are turned into strings here, when the trigger is built,
// so they reflect the model at initialization. Form element arguments instead hold lambdas and
// read their fields only when evaluated, so those fields may still be unset at this point. The
// displayAdvancedParams literal is sent unencoded as a jQuery expression and evaluated in the
// browser to report whether the advanced search row is visible.
Name="perspective",
Value=new StringValueWrapper (Model.CurrentPerspective.ToString())
				},

new MVCViewArgument 
{ 
Name="initAction",
Value=new StringValueWrapper (Model.InitAction.ToString())
				},

new MVCViewArgument 
{ 
Name="allWords2Search",
Value=new MVCViewFormElementArgumentValue {  									
Element = ()=> this._txtAllWords2SearchAdvanced}

				},

new MVCViewArgument 
{ 
Name="pageNumber",
Value=new StringValueWrapper (Model.PageNumber.ToString())
				},

new MVCViewArgument 
{ 
Name="startIndex",
Value=new StringValueWrapper (Model.StartIndex.ToString())
				},

new MVCViewArgument 
{ 
Name="endIndex",
Value=new StringValueWrapper (Model.EndIndex.ToString())
				},

new MVCViewArgument 
{ 
Name="currentPagingStyle",
Value=new StringValueWrapper (Model.CurrentPagingStyle.ToString())
				},

new MVCViewArgument 
{ 
Name="displayAdvancedParams",
AvoidEncode=true,
Value=new MVCViewLiteralArgumentValue ("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas= true}
				},

new MVCViewArgument 
{ 
Name="orderParam",
Value=new StringValueWrapper (Model.SearchCriteria.Value.OrderParam.ToString())
				},

new MVCViewArgument 
{ 
Name="searchExecuted",
Value=new StringValueWrapper (Model.SearchExecuted.ToString())
				},

new MVCViewArgument 
{ 
Name="name",
Value=new MVCViewFormElementArgumentValue {  									
Element = ()=> this._txtName}

				},

new MVCViewArgument 
{ 
Name="eventName",
Value=new MVCViewFormElementArgumentValue {  									
Element = ()=> this._txtEventName}

				},

new MVCViewArgument 
{ 
Name="description",
Value=new MVCViewFormElementArgumentValue {  									
Element = ()=> this._txtDescription}

				},

new MVCViewArgument 
{ 
Name="jobType",
Value=new MVCViewFormElementArgumentValue {  									
Element = ()=> this._selJobType}

				},

new MVCViewArgument 
{ 
Name="beginDate",
Value=new MVCViewFormElementArgumentValue {  									
Element = ()=> this._dtmbBeginDate}

				},

new MVCViewArgument 
{ 
Name="endDate",
Value=new MVCViewFormElementArgumentValue {  									
Element = ()=> this._dtmbEndDate}

				},

new MVCViewArgument 
{ 
Name="state",
Value=new MVCViewFormElementArgumentValue {  									
Element = ()=> this._selState}

				}


				}.ToList()


				),
                };
			
			// The trigger is appended to the OnClick collection, not assigned, so any triggers
			// already on the link stay in place.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add (OnClickCallActionTrigger);
			
			
			// The configuration key combines the controller and action names that the click
			// trigger targets, and it is applied to this link.
			GetServiceActionConfiguration(new[]{ "EventSubscriptionManagement.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			
		}
		#endregion
		#endregion
	}	
}
