/*
 * Lazily builds three view elements of the holiday bulk-action search form: a date box bound to
 * the model's ModificationDateFrom search criterion, a quick-search button and an advanced-search
 * button. Each Initialize method works only while its backing field is null, so repeated calls
 * reuse the first instance and later model changes are not picked up. The methods share the
 * controller's backing fields, base.Model and ViewData, and each finished element is published in
 * ViewData under its Id. The advanced-search trigger reads the date box and other filter fields
 * through lambdas, so those fields are looked up when the trigger's arguments are read rather than
 * when the button is built.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography.X509Certificates;
    using System.Web.Configuration;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewManager;
    using Fenlalio.ReferenceData.Mvc;
    using AlneDex.Mvc.Community.Constants;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    
    
    public abstract partial class HolidayManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.HolidayManagementBulkActionModel> {
        
        /// <summary>
        /// Creates the date-time box for the lower bound of the modification date filter, links it
        /// to its model node and label, and registers it in ViewData;
        /// base.Model.SearchCriteria.Value must be non-null here, because every step dereferences
        /// it.
        /// </summary>
        public virtual void InitializeModificationDateFromElement() {
            StringValueWrapper labelValueWrapper;
            MVCViewElementNodeIdentifier modelNodeIdentifier;
            MVCViewLabel label;
            // The null check makes the method idempotent; without it a second call would replace
            // the element and its label and re-register it, dropping any state set on the first
            // instance.
            if ((this._dtmbModificationDateFrom == null)) {
                // One wrapper serves as both HelpText and Title, so both show the same text.
                labelValueWrapper = new StringValueWrapper("Modification date from");
                MVCViewDateTimeBox mVCViewDateTimeBox1;
                mVCViewDateTimeBox1 = new MVCViewDateTimeBox("Community.Tendering.HolidayManagementBulkAction.dtmbModificationDateFrom");
                mVCViewDateTimeBox1.Controller = this;
                mVCViewDateTimeBox1.Id = "dtmbModificationDateFrom";
                mVCViewDateTimeBox1.Name = "dtmbModificationDateFrom";
                // ValueNode is a lambda, so the model node is resolved whenever the element asks
                // for it, while Value on the next lines is a snapshot taken once at
                // initialization.
                mVCViewDateTimeBox1.ValueNode = () => base.Model.SearchCriteria.Value.ModificationDateFrom;
                mVCViewDateTimeBox1.HelpText = labelValueWrapper;
                mVCViewDateTimeBox1.Title = labelValueWrapper;
                mVCViewDateTimeBox1.Value = base.Model.SearchCriteria.Value.ModificationDateFrom;
                MVCViewDateTimeBox _dtmbModificationDateFrom1;
                _dtmbModificationDateFrom1 = mVCViewDateTimeBox1;
                this._dtmbModificationDateFrom = _dtmbModificationDateFrom1;
                // Working-hours validation is worked out once, at initialization, from the element
                // and the model path key, and stored as a fixed boolean wrapper.
                _dtmbModificationDateFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbModificationDateFrom, "Model_SearchCriteria_ModificationDateFrom"));
                modelNodeIdentifier = null;
                // The identifier wraps the model node, is named after the element, and is then
                // assigned back to that node's NodeId, so the model node and the view element can
                // find each other by the shared name "dtmbModificationDateFrom".
                modelNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.ModificationDateFrom);
                modelNodeIdentifier.Name = "dtmbModificationDateFrom";
                base.Model.SearchCriteria.Value.ModificationDateFrom.NodeId = modelNodeIdentifier;
                modelNodeIdentifier.Label = new StringValueWrapper("Modification date from");
                // The label takes its text from the node identifier's Label wrapper, so the node
                // and the visible label report the same caption.
                label = new MVCViewLabel("Community.Tendering.HolidayManagement.dtmbModificationDateFrom") {
                        Id = "ModificationDateFromLabel",
                        Controller = this,
                        Text = modelNodeIdentifier.Label};
                this._dtmbModificationDateFrom.AssociatedLabel = label;
                // The ViewData key equals the element Id, which is the name the view uses to fetch
                // the control.
                base.ViewData["dtmbModificationDateFrom"] = this._dtmbModificationDateFrom;
            }
        }
        
        /// <summary>
        /// Builds the quick-search button, whose click sends an Ajax GET to QuickSearchAjax with
        /// the perspective, init action and free-text search words.
        /// </summary>
        public virtual void InitializeGoButtonElement() {
            StringValueWrapper labelValueWrapper;
            List<Object> sentenceValues;
            StringFormatValueWrapper sentenceWrapper;
            MVCViewElementCallActionTrigger mVCViewElementCallActionTrigger1;
            // Same lazy guard as the date box: the button, its trigger and its ViewData entry are
            // created only on the first call.
            if ((this._btnGoButton == null)) {
                labelValueWrapper = new StringValueWrapper("Search");
                this._btnGoButton = new MVCViewButton("Community.Tendering.HolidayManagementBulkAction.btnGoButton") {
                        Controller = this,
                        Id = "btnGoButton",
                        CssClass = "btn btn-main btn-sm",
                        HelpText = labelValueWrapper,
                        Title = labelValueWrapper,
                        Text = labelValueWrapper};
                // Only when the button text is a format wrapper are its values serialized into a
                // data-sentencevalues HTML attribute; a value without HasValue is written as an
                // empty string, so the list keeps one entry per format value.
                if ((_btnGoButton.Text is StringFormatValueWrapper)) {
                    sentenceValues = new List<Object>();
                    sentenceWrapper = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in sentenceWrapper.Values) {
                        sentenceValues.Add(new {
                                    Property = string.Empty,
                                    Value = (item.HasValue ? item.Value : string.Empty)});
                    }
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }
                mVCViewElementCallActionTrigger1 = new MVCViewElementCallActionTrigger();
                mVCViewElementCallActionTrigger1.AreaName = AREA_NAME;
                mVCViewElementCallActionTrigger1.ControllerName = "HolidayManagementBulkAction";
                mVCViewElementCallActionTrigger1.ActionName = "QuickSearchAjax";
                mVCViewElementCallActionTrigger1.UseAjax = true;
                // BlockForm and UseAjax together make the click an asynchronous request that
                // blocks the form while it is in progress.
                mVCViewElementCallActionTrigger1.BlockForm = true;
                mVCViewElementCallActionTrigger1.Method = HttpVerbs.Get;
                MVCViewElementCallActionTrigger trigger = mVCViewElementCallActionTrigger1;
                // Perspective and initAction are turned into strings now, at initialization, while
                // allWords2Search is read from the text box at click time and URI-encoded;
                // displayAdvancedParams is always sent as "false" from this button.
                trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[4] {
                        new MVCViewArgument() {
                            Name = "perspective",
                            Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())},
                        new MVCViewArgument() {
                            Name = "initAction",
                            Value = new StringValueWrapper(base.Model.InitAction.ToString())},
                        new MVCViewArgument() {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue() {
                                    Element = () => this._txtAllWords2Search,
                                    AddEncodeUri = true}},
                        new MVCViewArgument() {
                            Name = "displayAdvancedParams",
                            Value = new StringValueWrapper("false")}});
                this._btnGoButton.OnClick.Add(trigger);
                base.ViewData["btnGoButton"] = this._btnGoButton;
                // Passes the QuickSearchAjax action key together with the button to the base
                // controller.
                base.GetServiceActionConfiguration(new string[] {
                            "HolidayManagementBulkAction.QuickSearchAjax"}, this._btnGoButton);
            }
        }
        
        /// <summary>
        /// Builds the advanced-search button, whose click sends an Ajax GET to AdvancedSearchAjax
        /// carrying paging state, ordering and every advanced filter field.
        /// </summary>
        public virtual void InitializeSearchButtonElement() {
            StringValueWrapper labelValueWrapper;
            List<Object> sentenceValues;
            StringFormatValueWrapper sentenceWrapper;
            MVCViewElementCallActionTrigger mVCViewElementCallActionTrigger1;
            if ((this._btnSearchButton == null)) {
                // The caption and trigger wiring follow the same pattern as the quick-search
                // button; only the action name and the argument list differ.
                labelValueWrapper = new StringValueWrapper("Go");
                this._btnSearchButton = new MVCViewButton("Community.Tendering.HolidayManagementBulkAction.btnSearchButton") {
                        Controller = this,
                        Id = "btnSearchButton",
                        CssClass = "btn btn-main btn-sm",
                        HelpText = labelValueWrapper,
                        Title = labelValueWrapper,
                        Text = labelValueWrapper};
                if ((_btnSearchButton.Text is StringFormatValueWrapper)) {
                    sentenceValues = new List<Object>();
                    sentenceWrapper = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in sentenceWrapper.Values) {
                        sentenceValues.Add(new {
                                    Property = string.Empty,
                                    Value = (item.HasValue ? item.Value : string.Empty)});
                    }
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }
                mVCViewElementCallActionTrigger1 = new MVCViewElementCallActionTrigger();
                mVCViewElementCallActionTrigger1.AreaName = AREA_NAME;
                mVCViewElementCallActionTrigger1.ControllerName = "HolidayManagementBulkAction";
                mVCViewElementCallActionTrigger1.ActionName = "AdvancedSearchAjax";
                mVCViewElementCallActionTrigger1.UseAjax = true;
                mVCViewElementCallActionTrigger1.BlockForm = true;
                mVCViewElementCallActionTrigger1.Method = HttpVerbs.Get;
                MVCViewElementCallActionTrigger trigger = mVCViewElementCallActionTrigger1;
                // Fifteen arguments: paging values, orderParam and searchExecuted are string
                // snapshots of the model taken at initialization, while the search words and the
                // five filter fields are read from their form elements at click time and
                // URI-encoded.
                trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[15] {
                        new MVCViewArgument() {
                            Name = "perspective",
                            Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())},
                        new MVCViewArgument() {
                            Name = "initAction",
                            Value = new StringValueWrapper(base.Model.InitAction.ToString())},
                        new MVCViewArgument() {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue() {
                                    Element = () => this._txtAllWords2SearchAdvanced,
                                    AddEncodeUri = true}},
                        new MVCViewArgument() {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(base.Model.PageNumber.ToString())},
                        new MVCViewArgument() {
                            Name = "startIndex",
                            Value = new StringValueWrapper(base.Model.StartIndex.ToString())},
                        new MVCViewArgument() {
                            Name = "endIndex",
                            Value = new StringValueWrapper(base.Model.EndIndex.ToString())},
                        new MVCViewArgument() {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())},
                        new MVCViewArgument() {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                    AvoidCommas = true}, AvoidEncode = true},
                        new MVCViewArgument() {
                            Name = "orderParam",
                            Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())},
                        new MVCViewArgument() {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())},
                        new MVCViewArgument() {
                            Name = "publicHolidayId",
                            Value = new MVCViewFormElementArgumentValue() {
                                    Element = () => this._txtPublicHolidayId,
                                    AddEncodeUri = true}},
                        new MVCViewArgument() {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue() {
                                    Element = () => this._txtName,
                                    AddEncodeUri = true}},
                        new MVCViewArgument() {
                            Name = "countryCode",
                            Value = new MVCViewFormElementArgumentValue() {
                                    Element = () => this._selCountryCode,
                                    AddEncodeUri = true}},
                        new MVCViewArgument() {
                            Name = "publisDateTo",
                            Value = new MVCViewFormElementArgumentValue() {
                                    Element = () => this._dtmbPublisDateTo,
                                    AddEncodeUri = true}},
                        new MVCViewArgument() {
                            Name = "modificationDateFrom",
                            Value = new MVCViewFormElementArgumentValue() {
                                    Element = () => this._dtmbModificationDateFrom,
                                    AddEncodeUri = true}}});
                // The trigger is added to the button's OnClick collection, so it runs together
                // with any other click handlers already there.
                this._btnSearchButton.OnClick.Add(trigger);
                base.ViewData["btnSearchButton"] = this._btnSearchButton;
                // Passes the AdvancedSearchAjax action key together with the button to the base
                // controller, in the same way as the quick-search button.
                base.GetServiceActionConfiguration(new string[] {
                            "HolidayManagementBulkAction.AdvancedSearchAjax"}, this._btnSearchButton);
            }
        }
    }
}
