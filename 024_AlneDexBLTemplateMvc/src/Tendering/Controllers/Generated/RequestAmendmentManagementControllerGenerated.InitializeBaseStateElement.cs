/*
 * Builds, once per controller instance, two search-form view elements for request amendment
 * management: a status drop-down bound to the search criteria's base state, and a Search button
 * that posts a quick search by Ajax. Each initializer checks its backing field first, so repeated
 * calls reuse the cached element, and then stores it in ViewData under its id. The drop-down's
 * options come from the model's amendment state list. The button's trigger reads the all-words
 * text box field through a lambda, so that field is read when the lambda runs, not when the button
 * is built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Proxy;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.BLTemplate.Services.Contracts;

using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{		
	public abstract partial class RequestAmendmentManagementControllerGenerated: BusinessLineManagementControllerBase<RequestAmendmentManagementModel>
	{
		public virtual void InitializeBaseStateElement()
		{
			// Guarding on the cached field makes this idempotent; on the first call
			// Model.SearchCriteria must already be set, because the node id code below
			// dereferences it immediately.
			if (_selBaseState == null)
			{
				StringValueWrapper noValue = new StringValueWrapper(""); 
				var newMvcViewElement=new MVCViewSelect("BusinessLine.Tendering.RequestAmendmentManagement.selBaseState");
				newMvcViewElement.Controller=this;
				// ValueNode is a lambda, so the bound node is taken from the current Model
				// whenever it is read, not captured now.
				newMvcViewElement.Id="selBaseState";				newMvcViewElement.Name="selBaseState";				newMvcViewElement.ValueNode=()=>Model.SearchCriteria.Value.BaseState;				newMvcViewElement.HelpText=noValue;
newMvcViewElement.Title=noValue;
				newMvcViewElement.LoadMSDropdownScript=false;
				newMvcViewElement.DropDownOrientation = MVCViewEnumDropDownOrientation.Right;
				// Each state wrapper becomes one option; every entry must hold a value, since the
				// integer conversion below reads Value.Value.
				newMvcViewElement.ItemCreator=new MVCViewOptionPrimitiveValueNodeCollectionCreator<RequestAmendmentStateValueNode, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentStateDataContract>>(Model.RequestAmendmentStates, itemBaseState => 
				{
						// The option's resource key appends the state name to the screen code
						// registered further down.
						var viewOption = new MVCViewOption("Marketplace.Tendering.RequestAmendmentState." + itemBaseState.Value.ToString())
						{
							Text = new StringValueWrapper(itemBaseState.Value.ToString()),
							Value = new StringValueWrapper(((int)itemBaseState.Value.Value).ToString())
						};
						// An option is preselected only when a base state criterion is set and
						// equals it; with no criterion, no option is selected.
						if (Model.SearchCriteria.Value.BaseState.HasValue && Model.SearchCriteria.Value.BaseState.Value.Equals(itemBaseState.Value))
							viewOption.Selected = true;
						return viewOption;
				});
				_selBaseState = newMvcViewElement;
				// Registers the screen code that prefixes the option keys, adding it only if it is
				// not already listed.
				IncludedScreenCodes.AddIfNew("Marketplace.Tendering.RequestAmendmentState");
// The node identifier ties the criteria node back to the select's name and to the "Status" label
// text, which the associated label reuses as the same wrapper instance.
var currentNodeId=new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.BaseState);
currentNodeId.Name="selBaseState";
Model.SearchCriteria.Value.BaseState.NodeId=currentNodeId;
currentNodeId.Label=new StringValueWrapper("Status");
MVCViewInputBase mVCViewInputBase0=_selBaseState;MVCViewLabel labelMVCViewInputBase0 = new MVCViewLabel("BusinessLine.Tendering.RequestAmendmentManagement.selBaseState"){Id="BaseStateLabel",Controller=this, Text=currentNodeId.Label};
mVCViewInputBase0.AssociatedLabel=labelMVCViewInputBase0;
				ViewData["selBaseState"] = _selBaseState;
			}
		}

		public virtual void InitializeGoButtonElement()
		{
			if (_btnGoButton == null)
			{
				StringValueWrapper noValue = new StringValueWrapper("Search"); 
				var newMvcViewElement=new MVCViewButton("BusinessLine.Tendering.RequestAmendmentManagement.btnGoButton");
				newMvcViewElement.Controller=this;
				newMvcViewElement.Id="btnGoButton";				newMvcViewElement.CssClass="btn btn-main btn-sm";
				newMvcViewElement.HelpText=noValue;
newMvcViewElement.Title=noValue;
				newMvcViewElement.Text=noValue;
				_btnGoButton = newMvcViewElement;
				// Only a format wrapper has word values; each missing value is serialized as an
				// empty string in the data-sentencevalues attribute.
				if(_btnGoButton.Text is StringFormatValueWrapper)
				{
				   List<object> sentenceWordValues = new List<object>();
				   var stringFormatValueWrapper = _btnGoButton.Text as StringFormatValueWrapper;
				   foreach (var textValue in stringFormatValueWrapper.Values)
				   {
				       sentenceWordValues.Add(new { wordClass = string.Empty, value = textValue.HasValue ? textValue.Value : string.Empty });
				   }
				   _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWordValues);
				}
				// The click posts by Ajax to QuickSearchAjax with a blocked form, sending
				// perspective, init action, document id, the URI-encoded search words and
				// displayAdvancedParams set to false.
				_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger{AreaName=AREA_NAME, ControllerName="RequestAmendmentManagement", ActionName="QuickSearchAjax",UseAjax=true, BlockForm=true, Method=System.Web.Mvc.HttpVerbs.Post, Arguments=new MVCViewArgumentCollection(new []{new MVCViewArgument{Name="perspective", Value=new StringValueWrapper(Model.CurrentPerspective.ToString()) },new MVCViewArgument{Name="initAction", Value=new StringValueWrapper(Model.InitAction.ToString()) },new MVCViewArgument{Name="docUniqueIdentifier", Value=Model.DocUniqueIdentifier},new MVCViewArgument{Name="allWords2Search", Value=new MVCViewFormElementArgumentValue{Element=()=>_txtAllWords2Search, AddEncodeUri=true } },new MVCViewArgument{Name="displayAdvancedParams", Value=new StringValueWrapper("false") }})});
				ViewData["btnGoButton"]=_btnGoButton;
				// The button goes to the service action configuration under the QuickSearchAjax
				// action key after it has been stored in ViewData.
				GetServiceActionConfiguration(new string[]{"RequestAmendmentManagement.QuickSearchAjax"}, _btnGoButton);
			}
		}
	}
}
