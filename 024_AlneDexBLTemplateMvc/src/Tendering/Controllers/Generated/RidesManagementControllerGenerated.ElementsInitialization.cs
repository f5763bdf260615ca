/*
 * Lazily builds two view elements for the rides management screen and publishes each through
 * ViewData. The search button posts an ajax request to AdvancedSearchAjax carrying paging and sort
 * state from the model plus the current values of the search form fields. The collapse link runs
 * two client-side toggleVisibility calls, one on the quick search row and one on the advanced
 * search row. Each initializer builds its element only while the backing field is null, so
 * repeated calls on the same controller instance reuse the first element, and each also passes its
 * element to GetServiceActionConfiguration.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Resources;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
    using Fenlalio.CommonLibrary.MvcLib.BreadCrumb;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Grids;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Menu;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.Renderers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.ReferenceData.Mvc.Generated;
    using AlneDex.Mvc.Community.Rides.Models;
    using AlneDex.Mvc.Community.Rides.Models.Generated;
    
    /// <summary>
    /// This is the Controller class for RidesManagement
    /// </summary>
    public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementModel>
    {
        #region Elements initialization

        /// <summary>
        /// Initialize btnSearchButton
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // The null check makes the method idempotent: only the first call builds the button,
            // and later calls leave the field, the ViewData entry and the triggers untouched, so
            // no duplicate OnClick triggers pile up.
            if (_btnSearchButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and caption always show the same value.
                StringValueWrapper helpText = new StringValueWrapper("Go");
                // The string passed to the constructor is a separate key from Id; Id is the HTML
                // id that other script or markup can refer to.
                this._btnSearchButton = new MVCViewButton("BusinessLine.Tendering.RidesManagement.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
                
                // Configure the values with data-values for javascript replacing of sentence
				if (this._btnSearchButton.Text is StringFormatValueWrapper)
				{
					// This block runs only when the caption is a format wrapper. It exposes the
					// format's arguments to client script through a data attribute.
					var valueAttributes = new List<object>();
	        
	                // The cast uses as, but it is already guarded by the is check above, so
	                // formatValue is not null here.
	                StringFormatValueWrapper formatValue = this._btnSearchButton.Text as StringFormatValueWrapper;
	                // Iteration follows the order of formatValue.Values, so the serialized array
	                // keeps the same positions as the format arguments.
	                foreach (IValueWrapper<string> value in formatValue.Values)
	                {
	                    // Each argument becomes an object with an empty parameter and its value,
	                    // or an empty string when it has none. For example, two values "3" and a
	                    // missing one serialize as
	                    // [{parameter:"",value:"3"},{parameter:"",value:""}].
	                    valueAttributes.Add(new { parameter = string.Empty, value = value.HasValue ? value.Value : string.Empty});
	                }
	                // The list is serialized with the helper meant for HTML attributes, so the
	                // JSON can sit inside an attribute value.
	                this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueAttributes);
				}
                
                #region OnClick

                // The local is the button's own trigger collection rather than a copy, so adding
                // to it changes the button.
                MVCViewElementTriggerCollection OnClickDic = this._btnSearchButton.OnClick;
                // UseAjax, BlockForm and Post together describe an asynchronous POST to
                // RidesManagement/AdvancedSearchAjax in the current area. The arguments mix two
                // kinds of values: fixed model snapshots and form-element values bound through
                // lambdas.
                OnClickDic.Add(new MVCViewElementCallActionTrigger()
                { 
                    AreaName = AREA_NAME,
                    ControllerName = "RidesManagement",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument{
                            // The model values here are turned into strings when the button is
                            // built, not when it is clicked, so later changes to the model are not
                            // reflected. Model, and Model.SearchCriteria.Value used for orderParam
                            // below, must be non-null at this point or initialization throws.
                            // Form-field arguments instead use lambdas, so fields such as _txtName
                            // are read only when the lambda is invoked and may still be null when
                            // this method runs.
                            Name = "perspective", 
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument{
                            Name = "initAction", 
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                               Element = () => this._txtAllWords2SearchAdvanced,
                               AddEncodeUri = true
                            }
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
                        new MVCViewArgument
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            },
                            AvoidEncode = true
                        },
                        new MVCViewArgument{
                            Name = "orderParam", 
                            Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                        new MVCViewArgument{
                            Name = "searchExecuted", 
                            Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                        },
										new MVCViewArgument
										{
											Name = "name", 
											Value = new MVCViewFormElementArgumentValue()
                            {
                               Element = () => this._txtName,
                               AddEncodeUri = true
                            }
										},
										new MVCViewArgument
										{
											Name = "description", 
											Value = new MVCViewFormElementArgumentValue()
                            {
                               Element = () => this._txtDescription,
                               AddEncodeUri = true
                            }
										},
										new MVCViewArgument
										{
											Name = "categoryCode", 
											Value = new MVCViewFormElementArgumentValue()
                            {
                               Element = () => this._hdnCategoryCodeHidden,
                               AddEncodeUri = true
                            }
										},
										new MVCViewArgument
										{
											Name = "publishDateFrom", 
											Value = new MVCViewFormElementArgumentValue()
                            {
                               Element = () => this._dtmbPublishDateFrom,
                               AddEncodeUri = true
                            }
										},
										new MVCViewArgument
										{
											Name = "publishDateTo", 
											Value = new MVCViewFormElementArgumentValue()
                            {
                               Element = () => this._dtmbPublishDateTo,
                               AddEncodeUri = true
                            }
										},
										new MVCViewArgument
										{
											Name = "totalBuyersWaitingFrom", 
											Value = new MVCViewFormElementArgumentValue()
                            {
                               Element = () => this._txtTotalBuyersWaitingFrom,
                               AddEncodeUri = true
                            }
										},
										new MVCViewArgument
										{
											Name = "totalBuyersWaitingTo", 
											Value = new MVCViewFormElementArgumentValue()
                            {
                               Element = () => this._txtTotalBuyersWaitingTo,
                               AddEncodeUri = true
                            }
										},
										new MVCViewArgument
										{
											Name = "totalBuyersWithRideFrom", 
											Value = new MVCViewFormElementArgumentValue()
                            {
                               Element = () => this._txtTotalBuyersWithRideFrom,
                               AddEncodeUri = true
                            }
										},
										new MVCViewArgument
										{
											Name = "totalBuyersWithRideTo", 
											Value = new MVCViewFormElementArgumentValue()
                            {
                               Element = () => this._txtTotalBuyersWithRideTo,
                               AddEncodeUri = true
                            }
										}
                    })
                });
                #endregion OnClick
               
                // The ViewData entry holds the same button instance as the field, so the service
                // configuration applied on the next line still affects what the view renders.
                this.ViewData["btnSearchButton"] = this._btnSearchButton;
                // The button is tied to the "RidesManagement.AdvancedSearchAjax" key, the same
                // action its click trigger calls.
                this.GetServiceActionConfiguration(new[] { "RidesManagement.AdvancedSearchAjax" }, this._btnSearchButton);
            }
        }
        
        /// <summary>
        /// Initialize lnkCollapseFields
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // As with the search button, only the first call builds the link, so the two toggle
            // triggers below are added once per controller instance.
            if (_lnkCollapseFields == null)
            {
                // The same wrapper serves as help text, title and visible text of the link.
                StringValueWrapper helpText = new StringValueWrapper("(Back to simple search)");
                // OpenInNewWindow is given as a delegate that always yields false, so the link
                // stays in the current window.
                this._lnkCollapseFields = new MVCViewLink("BusinessLine.Tendering.RidesManagement.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) 
                };
                // Configure the values with data-values for javascript replacing of sentence
				if (this._lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					// This is the same data-sentencevalues setup as for the search button and runs
					// only for a format-wrapped caption.
					var valueAttributes = new List<object>();
	        
	                // The earlier is check guarantees that formatValue is non-null.
	                StringFormatValueWrapper formatValue = this._lnkCollapseFields.Text as StringFormatValueWrapper;
	                // The values are kept in format-argument order.
	                foreach (IValueWrapper<string> value in formatValue.Values)
	                {
	                    // A value without content is written as an empty string, so the array
	                    // length still matches the argument count.
	                    valueAttributes.Add(new { parameter = string.Empty, value = value.HasValue ? value.Value : string.Empty});
	                }
	                // The JSON is produced in the form suited to an HTML attribute.
	                this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueAttributes);
				}

                // The first of two triggers passes the literal selector "#trQuickSearchParams" to
                // a client-side toggleVisibility function.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new []{new MVCViewArgument(){ Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}})
                });
                // The second trigger toggles "#trAdvancedSearchParams". This is the row whose
                // visibility the search button sends as displayAdvancedParams, so clicking this
                // link changes what the next search reports.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") } }),
                });
               
                // Here the configuration key is "toggleadvancedsearch" rather than a controller
                // action, and it is applied before the element is placed in ViewData. The search
                // button uses the opposite order.
                this.GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, this._lnkCollapseFields);
                
                // The ViewData key matches the element Id, the same convention the search button
                // follows.
                this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
            }
        }
        #endregion Elements initialization        
    }
}
