/*
 * Builds the "Change paging style" link for the custom query result grid as part of the abstract
 * partial controller class. The single method creates the link under the grid element and, when
 * its text is a format wrapper, copies the format values into a data attribute. It then attaches a
 * click trigger that posts the current search state to the ChangePagingStyle action by Ajax, and
 * passes that action key with the link to GetServiceActionConfiguration. All of this runs only
 * while the backing field is null, so later calls keep the existing link and its single trigger.
 */
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Services.Contracts.Constants;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.DataSource;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewStructure;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Localization;
using System.Web.Mvc;
using Fenlalio.ReferenceData.Mvc.App.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;


namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Generated MVC controller with model, views, defined triggers for events and interface that handles actions that will be invoked.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {

        /// <summary>
        /// Lazily initializes _grdCustomQueryResultGridLnkLinkChangePagingStyle; the closing brace
        /// after the GetServiceActionConfiguration call ends the null check, so the trigger and
        /// configuration steps are inside it and are not repeated on later calls.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // A non-null field means the link was already built, and the method returns without
            // changes; this keeps a second call from adding a duplicate OnClick trigger.
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared as help text, title and visible text, so all
                // three show the same string.
                StringValueWrapper _grdCustomQueryResultGridLnkLinkChangePagingStyle_helpTextAndTitle00001 = new StringValueWrapper("Change paging style");
                // ParentElement takes whatever _grdCustomQueryResultGrid holds at this moment, so
                // the grid field is expected to be initialized before this method runs.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle =  new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle"){
					// MVCViewElement
					Controller = this, // Controller 
					Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle", // Id 
					IsVisible = new DelegateValueWrapper<bool?>(() => { return true; }), // IsVisible 
					ParentElement = _grdCustomQueryResultGrid, // ParentElement 
					HelpText = _grdCustomQueryResultGridLnkLinkChangePagingStyle_helpTextAndTitle00001, // HelpText 
					Title = _grdCustomQueryResultGridLnkLinkChangePagingStyle_helpTextAndTitle00001, // Title
					Text = _grdCustomQueryResultGridLnkLinkChangePagingStyle_helpTextAndTitle00001, // Text
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }), // OpenInNewWindow
				};


			// The Text assigned above is a StringValueWrapper, so this block only runs when that
			// wrapper is a StringFormatValueWrapper.
			if(_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
            {
                // Each entry pairs an empty literal with one format value, keeping the order of
                // wrApper.Values.
                List<object> wrappedSentence = new List<object>();
                StringFormatValueWrapper wrApper = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> word in wrApper.Values)
                {
                    // A value without HasValue is written as an empty string instead of being
                    // skipped, so the entry count always matches the number of format values; for
                    // example, three values with the second unset give entries with values "a", ""
                    // and "c".
                    wrappedSentence.Add(new
                    {
                        literal = string.Empty,
                        value = word.HasValue ? word.Value : string.Empty
                    });
                }

                // The list is serialized by JsonHelper for use inside an HTML attribute and stored
                // under data-sentencevalues on the link.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrappedSentence);
            }


			// The trigger is added to the link's existing OnClick collection and does not replace
			// it.
			MVCViewElementTriggerCollection onMVCViewElementTriggerCollection_op0000 = _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick;
			// The call is posted by Ajax with the form blocked while it runs. Its arguments mix
			// two kinds of values: model values turned into strings now, and form elements reached
			// through lambdas.
			onMVCViewElementTriggerCollection_op0000.Add(// OnClick
				new MVCViewElementCallActionTrigger  // OnClick
				{
					// MVCViewElementTrigger
					// MVCViewActionBaseTrigger
					AreaName = AREA_NAME, // AreaName 
					ControllerName = "AnnualPurchasingPlanManagement", // ControllerName 
					ActionName = "ChangePagingStyle", // ActionName 
					UseAjax = true, // UseAjax 
					BlockForm = true, // BlockForm 
					Method = HttpVerbs.Post, // Method 
					Arguments = new MVCViewArgumentCollection(new [] {
						new MVCViewArgument { // Argument
							// Model-based arguments such as perspective, initAction, pageNumber,
							// startIndex, endIndex, currentPagingStyle, orderParam and
							// searchExecuted call ToString when the link is built, so they hold
							// the model state from that moment. A null model value here, including
							// SearchCriteria.Value, throws during initialization. The form-element
							// arguments use lambdas, so the element fields such as _selYear or
							// _txtVersionAuthor are read only when the lambda is invoked, not
							// during this method. The displayAdvancedParams argument is a literal
							// jQuery expression that tests whether #trAdvancedSearchParams is
							// visible. AvoidEncode and AvoidCommas are set so the expression is
							// passed as written.
							Name = "perspective",
							Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument { // Argument
							Name = "initAction",
							Value = new StringValueWrapper(base.Model.InitAction.ToString())
						},
						new MVCViewArgument { // Argument
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue { // MVCViewArgumentValue 
								Element = () => _txtAllWords2SearchAdvanced
							} // Value
						},
						new MVCViewArgument { // Argument
							Name = "pageNumber",
							Value = new StringValueWrapper(base.Model.PageNumber.ToString())
						},
						new MVCViewArgument { // Argument
							Name = "startIndex",
							Value = new StringValueWrapper(base.Model.StartIndex.ToString())
						},
						new MVCViewArgument { // Argument
							Name = "endIndex",
							Value = new StringValueWrapper(base.Model.EndIndex.ToString())
						},
						new MVCViewArgument { // Argument
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())
						},
						new MVCViewArgument { // Argument
							Name = "displayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue ("$('#trAdvancedSearchParams').is(':visible')") { // MVCViewArgumentValue 
								AvoidCommas = true // AvoidCommas
							}, // Value
							AvoidEncode = true
						},
						new MVCViewArgument { // Argument
							Name = "orderParam",
							Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new MVCViewArgument { // Argument
							Name = "searchExecuted",
							Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())
						},
						new MVCViewArgument { // Argument
							Name = "year",
							Value = new MVCViewFormElementArgumentValue { // MVCViewArgumentValue 
								Element = () => _selYear
							} // Value
						},
						new MVCViewArgument { // Argument
							Name = "publishingDateFrom",
							Value = new MVCViewFormElementArgumentValue { // MVCViewArgumentValue 
								Element = () => _dtmbPublishingDateFrom
							} // Value
						},
						new MVCViewArgument { // Argument
							Name = "publishingDateTo",
							Value = new MVCViewFormElementArgumentValue { // MVCViewArgumentValue 
								Element = () => _dtmbPublishingDateTo
							} // Value
						},
						new MVCViewArgument { // Argument
							Name = "versionDateFrom",
							Value = new MVCViewFormElementArgumentValue { // MVCViewArgumentValue 
								Element = () => _dtmbVersionDateFrom
							} // Value
						},
						new MVCViewArgument { // Argument
							Name = "versionDateTo",
							Value = new MVCViewFormElementArgumentValue { // MVCViewArgumentValue 
								Element = () => _dtmbVersionDateTo
							} // Value
						},
						new MVCViewArgument { // Argument
							Name = "locationCode",
							Value = new MVCViewFormElementArgumentValue { // MVCViewArgumentValue 
								Element = () => _hdnLocationCodeHidden
							} // Value
						},
						new MVCViewArgument { // Argument
							Name = "locationCodeText",
							Value = new MVCViewFormElementArgumentValue { // MVCViewArgumentValue 
								Element = () => _txtLocationCodeText
							} // Value
						},
						new MVCViewArgument { // Argument
							Name = "businessOperationId",
							Value = new MVCViewFormElementArgumentValue { // MVCViewArgumentValue 
								Element = () => _hdnBusinessOperationIdHidden
							} // Value
						},
						new MVCViewArgument { // Argument
							Name = "businessOperationIdText",
							Value = new MVCViewFormElementArgumentValue { // MVCViewArgumentValue 
								Element = () => _txtBusinessOperationIdText
							} // Value
						},
						new MVCViewArgument { // Argument
							Name = "budgetGlobalValueFrom",
							Value = new MVCViewFormElementArgumentValue { // MVCViewArgumentValue 
								Element = () => _nbxBudgetGlobalValueFrom
							} // Value
						},
						new MVCViewArgument { // Argument
							Name = "budgetGlobalValueTo",
							Value = new MVCViewFormElementArgumentValue { // MVCViewArgumentValue 
								Element = () => _nbxBudgetGlobalValueTo
							} // Value
						},
						new MVCViewArgument { // Argument
							Name = "baseState",
							Value = new MVCViewFormElementArgumentValue { // MVCViewArgumentValue 
								Element = () => _selBaseState
							} // Value
						},
						new MVCViewArgument { // Argument
							Name = "createAuthor",
							Value = new MVCViewFormElementArgumentValue { // MVCViewArgumentValue 
								Element = () => _txtCreateAuthor
							} // Value
						},
						new MVCViewArgument { // Argument
							Name = "versionAuthor",
							Value = new MVCViewFormElementArgumentValue { // MVCViewArgumentValue 
								Element = () => _txtVersionAuthor
							} // Value
						},
					}) // Arguments
				});

			// The service action key is given as a one-element array naming the same controller
			// and action as the trigger, together with the link it applies to.
			GetServiceActionConfiguration(new [] {"AnnualPurchasingPlanManagement.ChangePagingStyle"}, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }
    }
}
