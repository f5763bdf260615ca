/*
 * Builds two search buttons for the event subscription management view, each created once per
 * controller instance and then shared through ViewData. Each initializer sets the button's
 * identity, styling and caption, then attaches a click trigger that calls an action on the
 * EventSubscriptionManagement controller by GET over AJAX, with arguments drawn from the model and
 * from form elements. The quick-search button sends the single free-text field to QuickSearchAjax.
 * The advanced button sends the free text, paging, ordering and all the filter fields to
 * AdvancedSearchAjax. Model, SearchCriteria and AreaName must be set before either initializer
 * runs, because their values are read while the trigger is built.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated {
        public abstract partial class EventSubscriptionManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Models.EventSubscriptionManagementModel> {
    
            #region Methods
            /// <summary>
            /// Initializes the ViewElement of type MVCViewButton.
            /// </summary>
            public virtual void InitializeGoButtonElement() {
                // The null check makes initialization idempotent: only the first call builds the
                // button, and later calls leave the existing instance, its triggers and its
                // ViewData entry as they are.
                if ((this._btnGoButton == null)) {
                    // One wrapper instance holds the caption "Search" and is assigned to help
                    // text, title and text alike, so all three show the same string.
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper defaultExpVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
                    // The constructor takes a dotted key made of area, controller and element id,
                    // which identifies this element apart from its short HTML id.
                    this._btnGoButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonBusiness.Events.EventSubscriptionManagement.btnGoButton");
                    // Links the element back to this controller so that it can reach controller
                    // state later.
                    this._btnGoButton.Controller = this;
                    // This id is the element's HTML id and also the ViewData key used below, so
                    // both must stay in step if either is renamed.
                    this._btnGoButton.Id = "btnGoButton";
                    // Bootstrap-style classes that give the button its main-button look in the
                    // small size.
                    this._btnGoButton.CssClass = "btn btn-main btn-sm";
                    this._btnGoButton.HelpText = defaultExpVal;
                    this._btnGoButton.Title = defaultExpVal;
                    this._btnGoButton.Text = defaultExpVal;
                    // This branch runs only when Text is a StringFormatValueWrapper, that is, a
                    // format whose parts come from separate value wrappers.
                    if ((this._btnGoButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                        // Gathers one entry per format value for the client; each entry pairs an
                        // empty UtilityMethodId with the value text.
                        System.Collections.Generic.List<object> sentence = new System.Collections.Generic.List<object>();
                        Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFormatValue = (this._btnGoButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                        // A value wrapper that has no value contributes an empty string, so the
                        // list keeps one slot per format value even when some are unset.
                        foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in strFormatValue.Values) {
                            sentence.Add(new { 
                                        UtilityMethodId = string.Empty, 
                                        Value = (value.HasValue ? value.Value : string.Empty)});
                        }
                        // The list is serialized as JSON into a data attribute, escaped for HTML,
                        // so client script can read the sentence parts.
                        this._btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
                    }
                    // Clicking sends a GET over AJAX to QuickSearchAjax and blocks the form while
                    // the request runs. The values for perspective and initAction are turned into
                    // strings now, when the button is built, so later changes to the model do not
                    // reach this trigger.
                    this._btnGoButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                                AreaName = this.AreaName, 
                                ControllerName = "EventSubscriptionManagement", 
                                ActionName = "QuickSearchAjax", 
                                UseAjax = true, 
                                BlockForm = true, 
                                Method = System.Web.Mvc.HttpVerbs.Get, 
                                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                // allWords2Search is read from the quick text box
                                                // through a lambda, so the field is looked up when
                                                // the argument is evaluated rather than now. The box
                                                // may therefore be created after this button, and
                                                // its value is URI-encoded. displayAdvancedParams is
                                                // always the literal "false" for the quick search.
                                                Name = "perspective", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "initAction", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "allWords2Search", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                    Element = (() => this._txtAllWords2Search), 
                                                    AddEncodeUri = true}}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "displayAdvancedParams", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("false")}})});
                    // Publishes the button to the view under the same key as its id, where the
                    // view can render it.
                    this.ViewData["btnGoButton"] = this._btnGoButton;
                    // Passes the button together with the qualified name of the action its trigger
                    // targets, EventSubscriptionManagement.QuickSearchAjax; the name must stay in
                    // step with the ActionName above.
                    this.GetServiceActionConfiguration(new string[] {
                                "EventSubscriptionManagement.QuickSearchAjax"}, this._btnGoButton);
                }
            }


            /// <summary>
            /// Initializes the ViewElement of type MVCViewButton.
            /// </summary>
            public virtual void InitializeSearchButtonElement() {
                // Same once-only guard as the quick-search button; the two buttons use separate
                // fields and can be initialized in either order.
                if ((this._btnSearchButton == null)) {
                    // The caption for this button is "Go", shared by help text, title and text.
                    // The advanced button therefore shows "Go" and the quick-search button shows
                    // "Search", which is the reverse of their field names.
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper defaultExpVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Go");
                    // The dotted key differs from the quick-search button only in the element id
                    // segment.
                    this._btnSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonBusiness.Events.EventSubscriptionManagement.btnSearchButton");
                    this._btnSearchButton.Controller = this;
                    // The id doubles as the ViewData key on the line that stores the button, so a
                    // rename must change both.
                    this._btnSearchButton.Id = "btnSearchButton";
                    // Uses the same classes as the other button, so the two look alike.
                    this._btnSearchButton.CssClass = "btn btn-main btn-sm";
                    this._btnSearchButton.HelpText = defaultExpVal;
                    this._btnSearchButton.Title = defaultExpVal;
                    this._btnSearchButton.Text = defaultExpVal;
                    // The format-wrapper handling repeats the quick-search logic, writing the JSON
                    // sentence parts into this button's data attribute.
                    if ((this._btnSearchButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                        System.Collections.Generic.List<object> sentence = new System.Collections.Generic.List<object>();
                        Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFormatValue = (this._btnSearchButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                        foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in strFormatValue.Values) {
                            sentence.Add(new { 
                                        UtilityMethodId = string.Empty, 
                                        Value = (value.HasValue ? value.Value : string.Empty)});
                        }
                        // Values without content are serialized as empty strings, one entry per
                        // format value, in their original order.
                        this._btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
                    }
                    // Targets AdvancedSearchAjax with the same GET, AJAX and form-blocking
                    // settings. Paging values (pageNumber, startIndex, endIndex,
                    // currentPagingStyle), orderParam and searchExecuted are fixed as strings when
                    // the button is built. allWords2Search reads the advanced text box, not the
                    // quick one. Name, event name, description, job type, begin and end dates and
                    // state come from their form elements through lambdas at request time, and
                    // each is URI-encoded.
                    this._btnSearchButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                                AreaName = this.AreaName, 
                                ControllerName = "EventSubscriptionManagement", 
                                ActionName = "AdvancedSearchAjax", 
                                UseAjax = true, 
                                BlockForm = true, 
                                Method = System.Web.Mvc.HttpVerbs.Get, 
                                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                // perspective and initAction are taken from the
                                                // model as in the quick search. orderParam reads
                                                // Model.SearchCriteria.Value, so SearchCriteria must
                                                // be populated before this method runs.
                                                // displayAdvancedParams is a jQuery expression that
                                                // tests whether the element with id
                                                // trAdvancedSearchParams is visible; it is marked
                                                // AvoidEncode and AvoidCommas, and the value sent
                                                // follows the panel's state at click time.
                                                Name = "perspective", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "initAction", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "allWords2Search", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                    Element = (() => this._txtAllWords2SearchAdvanced), 
                                                    AddEncodeUri = true}}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "pageNumber", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "startIndex", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "endIndex", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "currentPagingStyle", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "displayAdvancedParams", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                                    AvoidCommas = true}, 
                                                AvoidEncode = true}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "orderParam", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "searchExecuted", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "name", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                    Element = (() => this._txtName), 
                                                    AddEncodeUri = true}}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "eventName", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                    Element = (() => this._txtEventName), 
                                                    AddEncodeUri = true}}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "description", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                    Element = (() => this._txtDescription), 
                                                    AddEncodeUri = true}}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "jobType", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                    Element = (() => this._selJobType), 
                                                    AddEncodeUri = true}}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "beginDate", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                    Element = (() => this._dtmbBeginDate), 
                                                    AddEncodeUri = true}}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "endDate", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                    Element = (() => this._dtmbEndDate), 
                                                    AddEncodeUri = true}}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                                Name = "state", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                    Element = (() => this._selState), 
                                                    AddEncodeUri = true}}})});
                    // Stored in ViewData under its id, next to the quick-search button, so the
                    // view can render both.
                    this.ViewData["btnSearchButton"] = this._btnSearchButton;
                    // Passes the button with the qualified name
                    // EventSubscriptionManagement.AdvancedSearchAjax, which matches this trigger's
                    // ActionName and must be updated with it.
                    this.GetServiceActionConfiguration(new string[] {
                                "EventSubscriptionManagement.AdvancedSearchAjax"}, this._btnSearchButton);
                }
            }
            #endregion
        }
}
