using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Errors;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.Exceptions.Base;
using Fenlalio.CommonLibrary.Contracts.Services;
using Fenlalio.CommonLibrary.MvcLib.Resolvers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Context.Client;
using Fenlalio.CommonLibrary.ReferenceData.Mvc.Session;
using Fenlalio.CommonLibrary.ReferenceData.Mvc.Controllers;
using Fenlalio.CommonLibrary.Translator.Mvc.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.Serializers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UiHelpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers.Result;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Translators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.ReferenceData.Services;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Services;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Data;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated{
	public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementModel>{

		/// <summary>
		/// This method initializes UI element btnGoButton.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("AlneDex MVC", "8.0.0.0")]
		public virtual void InitializeGoButtonElement(){
			if(_btnGoButton == null){
				StringValueWrapper caption = new StringValueWrapper("Search");
				_btnGoButton = new MVCViewButton("Community.Tendering.PublicityAmendmentManagement.btnGoButton"){
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = caption,
					Title = caption,
					Text = caption
				};
				if(_btnGoButton.Text is StringFormatValueWrapper){
					List<object> data = new List<object>();
					StringFormatValueWrapper sentence = _btnGoButton.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in sentence.Values) {
						data.Add(new{
							sentenceId = string.Empty,
							data = value.HasValue ? value.Value : string.Empty
						});
					}
					_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}
				
				_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger{
					AreaName = PublicityAmendmentManagementControllerGenerated.AREA_NAME,
					ControllerName = "PublicityAmendmentManagement",
					ActionName = "QuickSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method=System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
					 new MVCViewArgument{
					  	Name = "perspective",
					  	Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
					  },
					 new MVCViewArgument{
					  	Name = "initAction",
					  	Value = new StringValueWrapper(this.Model.InitAction.ToString())
					  },
					 new MVCViewArgument{
					  	Name = "allWords2Search",
					  	Value = new MVCViewFormElementArgumentValue{
					  	Element = () => _txtAllWords2Search,
					  	AddEncodeUri = true}
					  },
					 new MVCViewArgument{
					  	Name = "displayAdvancedParams",
					  	Value = new StringValueWrapper("false")
					  }
					)
				});
				
				this.ViewData["btnGoButton"] = this._btnGoButton;
				this.GetServiceActionConfiguration(new List<string>() {
					"PublicityAmendmentManagement.QuickSearchAjax"
				}, this._btnGoButton);
				
			}
		}

		/// <summary>
		/// This method initializes UI element btnSearchButton.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("AlneDex MVC", "8.0.0.0")]
		public virtual void InitializeSearchButtonElement(){
			if(_btnSearchButton == null){
				StringValueWrapper caption = new StringValueWrapper("Go");
				_btnSearchButton = new MVCViewButton("Community.Tendering.PublicityAmendmentManagement.btnSearchButton"){
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = caption,
					Title = caption,
					Text = caption
				};
				if(_btnSearchButton.Text is StringFormatValueWrapper){
					List<object> data = new List<object>();
					StringFormatValueWrapper sentence = _btnSearchButton.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in sentence.Values) {
						data.Add(new{
							sentenceId = string.Empty,
							data = value.HasValue ? value.Value : string.Empty
						});
					}
					_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}
				
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger{
					AreaName = PublicityAmendmentManagementControllerGenerated.AREA_NAME,
					ControllerName = "PublicityAmendmentManagement",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method=System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
					 new MVCViewArgument{
					  	Name = "perspective",
					  	Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
					  },
					 new MVCViewArgument{
					  	Name = "initAction",
					  	Value = new StringValueWrapper(this.Model.InitAction.ToString())
					  },
					 new MVCViewArgument{
					  	Name = "allWords2Search",
					  	Value = new MVCViewFormElementArgumentValue{
					  	Element = () => _txtAllWords2SearchAdvanced,
					  	AddEncodeUri = true}
					  },
					 new MVCViewArgument{
					  	Name = "pageNumber",
					  	Value = new StringValueWrapper(this.Model.PageNumber.ToString())
					  },
					 new MVCViewArgument{
					  	Name = "startIndex",
					  	Value = new StringValueWrapper(this.Model.StartIndex.ToString())
					  },
					 new MVCViewArgument{
					  	Name = "endIndex",
					  	Value = new StringValueWrapper(this.Model.EndIndex.ToString())
					  },
					 new MVCViewArgument{
					  	Name = "currentPagingStyle",
					  	Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
					  },
					 new MVCViewArgument{
					  	Name = "displayAdvancedParams",
					  	Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},
					  	AvoidEncode = true},
					 new MVCViewArgument{
					  	Name = "orderParam",
					  	Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
					  },
					 new MVCViewArgument{
					  	Name = "searchExecuted",
					  	Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
					  },
					 new MVCViewArgument{
					  	Name = "companyId",
					  	Value = new MVCViewFormElementArgumentValue{
					  	Element = () => _hdnCompanyIdHidden,
					  	AddEncodeUri = true}
					  },
					 new MVCViewArgument{
					  	Name = "companyIdText",
					  	Value = new MVCViewFormElementArgumentValue{
					  	Element = () => _txtCompanyIdText,
					  	AddEncodeUri = true}
					  },
					 new MVCViewArgument{
					  	Name = "activationDate",
					  	Value = new MVCViewFormElementArgumentValue{
					  	Element = () => _dtmbActivationDate,
					  	AddEncodeUri = true}
					  },
					 new MVCViewArgument{
					  	Name = "expirationDate",
					  	Value = new MVCViewFormElementArgumentValue{
					  	Element = () => _dtmbExpirationDate,
					  	AddEncodeUri = true}
					  },
					 new MVCViewArgument{
					  	Name = "state",
					  	Value = new MVCViewFormElementArgumentValue{
					  	Element = () => _selState,
					  	AddEncodeUri = true}
					  }
					)
				});
				
				this.ViewData["btnSearchButton"] = this._btnSearchButton;
				this.GetServiceActionConfiguration(new List<string>() {
					"PublicityAmendmentManagement.AdvancedSearchAjax"
				}, this._btnSearchButton);
				
			}
		}

		/// <summary>
		/// This method initializes UI element lnkCollapseFields.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("AlneDex MVC", "8.0.0.0")]
		public virtual void InitializeCollapseFieldsElement(){
			if(_lnkCollapseFields == null){
				StringValueWrapper caption = new StringValueWrapper("(Back to simple search)");
				_lnkCollapseFields = new MVCViewLink("Community.Tendering.PublicityAmendmentManagement.lnkCollapseFields"){
					Controller = this,
					Id = "lnkCollapseFields",
					HelpText = caption,
					Title = caption,
					Text = caption,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				if(_lnkCollapseFields.Text is StringFormatValueWrapper){
					List<object> data = new List<object>();
					StringFormatValueWrapper sentence = _lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in sentence.Values) {
						data.Add(new{
							sentenceId = string.Empty,
							data = value.HasValue ? value.Value : string.Empty
						});
					}
					_lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}
				
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument{
					  	Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
					  }
					)
				});
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument{
					  	Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
					  }
					)
				});
				
				this.GetServiceActionConfiguration(new List<string>() {
					"toggleadvancedsearch"
				}, this._lnkCollapseFields);
				
				this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
			}
		}
	}
}
