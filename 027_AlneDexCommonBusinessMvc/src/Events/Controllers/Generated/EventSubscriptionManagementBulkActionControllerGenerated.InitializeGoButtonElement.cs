/*
 * Lazily builds the two search buttons of the event subscription bulk action screen, each wired to
 * an AJAX GET call to a search action of the same controller. Each method creates its button only
 * while the backing field is null, copies a format wrapper's values into a data attribute, and
 * adds a call trigger to the button's OnClick collection. It then publishes the button in ViewData
 * and passes it to GetServiceActionConfiguration. Model must be set before either method runs,
 * because its values are read while the trigger is built.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// Helper class for MVC Controller of EventSubscriptionManagementBulkAction Model.
    /// </summary>
    public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<Models.EventSubscriptionManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes the string element that represents the <see cref="_btnGoButton"/> func.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // The null check makes repeat calls do nothing, so the trigger and ViewData entry are
            // added only once; the field must be cleared to null to rebuild the button.
            if (_btnGoButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var text = new StringValueWrapper("Search");
                _btnGoButton = new MVCViewButton("CommonBusiness.Events.EventSubscriptionManagementBulkAction.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = text,
                    Title = text,
                    Text = text
                };

                #region Sentence Values

                // This runs only when the text is a format wrapper. Each format value becomes an
                // entry with an empty Key, and a value without HasValue becomes an empty string,
                // so two values with the second unset give [{Key:"",Value:v1},{Key:"",Value:""}].
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var sentence = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (var param in sentence.Values)
                    {
                        values.Add(new
                        {
                            Key = string.Empty,
                            Value = param.HasValue ? param.Value : string.Empty,
                        });
                    }

                    // The list is serialized into the data-sentencevalues HTML attribute, which
                    // replaces any earlier value under that key.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                #endregion

                // The existing OnClick collection is appended to rather than replaced, so triggers
                // already in it stay and the search call runs after them.
                var onClick = _btnGoButton.OnClick;
                // Perspective and initAction are converted to strings now and fixed at render
                // time. allWords2Search is read from _txtAllWords2Search through a lambda when the
                // trigger is used, so that field may be initialized after this method; its value
                // is URI-encoded. displayAdvancedParams is always the literal "false" for this
                // call.
                MVCViewElementCallActionTrigger quickSearch = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"EventSubscriptionManagementBulkAction",
                    ActionName = @"QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments =  new MVCViewArgumentCollection
                    {
                        new MVCViewArgument { Name = @"perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument { Name = @"initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                        new MVCViewArgument { Name = @"allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2Search, AddEncodeUri = true} },
                        new MVCViewArgument { Name = @"displayAdvancedParams", Value = new StringValueWrapper("false") }
                    }
                };
                            
                onClick.Add(quickSearch);
                            
                // Views look the button up by the key "btnGoButton".
                ViewData[@"btnGoButton"] = _btnGoButton;
                // This runs after the ViewData store; because the same button object is stored,
                // any changes this call makes are seen through ViewData too.
                GetServiceActionConfiguration(new []{@"EventSubscriptionManagementBulkAction.QuickSearchAjax"}, _btnGoButton);
            }
        }
        
        #region Methods

        /// <summary>
        /// Initializes the string element that represents the <see cref="_btnSearchButton"/> func.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // The same lazy, run-once pattern as the go button applies here.
            if (_btnSearchButton == null)
            {
                // One wrapper is shared by HelpText, Title and Text.
                var text = new StringValueWrapper("Go");
                _btnSearchButton = new MVCViewButton("CommonBusiness.Events.EventSubscriptionManagementBulkAction.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = text,
                    Title = text,
                    Text = text
                };

                #region Sentence Values

                // As above, format values are copied with an empty Key, and unset values become
                // empty strings.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var sentence = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (var param in sentence.Values)
                    {
                        values.Add(new
                        {
                            Key = string.Empty,
                            Value = param.HasValue ? param.Value : string.Empty,
                        });
                    }

                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                #endregion

                // The trigger is added after any handlers already in the collection.
                var onClick = _btnSearchButton.OnClick;
                // Paging, ordering and searchExecuted values are taken from Model now, so they
                // reflect the state at render time. Model.SearchCriteria.Value must be present
                // when this runs. The filter fields are read from their form elements through
                // lambdas when the trigger is used, and each value is URI-encoded.
                // displayAdvancedParams is a jQuery expression evaluated in the browser, true when
                // the #trAdvancedSearchParams row is visible; AvoidEncode keeps that script text
                // from being encoded.
                MVCViewElementCallActionTrigger advancedSearch = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"EventSubscriptionManagementBulkAction",
                    ActionName = @"AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments =  new MVCViewArgumentCollection
                    {
                        new MVCViewArgument { Name = @"perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument { Name = @"initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                        new MVCViewArgument { Name = @"allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true} },
                        new MVCViewArgument { Name = @"pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                        new MVCViewArgument { Name = @"startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                        new MVCViewArgument { Name = @"endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                        new MVCViewArgument { Name = @"currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                        new MVCViewArgument { Name = @"displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true },
                        new MVCViewArgument { Name = @"orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                        new MVCViewArgument { Name = @"searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                        new MVCViewArgument { Name = @"name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName, AddEncodeUri = true} },
                        new MVCViewArgument { Name = @"eventName", Value = new MVCViewFormElementArgumentValue { Element = () => _txtEventName, AddEncodeUri = true} },
                        new MVCViewArgument { Name = @"description", Value = new MVCViewFormElementArgumentValue { Element = () => _txtDescription, AddEncodeUri = true} },
                        new MVCViewArgument { Name = @"jobType", Value = new MVCViewFormElementArgumentValue { Element = () => _selJobType, AddEncodeUri = true} },
                        new MVCViewArgument { Name = @"beginDate", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbBeginDate, AddEncodeUri = true} },
                        new MVCViewArgument { Name = @"endDate", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbEndDate, AddEncodeUri = true} },
                        new MVCViewArgument { Name = @"state", Value = new MVCViewFormElementArgumentValue { Element = () => _selState, AddEncodeUri = true} }
                    }
                };
                            
                onClick.Add(advancedSearch);
                            
                // Views look the button up by the key "btnSearchButton".
                ViewData[@"btnSearchButton"] = _btnSearchButton;
                // The configuration is keyed by AdvancedSearchAjax, the same action this button's
                // trigger calls.
                GetServiceActionConfiguration(new []{@"EventSubscriptionManagementBulkAction.AdvancedSearchAjax"}, _btnSearchButton);
            }
        }

        #endregion
    }
}
