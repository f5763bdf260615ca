/*
 * Builds part of a company registration confirmation bulk-action search form: a state drop-down
 * and two buttons that call this controller's QuickSearchAjax and AdvancedSearchAjax actions by
 * Ajax GET. Each initializer builds its element only while the backing field is null and stores it
 * in ViewData under its id for the view. The advanced-search trigger reads the state drop-down and
 * a name box, and both triggers read a words box, through lambdas. Those fields are therefore
 * looked up when the lambda runs, not when the trigger is built. Model values such as
 * SearchCriteria, BaseStates and the paging fields are read during construction, so they must be
 * set first.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Searching;
using Fenlalio.CommonLibrary.Common.Localization;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated : CommunityManagementControllerBase<Models.CompanyRegistrationConfirmationManagementBulkActionModel>
	{
		public virtual void InitializeStateElement()
		{
			// The null guard makes later calls do nothing, so the option list, label, node link
			// and ViewData entry are set up once per controller instance.
			if(_selState == null)
			{
				// The empty wrapper is shared by HelpText and Title, so the drop-down gets no
				// tooltip text.
				var labelHelpText = new StringValueWrapper("");
				_selState = new MVCViewSelect("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.selState"){
					Controller = this,
					Id = "selState",
					Name = "selState",
					ValueNode = () => Model.SearchCriteria.Value.State,
					HelpText = labelHelpText,
					Title = labelHelpText,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(
						Model.BaseStates,
						(itemState) => 
						{
							// Each option key is the prefix plus the enum name. Text is that name
							// and Value is the integer cast, so a member whose underlying value is
							// 2 posts "2". An option is selected only when the criteria's State
							// has a value equal to this item.
							return new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
							{
								Text = new StringValueWrapper(itemState.Value.ToString()),
								Value = new StringValueWrapper(((int) itemState.Value).ToString()),
								Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
							};
						})
				};			
					
				// Registers the screen code that the option keys above are prefixed with; AddIfNew
				// keeps the list free of duplicates.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState"); 

				// Links the State node and its identifier both ways: the identifier is built from
				// the node and then set as the node's NodeId, named to match the select's id.
				MVCViewElementNodeIdentifier selStateLabelNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
				selStateLabelNodeIdentifier.Name = "selState";
				Model.SearchCriteria.Value.State.NodeId = selStateLabelNodeIdentifier;
				selStateLabelNodeIdentifier.Label = new StringValueWrapper("State");
				var selStateLabel = new MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationManagement.selState"){
					Id = "StateLabel",
					Controller = this,
					Text = selStateLabelNodeIdentifier.Label
				};
				// The label shares the identifier's "State" wrapper as its text and is attached
				// before the element is published to ViewData.
				_selState.AssociatedLabel = selStateLabel;
				ViewData["selState"] = _selState;
			}
		}

		public virtual void InitializeGoButtonElement()
		{
			if(_btnGoButton == null)
			{
				// One "Search" wrapper serves as the button's text, help text and title.
				var labelHelpText = new StringValueWrapper("Search");
				_btnGoButton = new MVCViewButton("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.btnGoButton"){
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = labelHelpText,
					Title = labelHelpText,
					Text = labelHelpText
				};

				// Runs only when Text is a format wrapper. Each format value is written into
				// data-sentencevalues as an object with an empty Key, and a value without content
				// becomes an empty string.
				if(_btnGoButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _btnGoButton.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> sentenceValue in formatWrapper.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper) sentenceValue).HasValue ? sentenceValue.Value : string.Empty });
					}
					_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Perspective and initAction are turned into strings now, while the words box is
				// read when the lambda runs and is URI-encoded. displayAdvancedParams is always
				// "false" for this search.
				_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "CompanyRegistrationConfirmationManagementBulkAction",
					ActionName = "QuickSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
						new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2Search, AddEncodeUri = true } },
						new MVCViewArgument { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") }
					})
				});

				ViewData["btnGoButton"] = _btnGoButton;
				// Passes the called action's name together with the button to the configuration
				// lookup, after the button is in ViewData.
				GetServiceActionConfiguration(new string[] { "CompanyRegistrationConfirmationManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
			}
		}

		public virtual void InitializeSearchButtonElement()
		{
			if(_btnSearchButton == null)
			{
				// One "Go" wrapper serves as the button's text, help text and title.
				var labelHelpText = new StringValueWrapper("Go");
				_btnSearchButton = new MVCViewButton("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.btnSearchButton"){
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = labelHelpText,
					Title = labelHelpText,
					Text = labelHelpText
				};

				if(_btnSearchButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _btnSearchButton.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> sentenceValue in formatWrapper.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper) sentenceValue).HasValue ? sentenceValue.Value : string.Empty });
					}
					_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Page number, indexes, paging style, order and searchExecuted are fixed as
				// strings when the button is built. Name and state are read from their form
				// elements when the lambdas run.
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "CompanyRegistrationConfirmationManagementBulkAction",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
						new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true } },
						new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
						new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
						new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
						new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
						new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
						new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
						new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
						new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName, AddEncodeUri = true } },
						new MVCViewArgument { Name = "state", Value = new MVCViewFormElementArgumentValue { Element = () => _selState, AddEncodeUri = true } }
					})
				});

				// Published under its id for the view, then linked to the AdvancedSearchAjax
				// action's configuration.
				ViewData["btnSearchButton"] = _btnSearchButton;
				GetServiceActionConfiguration(new string[] { "CompanyRegistrationConfirmationManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);
			}
		}
	}
}
