/*
 * Lazily builds two view elements for the skin management screen: a search button whose click
 * sends an Ajax GET to the AdvancedSearchAjax action, and a link whose click toggles the quick and
 * advanced search rows. Each method creates its element once and keeps it in a field, so later
 * calls change nothing. After setup, each element is stored in ViewData under its id and passed to
 * GetServiceActionConfiguration with an action key. The search button reads whether the advanced
 * row is visible, so the link's toggling feeds one of the button's request arguments.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	public abstract partial class SkinManagementControllerGenerated:  CommunityManagementControllerBase<SkinManagementModel>
	{

		/// <summary>
		/// Creates the search button, attaches its Ajax trigger and publishes it. The work happens
		/// only while the field is null.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{	 
			// This guard keeps repeat calls from adding a second OnClick trigger to the same
			// button.
			if (_btnSearchButton == null)
			{	
					// One wrapper instance supplies the help text, title and caption, so all three
					// show "Go".
					var btnSearchButtonTextValue = new StringValueWrapper("Go");
					this._btnSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Administration.SkinManagement.btnSearchButton") 
					{
							Controller = this,
							Id = "btnSearchButton",
							CssClass = "btn btn-main btn-sm",
							HelpText = btnSearchButtonTextValue,
							Title = btnSearchButtonTextValue,
							Text = btnSearchButtonTextValue,
					};
					
		// This branch runs only when the caption is a format wrapper. It builds one entry per
		// wrapped value, each with an empty Code and the value or an empty string when it has
		// none. It then serializes the list into the data-sentencevalues attribute.
		if (_btnSearchButton.Text is StringFormatValueWrapper) 
		{
			var args = new System.Collections.Generic.List<object>();
			var wrapper = _btnSearchButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in wrapper.Values)
				args.Add(new { Code = string.Empty, Value = v.HasValue ? v.Value : string.Empty });

			this._btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(args);
		}
			



					// The request is a GET through Ajax with BlockForm set, sent to the
					// SkinManagement controller in this area.
					this._btnSearchButton
							.OnClick
							.Add(new MVCViewElementCallActionTrigger
							{
									AreaName = AREA_NAME,
									ControllerName = "SkinManagement",
									ActionName = "AdvancedSearchAjax",
									UseAjax = true,
									BlockForm = true,
									Method = HttpVerbs.Get,
									Arguments = new MVCViewArgumentCollection() 
									{
											new MVCViewArgument()
											{
												// Model-based arguments are turned into strings now,
												// while the element is built. Because the button is
												// built only once, later changes to the model do not
												// reach these values.
												Name = "perspective",
												Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
											},
											new MVCViewArgument()
											{
												Name = "initAction",
												Value = new StringValueWrapper(Model.InitAction.ToString())
											},
											new MVCViewArgument()
											{
												Name = "allWords2Search",
												Value = new MVCViewFormElementArgumentValue
												{
													Element = ()=>this._txtAllWords2SearchAdvanced,
													AddEncodeUri = true
												}                                                   
											},
											new MVCViewArgument()
											{
												Name = "pageNumber",
												Value = new StringValueWrapper(Model.PageNumber.ToString())
											},
											new MVCViewArgument()
											{
												Name = "startIndex",
												Value = new StringValueWrapper(Model.StartIndex.ToString())
											},
											new MVCViewArgument()
											{
												Name = "endIndex",
												Value = new StringValueWrapper(Model.EndIndex.ToString())
											},
											new MVCViewArgument()
											{
												Name = "currentPagingStyle",
												Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
											},
											new MVCViewArgument()
											{
												Name = "displayAdvancedParams",
												Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true},
												AvoidEncode = true
											},
											new MVCViewArgument()
											{
												Name = "orderParam",
												Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
											},
											new MVCViewArgument()
											{
												Name = "searchExecuted",
												Value = new StringValueWrapper(Model.SearchExecuted.ToString())
											},
											new MVCViewArgument()
											{
												Name = "code",
												Value = new MVCViewFormElementArgumentValue
												{
													Element = ()=>this._txtCode,
													AddEncodeUri = true
												}                                                   
											},
											new MVCViewArgument()
											{
												Name = "name",
												Value = new MVCViewFormElementArgumentValue
												{
													Element = ()=>this._txtName,
													AddEncodeUri = true
												}                                                   
											},
											new MVCViewArgument()
											{
												Name = "description",
												Value = new MVCViewFormElementArgumentValue
												{
													Element = ()=>this._txtDescription,
													AddEncodeUri = true
												}                                                   
											},
											new MVCViewArgument()
											{
												Name = "state",
												Value = new MVCViewFormElementArgumentValue
												{
													Element = ()=>this._selState,
													AddEncodeUri = true
												}                                                   
											},
											new MVCViewArgument()
											{
												Name = "companyId",
												Value = new MVCViewFormElementArgumentValue
												{
													Element = ()=>this._hdnCompanyIdHidden,
													AddEncodeUri = true
												}                                                   
											},
											new MVCViewArgument()
											{
												Name = "companyIdText",
												Value = new MVCViewFormElementArgumentValue
												{
													Element = ()=>this._txtCompanyIdText,
													AddEncodeUri = true
												}                                                   
											},
											new MVCViewArgument()
											{
												Name = "marketId",
												Value = new MVCViewFormElementArgumentValue
												{
													Element = ()=>this._hdnMarketIdHidden,
													AddEncodeUri = true
												}                                                   
											},
											new MVCViewArgument()
											{
												Name = "marketIdText",
												Value = new MVCViewFormElementArgumentValue
												{
													Element = ()=>this._txtMarketIdText,
													AddEncodeUri = true
												}                                                   
											},
											new MVCViewArgument()
											{
												Name = "portalName",
												Value = new MVCViewFormElementArgumentValue
												{
													Element = ()=>this._selPortalName,
													AddEncodeUri = true
												}                                                   
											}
									}
							});

					// The ViewData key matches the button's Id, which is how the view can look the
					// element up.
					ViewData["btnSearchButton"] = _btnSearchButton;
					// The key joins controller and action name, matching the trigger's target.
					GetServiceActionConfiguration(new[] { "SkinManagement.AdvancedSearchAjax" }, _btnSearchButton);
			}
		}		

		/// <summary>
		/// Creates the link that switches between simple and advanced search, wires two client-side
		/// calls and publishes it. As with the button, nothing happens once the field is set.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{	 
			if (_lnkCollapseFields == null)
			{	
					// The same wrapper serves as help text, title and caption.
					var lnkCollapseFieldsTextValue = new StringValueWrapper("(Back to simple search)");
					this._lnkCollapseFields = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Administration.SkinManagement.lnkCollapseFields") 
					{
							Controller = this,
							Id = "lnkCollapseFields",
							HelpText = lnkCollapseFieldsTextValue,
							Title = lnkCollapseFieldsTextValue,
							Text = lnkCollapseFieldsTextValue,
							OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
					};
					
		// This block copies the search button's handling: it runs only for a format-wrapper
		// caption and writes the collected values, with empty strings for missing ones, into
		// data-sentencevalues.
		if (_lnkCollapseFields.Text is StringFormatValueWrapper) 
		{
			var args = new System.Collections.Generic.List<object>();
			var wrapper = _lnkCollapseFields.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in wrapper.Values)
				args.Add(new { Code = string.Empty, Value = v.HasValue ? v.Value : string.Empty });

			this._lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(args);
		}
			

					// The first click handler calls the page's toggleVisibility function on the
					// quick search row.
					this._lnkCollapseFields
							.OnClick
							.Add(new MVCViewElementJavascriptMethodCallTrigger
							{
									MethodName = "toggleVisibility",
									Arguments = new MVCViewArgumentCollection() 
									{
											new MVCViewArgument()
											{
												Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
											}
									}
							});

					// The second handler toggles the advanced search row, so both rows are toggled
					// on every click. The search button's displayAdvancedParams argument checks
					// this row's visibility at click time.
					this._lnkCollapseFields
							.OnClick
							.Add(new MVCViewElementJavascriptMethodCallTrigger
							{
									MethodName = "toggleVisibility",
									Arguments = new MVCViewArgumentCollection() 
									{
											new MVCViewArgument()
											{
												// The selector is sent as a literal argument, with
												// no AvoidCommas or AvoidEncode flags, unlike the
												// button's visibility expression.
												Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
											}
									}
							});

			// Unlike the button, this method calls GetServiceActionConfiguration before storing
			// the link in ViewData. Its key is a single lower-case name rather than a
			// controller-and-action pair.
			GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkCollapseFields);
					ViewData["lnkCollapseFields"] = _lnkCollapseFields;
			}
		}		

	} 
}
