/*
 * Builds the search button for the company feedback management screen once per controller instance
 * and wires its click to an Ajax GET of the AdvancedSearchAjax action on this controller. The
 * button's click arguments mix two kinds of value. Model values are turned into strings when the
 * button is built. Form element fields are read through lambdas, so the form elements are resolved
 * later and not while this method runs. The finished button is stored in ViewData and then passed
 * to the service action configuration.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Reflection;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Windows;
using AlneDex.Mvc.Community.Directory.Models;


namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
	public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackManagementModel>
    {
		public virtual void InitializeSearchButtonElement()
		{
			// The null guard means a second call returns without changes, so the OnClick list
			// never gets a duplicate trigger and the ViewData entry is not replaced.
			if (_btnSearchButton == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same "Go" string.
				var _btnSearchButtonStringValueWrapper = new StringValueWrapper("Go");
				// Controller is set to this controller instance, and Id matches the ViewData key
				// used at the end of the method.
				_btnSearchButton = new MVCViewButton("Community.Directory.CompanyFeedbackManagement.btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					#region Generated CssClass Section Start

					CssClass = "btn btn-main btn-sm",

					#endregion Generated CssClass Section End
					HelpText = _btnSearchButtonStringValueWrapper,
					Title = _btnSearchButtonStringValueWrapper,
					Text = _btnSearchButtonStringValueWrapper
				};

				// This block runs only when Text holds a StringFormatValueWrapper. It turns that
				// wrapper's format values into a JSON list stored in the data-sentencevalues HTML
				// attribute.
				if (_btnSearchButton.Text as StringFormatValueWrapper != null)
                {
                    var _btnSearchButtonStringFormatValuesAttrValue = new List<object>();
                    var _btnSearchButtonStringFormatValues = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (var _btnSearchButtonStringFormatValue in _btnSearchButtonStringFormatValues.Values)
                    {
                        // Each entry gets an empty Key, and a value without HasValue becomes an
                        // empty string. For example, the values "a" and an unset value produce
                        // [{Key:"",Value:"a"},{Key:"",Value:""}].
                        _btnSearchButtonStringFormatValuesAttrValue.Add(new { Key = string.Empty, Value = _btnSearchButtonStringFormatValue.HasValue ? _btnSearchButtonStringFormatValue.Value : string.Empty });
                    }
                    _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_btnSearchButtonStringFormatValuesAttrValue);
                }

                #region OnClick

				#region Generated OnClick Section Start

				// The trigger sends a GET with UseAjax and BlockForm both set to true. The
				// arguments are listed in the order shown, one MVCViewArgument each.
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "CompanyFeedbackManagement",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							// Each argument built with new StringValueWrapper(Model...ToString())
							// takes its value right here. Model, and Model.SearchCriteria.Value
							// for orderParam, must therefore be usable before this method is
							// called, and later changes to the model do not reach the button. The
							// MVCViewFormElementArgumentValue arguments instead take their element
							// from a lambda over a controller field, with AddEncodeUri set.
							// displayAdvancedParams is a literal jQuery visibility check on
							// #trAdvancedSearchParams, passed with AvoidEncode and AvoidCommas.
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument
						{
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						},
						new MVCViewArgument
						{
							Name = "allWords2Search",
							Value=new MVCViewFormElementArgumentValue {
								Element = () => _txtAllWords2SearchAdvanced,
								AddEncodeUri=true
							}
						},
						new MVCViewArgument
						{
							Name = "pageNumber",
							Value = new StringValueWrapper(Model.PageNumber.ToString())
						},
						new MVCViewArgument
						{
							Name = "startIndex",
							Value = new StringValueWrapper(Model.StartIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "endIndex",
							Value = new StringValueWrapper(Model.EndIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
						},
						new MVCViewArgument
						{
							Name = "displayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
							AvoidEncode = true
						},
						new MVCViewArgument
						{
							Name = "orderParam",
							Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new MVCViewArgument
						{
							Name = "searchExecuted",
							Value = new StringValueWrapper(Model.SearchExecuted.ToString())
						},
						new MVCViewArgument
						{
							Name = "companyAuthorCode",
							Value=new MVCViewFormElementArgumentValue {
								Element = () => _hdnCompanyAuthorCodeHidden,
								AddEncodeUri=true
							}
						},
						new MVCViewArgument
						{
							Name = "companyAuthorCodeText",
							Value=new MVCViewFormElementArgumentValue {
								Element = () => _txtCompanyAuthorCodeText,
								AddEncodeUri=true
							}
						},
						new MVCViewArgument
						{
							Name = "selectedCompany",
							Value=new MVCViewFormElementArgumentValue {
								Element = () => _hdnSelectedCompanyHidden,
								AddEncodeUri=true
							}
						},
						new MVCViewArgument
						{
							Name = "selectedCompanyText",
							Value=new MVCViewFormElementArgumentValue {
								Element = () => _txtSelectedCompanyText,
								AddEncodeUri=true
							}
						},
						new MVCViewArgument
						{
							Name = "actNumber",
							Value=new MVCViewFormElementArgumentValue {
								Element = () => _txtActNumber,
								AddEncodeUri=true
							}
						},
						new MVCViewArgument
						{
							Name = "procedureRequest",
							Value=new MVCViewFormElementArgumentValue {
								Element = () => _txtProcedureRequest,
								AddEncodeUri=true
							}
						},
						new MVCViewArgument
						{
							Name = "procurementContract",
							Value=new MVCViewFormElementArgumentValue {
								Element = () => _txtProcurementContract,
								AddEncodeUri=true
							}
						},
						new MVCViewArgument
						{
							Name = "state",
							Value=new MVCViewFormElementArgumentValue {
								Element = () => _selState,
								AddEncodeUri=true
							}
						},
						new MVCViewArgument
						{
							Name = "type",
							Value=new MVCViewFormElementArgumentValue {
								Element = () => _selType,
								AddEncodeUri=true
							}
						},
						new MVCViewArgument
						{
							Name = "issueDateFrom",
							Value=new MVCViewFormElementArgumentValue {
								Element = () => _dtmbIssueDateFrom,
								AddEncodeUri=true
							}
						},
						new MVCViewArgument
						{
							Name = "issueDateTo",
							Value=new MVCViewFormElementArgumentValue {
								Element = () => _dtmbIssueDateTo,
								AddEncodeUri=true
							}
						},
						new MVCViewArgument
						{
							Name = "validUntilDateFrom",
							Value=new MVCViewFormElementArgumentValue {
								Element = () => _dtmbValidUntilDateFrom,
								AddEncodeUri=true
							}
						},
						new MVCViewArgument
						{
							Name = "validUntilDateTo",
							Value=new MVCViewFormElementArgumentValue {
								Element = () => _dtmbValidUntilDateTo,
								AddEncodeUri=true
							}
						}

					}
				});

				#endregion Generated OnClick Section End

                #endregion OnClick

                // The button is published under its Id only after all its attributes and triggers
                // are attached.
                ViewData["btnSearchButton"] = _btnSearchButton;

				#region Generated ServiceMethod Configuration Start

				// This runs last, on the fully built button, with the key
				// "CompanyFeedbackManagement.AdvancedSearchAjax". That key joins the controller
				// and action names of the click trigger above.
				GetServiceActionConfiguration(new[] {
					"CompanyFeedbackManagement.AdvancedSearchAjax",
				},
					_btnSearchButton);

				#endregion Generated ServiceMethod Configuration End
			}
		}
	}
}
