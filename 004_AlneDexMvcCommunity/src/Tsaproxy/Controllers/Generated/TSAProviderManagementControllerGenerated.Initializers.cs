/*
 * Builds, on first request, the view elements for the provider search screen: a quick-search
 * button, an advanced-search button and a link that switches back to simple search. Each
 * initializer creates its element only while its backing field is null, then keeps it in that
 * field and in ViewData under its Id. The buttons post by Ajax to the QuickSearchAjax or
 * AdvancedSearchAjax action with arguments taken from the model and from form elements. The link
 * only runs client-side toggleVisibility calls on the quick and advanced parameter rows. Every
 * element is also passed to GetServiceActionConfiguration with an action key.
 */
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Workflows;
using Fenlalio.Translator.MvcLib;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts.Translator;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
		public abstract partial class TSAProviderManagementControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementModel>
        {
			#region Initializers



			/// <summary>
			/// MVCViewButton used to trigger a QuickSearchAjax
			/// </summary>
			public virtual void InitializeGoButtonElement()
			{			
				
				// Lazy guard: later calls reuse the cached button, so its triggers and arguments
				// are never rebuilt or added twice.
				if (this._btnGoButton == null)
				{
					// One wrapper instance serves as help text, title and caption, so the three
					// always show the same text.
					StringValueWrapper sentece_wrapper = new StringValueWrapper("Search");
					// The string passed to the constructor is the element's qualified key, while
					// Id is the short name used for ViewData and the HTML id.
					this._btnGoButton = new MVCViewButton("Community.Tsaproxy.TSAProviderManagement.btnGoButton")
					{					
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = sentece_wrapper,
					Title = sentece_wrapper,
					Text = sentece_wrapper,
					};
										
					// This branch only runs when Text holds a StringFormatValueWrapper. It copies
					// each format value into the data-sentencevalues attribute so the page has the
					// pieces of the sentence.
					if (this._btnGoButton.Text is StringFormatValueWrapper)
					{
						List<object> extraValues = new List<object>();
						StringFormatValueWrapper safv = this._btnGoButton.Text as StringFormatValueWrapper;
						foreach(IValueWrapper<string> stringValuer in safv.Values)
						{
							
							// Each entry has an empty key, and a value that has none becomes an
							// empty string. For example, values "a" and one with HasValue false
							// give ("", "a") and ("", "").
							extraValues.Add(new KeyValuePair<string, string>(string.Empty, stringValuer.HasValue ? stringValuer.Value : string.Empty));
						}
						
						this._btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(extraValues);
					}
					

					// The click posts by Ajax to QuickSearchAjax with BlockForm set. Perspective
					// and initAction are turned into strings now, so the cached button keeps
					// sending the values the model had when the button was built.
					this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
                            		{
                            			AreaName = AREA_NAME,
                            			ControllerName = "TSAProviderManagement",
                            			ActionName = "QuickSearchAjax",
                            			UseAjax = true,
                            			BlockForm = true,
                            			Method = HttpVerbs.Post,
                            			Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                            			{
                            				new MVCViewArgument
                            				{
                            					// This reads this.Model, so the model must be set
                            					// before the initializer runs.
                            					Name = "perspective", 
                            					Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                            				},
                            				new MVCViewArgument
                            				{
                            					Name = "initAction", 
                            					Value = new StringValueWrapper(this.Model.InitAction.ToString())
                            				},
                            				new MVCViewArgument
                            				{
                            					Name = "allWords2Search",
                            					Value = new MVCViewFormElementArgumentValue 
                            					{
                            						Element = () => this._txtAllWords2Search,
                            						AddEncodeUri = true										
                            					}                            					
                            				},
                            				new MVCViewArgument
                            				{
                            					Name = "displayAdvancedParams", 
                            					Value = new StringValueWrapper("false")
                            				}												
                            			})
                            		});
					
					// The button is stored in ViewData under "btnGoButton" so the view can find it
					// by Id.
					ViewData[this._btnGoButton.Id] = this._btnGoButton;
					// The button is passed with the "TSAProviderManagement.QuickSearchAjax" key,
					// after the triggers are attached and the element is in ViewData.
					this.GetServiceActionConfiguration(new []{"TSAProviderManagement.QuickSearchAjax"}, this._btnGoButton);
				}
				
			}



			/// <summary>
			/// MVCViewButton used to trigger a AdvancedSearchAjax
			/// </summary>
			public virtual void InitializeSearchButtonElement()
			{			
				
				// Same lazy build as the Go button, but this one carries the full advanced-search
				// argument set.
				if (this._btnSearchButton == null)
				{
					// The advanced button's caption is "Go", while the quick button's is "Search",
					// so the field names and the captions do not match.
					StringValueWrapper sentece_wrapper = new StringValueWrapper("Go");
					this._btnSearchButton = new MVCViewButton("Community.Tsaproxy.TSAProviderManagement.btnSearchButton")
					{					
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = sentece_wrapper,
					Title = sentece_wrapper,
					Text = sentece_wrapper,
					};
										
					// Same data-sentencevalues step as in the quick-search button, which only
					// applies when Text is a StringFormatValueWrapper.
					if (this._btnSearchButton.Text is StringFormatValueWrapper)
					{
						List<object> extraValues = new List<object>();
						StringFormatValueWrapper safv = this._btnSearchButton.Text as StringFormatValueWrapper;
						foreach(IValueWrapper<string> stringValuer in safv.Values)
						{
							
							extraValues.Add(new KeyValuePair<string, string>(string.Empty, stringValuer.HasValue ? stringValuer.Value : string.Empty));
						}
						
						this._btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(extraValues);
					}
					

					// Posts by Ajax to AdvancedSearchAjax. Paging, order and searchExecuted values
					// are fixed strings taken from the model now, while the text boxes and the
					// mode selector are read through lambdas when the argument is resolved.
					this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
                            		{
                            			AreaName = AREA_NAME,
                            			ControllerName = "TSAProviderManagement",
                            			ActionName = "AdvancedSearchAjax",
                            			UseAjax = true,
                            			BlockForm = true,
                            			Method = HttpVerbs.Post,
                            			Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                            			{
                            				new MVCViewArgument
                            				{
                            					// The argument list mixes two kinds of value.
                            					// StringValueWrapper values are frozen when the
                            					// button is built, and
                            					// MVCViewFormElementArgumentValue values read a form
                            					// element later. Its lambda only dereferences the
                            					// field at that point, so the field may still be
                            					// null while this method runs.
                            					Name = "perspective", 
                            					Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                            				},
                            				new MVCViewArgument
                            				{
                            					Name = "initAction", 
                            					Value = new StringValueWrapper(this.Model.InitAction.ToString())
                            				},
                            				new MVCViewArgument
                            				{
                            					Name = "allWords2Search",
                            					Value = new MVCViewFormElementArgumentValue 
                            					{
                            						Element = () => this._txtAllWords2SearchAdvanced,
                            						AddEncodeUri = true										
                            					}                            					
                            				},
                            				new MVCViewArgument
                            				{
                            					Name = "pageNumber", 
                            					Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                            				},
                            				new MVCViewArgument
                            				{
                            					Name = "startIndex", 
                            					Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                            				},
                            				new MVCViewArgument
                            				{
                            					Name = "endIndex", 
                            					Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                            				},
                            				new MVCViewArgument
                            				{
                            					Name = "currentPagingStyle", 
                            					Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                            				},
                            				new MVCViewArgument
                            				{
                            					Name = "displayAdvancedParams", 
                            					Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            					{
                            						AvoidCommas = true
                            					},
                            					AvoidEncode = true
                            				},
                            				new MVCViewArgument
                            				{
                            					Name = "orderParam", 
                            					Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                            				},
                            				new MVCViewArgument
                            				{
                            					Name = "searchExecuted", 
                            					Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                            				},
                            				new MVCViewArgument
                            				{
                            					Name = "providerName",
                            					Value = new MVCViewFormElementArgumentValue 
                            					{
                            						Element = () => this._txtProviderName,
                            						AddEncodeUri = true										
                            					}                            					
                            				},
                            				new MVCViewArgument
                            				{
                            					Name = "serverURL",
                            					Value = new MVCViewFormElementArgumentValue 
                            					{
                            						Element = () => this._txtServerURL,
                            						AddEncodeUri = true										
                            					}                            					
                            				},
                            				new MVCViewArgument
                            				{
                            					Name = "timeStampMode",
                            					Value = new MVCViewFormElementArgumentValue 
                            					{
                            						Element = () => this._selTimeStampMode,
                            						AddEncodeUri = true										
                            					}                            					
                            				}										
                            			})
                            		});
					
					// The button is registered in ViewData under "btnSearchButton" after its
					// OnClick trigger is complete.
					ViewData[this._btnSearchButton.Id] = this._btnSearchButton;
					// Configured with the "TSAProviderManagement.AdvancedSearchAjax" key, matching
					// the action the trigger calls.
					this.GetServiceActionConfiguration(new []{"TSAProviderManagement.AdvancedSearchAjax"}, this._btnSearchButton);
				}
				
			}



			/// <summary>
			/// MVCViewLink used to trigger a VisibilityToggle
			/// </summary>
			public virtual void InitializeCollapseFieldsElement()
			{			
				
				// Lazy guard as above. Building the link twice would otherwise stack duplicate
				// toggle triggers.
				if (this._lnkCollapseFields == null)
				{
					// The caption tells the user the link leaves advanced mode. The two toggles
					// below do the actual switch.
					StringValueWrapper sentece_wrapper = new StringValueWrapper("(Back to simple search)");
					// OpenInNewWindow is a delegate that always returns false, so the link stays
					// in the current page.
					this._lnkCollapseFields = new MVCViewLink("Community.Tsaproxy.TSAProviderManagement.lnkCollapseFields")
					                                                                          {
					Controller = this,
					Id = "lnkCollapseFields",
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false),
					HelpText = sentece_wrapper,
					Title = sentece_wrapper,
					Text = sentece_wrapper,
					};
										
					// Same data-sentencevalues step as in the buttons, which only applies when
					// Text is a StringFormatValueWrapper.
					if (this._lnkCollapseFields.Text is StringFormatValueWrapper)
					{
						List<object> extraValues = new List<object>();
						StringFormatValueWrapper safv = this._lnkCollapseFields.Text as StringFormatValueWrapper;
						foreach(IValueWrapper<string> stringValuer in safv.Values)
						{
							
							extraValues.Add(new KeyValuePair<string, string>(string.Empty, stringValuer.HasValue ? stringValuer.Value : string.Empty));
						}
						
						this._lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(extraValues);
					}
					
					// The first trigger toggles the quick-search row "#trQuickSearchParams". It is
					// a plain JavaScript call with no server round trip.
					this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                    { 	MethodName = "toggleVisibility", 
						Arguments = new MVCViewArgumentCollection(new []
						{ 
							new MVCViewArgument	{Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}
						})
                    });
					// The second trigger toggles "#trAdvancedSearchParams". Flipping both rows on
					// one click swaps which parameter block is visible. If the two rows start in
					// the same state, both show or both hide together.
					this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                    { 	MethodName = "toggleVisibility", 
						Arguments = new MVCViewArgumentCollection(new []
						{ 
							new MVCViewArgument	{Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}
						})
                    });
					// Unlike the buttons, the link is configured with the "toggleadvancedsearch"
					// key before it is placed in ViewData.
					this.GetServiceActionConfiguration(new []{"toggleadvancedsearch"}, this._lnkCollapseFields);
					
					// Registered under "lnkCollapseFields" so the view can render it by Id.
					ViewData[this._lnkCollapseFields.Id] = this._lnkCollapseFields;
				}
				
			}




			#endregion
        }
}
