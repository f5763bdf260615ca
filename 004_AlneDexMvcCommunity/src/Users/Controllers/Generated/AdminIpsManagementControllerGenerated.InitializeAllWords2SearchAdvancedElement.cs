using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;

using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.ViewElements;

using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Models;

using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class AdminIpsManagementControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementModel>
	{
		//+ now generated members, do not edit
		/// <summary>
		/// DO NOT EDIT. Auto-generated method. Inititalizes the text box txtAllWords2SearchAdvanced view element.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			if (_txtAllWords2SearchAdvanced == null)
			{
				var helptext = new StringValueWrapper("");
				_txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Users.AdminIpsManagement.txtAllWords2SearchAdvanced")
				{
					Controller = this,
					Id = "txtAllWords2SearchAdvanced",
					Name = "txtAllWords2SearchAdvanced",
					ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
					HelpText = helptext,
					Title = helptext,
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80
				};
				var model = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				model.Name = "txtAllWords2SearchAdvanced";
				Model.SearchCriteria.Value.AllWords2Search.NodeId = model;
				model.Label = new StringValueWrapper("...all these words");
				_txtAllWords2SearchAdvanced.AssociatedLabel = new MVCViewLabel("Community.Users.AdminIpsManagement.txtAllWords2SearchAdvanced")
				{
					Id = "AllWords2SearchAdvancedLabel",
					Controller = this,
					Text = model.Label
				};
				ViewData[ "txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}

		/// <summary>
		/// DO NOT EDIT. Auto-generated method. Inititalizes the text box txtIP view element.
		/// </summary>
		public virtual void InitializeIPElement()
		{
			if (_txtIP == null)
			{
				var helptext = new StringValueWrapper("");
				_txtIP = new MVCViewTextBox("Community.Users.AdminIpsManagement.txtIP")
				{
					Controller = this,
					Id = "txtIP",
					Name = "txtIP",
					ValueNode = () => Model.SearchCriteria.Value.IP,
					HelpText = helptext,
					Title = helptext,
					Value = Model.SearchCriteria.Value.IP,
					MaxLength = 100
				};
				var model = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.IP);
				model.Name = "txtIP";
				Model.SearchCriteria.Value.IP.NodeId = model;
				model.Label = new StringValueWrapper("IP");
				_txtIP.AssociatedLabel = new MVCViewLabel("Community.Users.AdminIpsManagement.txtIP")
				{
					Id = "IPLabel",
					Controller = this,
					Text = model.Label
				};
				ViewData[ "txtIP"] = _txtIP;
			}
		}

		/// <summary>
		/// DO NOT EDIT. Auto-generated method. Inititalizes the button btnGoButton view element.
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{
			if (_btnGoButton == null)
			{
				var helpText = new StringValueWrapper("Search");
				_btnGoButton = new MVCViewButton("Community.Users.AdminIpsManagement.btnGoButton")
				{
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = helpText,
					Title = helpText,
					Text = helpText
				};
				if (_btnGoButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceStringFormatValueWrapper = _btnGoButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in sentenceStringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new { type = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "AdminIpsManagement",
					ActionName = "QuickSearchAjax",
					UseAjax = true,
					BlockForm=true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument(){ Name =  "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
						new MVCViewArgument(){ Name =  "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
						new MVCViewArgument(){ Name =  "allWords2Search", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtAllWords2Search, AddEncodeUri = true}},
						new MVCViewArgument(){ Name =  "displayAdvancedParams", Value = new StringValueWrapper("false")}
					}
				}
				);
				ViewData[ "btnGoButton"] = _btnGoButton;
				GetServiceActionConfiguration(new List<string>(){ "AdminIpsManagement.QuickSearchAjax" }, _btnGoButton);
			}
		}

		/// <summary>
		/// DO NOT EDIT. Auto-generated method. Inititalizes the button btnSearchButton view element.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			if (_btnSearchButton == null)
			{
				var helpText = new StringValueWrapper("Go");
				_btnSearchButton = new MVCViewButton("Community.Users.AdminIpsManagement.btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = helpText,
					Title = helpText,
					Text = helpText
				};
				if (_btnSearchButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceStringFormatValueWrapper = _btnSearchButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in sentenceStringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new { type = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "AdminIpsManagement",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
					BlockForm=true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument(){ Name =  "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
						new MVCViewArgument(){ Name =  "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
						new MVCViewArgument(){ Name =  "allWords2Search", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true}},
						new MVCViewArgument(){ Name =  "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
						new MVCViewArgument(){ Name =  "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
						new MVCViewArgument(){ Name =  "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
						new MVCViewArgument(){ Name =  "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
						new MVCViewArgument(){ Name =  "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
					{
						AvoidCommas = true
					}
		,AvoidEncode = true },
						new MVCViewArgument(){ Name =  "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
						new MVCViewArgument(){ Name =  "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
						new MVCViewArgument(){ Name =  "iP", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtIP, AddEncodeUri = true}}
					}
				}
				);
				ViewData[ "btnSearchButton"] = _btnSearchButton;
				GetServiceActionConfiguration(new List<string>(){ "AdminIpsManagement.AdvancedSearchAjax" }, _btnSearchButton);
			}
		}
	}
}
