/*
 * Builds the search button of a bulk-action page once per controller instance, as one part of a
 * partial, abstract controller class. InitializeSearchButtonElement creates the button and gives
 * it a caption. It then attaches a click trigger that sends an Ajax GET to the AdvancedSearchAjax
 * action, and stores the button in ViewData. The trigger's arguments come from two sources: model
 * values converted to strings while the method runs, and form elements held in other fields of the
 * class, which are read through lambdas only when the trigger evaluates them. The button field
 * doubles as the guard, so later calls do nothing until that field is set back to null.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Annotations;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.ServiceLocator;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.ExceptionManagement;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Documents;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.ReferenceData.Mvc;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Community;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.BI.MvcLib.Client;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Services.Contracts;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Common;
    
    
    public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementBulkActionModel>
    {
        
        /// <summary>
        /// Virtual, so a derived controller can replace or extend how the button is built. Repeated
        /// calls do nothing while _btnSearchButton is non-null.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // Lazy creation guard: the whole body, including reading Model and writing ViewData,
            // runs only when _btnSearchButton is null. The model values are turned into strings
            // inside this block. As a result, a button built earlier keeps the perspective, paging
            // and order values from the call that created it. Setting the field back to null is
            // what makes the next call rebuild the trigger with current model values.
            if ((this._btnSearchButton == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text below, so the
                // tooltip, the title and the caption all read the same "Go" value.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper searchButtonHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Go");
                // Local alias of this; assigning the field through it below is the same as
                // assigning this._btnSearchButton.
                ProcedureReplyManagementBulkActionControllerGenerated varProcedureReplyManagementBulkActionController = this;
                // The dotted key passed to the constructor is separate from the short Id set
                // below. That Id, "btnSearchButton", is the same string used as the ViewData key
                // at the end.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton varSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.btnSearchButton");
                // Links the button back to this controller instance.
                varSearchButton.Controller = this;
                varSearchButton.Id = "btnSearchButton";
                varSearchButton.CssClass = "btn btn-main btn-sm";
                varSearchButton.HelpText = searchButtonHelpText;
                varSearchButton.Title = searchButtonHelpText;
                varSearchButton.Text = searchButtonHelpText;
                // The field is assigned before the remaining steps because they all read and
                // change the button through _btnSearchButton, not through the local variable.
                varProcedureReplyManagementBulkActionController._btnSearchButton = varSearchButton;

                // The sentence values are gathered only when the caption is a
                // StringFormatValueWrapper; for any other caption type no data-sentencevalues
                // attribute is added.
                if ((_btnSearchButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<Object> sentenceParts = new List<Object>();
                    // The as-cast here cannot yield null, because the is-check just above has
                    // already passed for the same Text value.
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceGenerator = _btnSearchButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    // Each part becomes an object with an empty Name and the part's value, or an
                    // empty string when the part has no value. For example, a first part "3" and a
                    // second part without a value give {Name "", Value "3"} and {Name "", Value
                    // ""}, in the same order as Values.
                    foreach (IValueWrapper<string> sentenceValue in sentenceGenerator.Values)
                    {
                        sentenceParts.Add(new
                        {
                            Name = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }

                    // The whole list is serialized into one HTML attribute on the button,
                    // replacing any earlier value under that attribute key.
                    _btnSearchButton.Attributes["data-sentencevalues"] = sentenceParts.SerializeToHtmlAttribute();
                }

                // Click trigger: calls AdvancedSearchAjax on the
                // ProcedureReplyManagementBulkAction controller in this controller's AREA_NAME
                // area, as an Ajax GET with BlockForm set. Model values are read here, so Model
                // and Model.SearchCriteria.Value must be non-null when this runs, or the property
                // access throws a NullReferenceException. Each StringValueWrapper argument fixes
                // its text at this moment, for example pageNumber "2" if PageNumber is 2 now.
                _btnSearchButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureReplyManagementBulkAction",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // Each MVCViewFormElementArgumentValue holds a lambda that
                                        // returns a field such as _txtName only when evaluated.
                                        // The element therefore may be created after this method
                                        // runs, and each such argument sets AddEncodeUri.
                                        // DocUniqueIdentifier is passed as the value directly,
                                        // with no ToString wrapper. displayAdvancedParams uses a
                                        // literal jQuery expression that tests whether
                                        // #trAdvancedSearchParams is visible. It sets AvoidCommas
                                        // on the value and AvoidEncode on the argument, unlike the
                                        // other arguments.
                                        Name = "perspective", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "initAction", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "docUniqueIdentifier", 
                                        Value = this.Model.DocUniqueIdentifier},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "allWords2Search", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => { return this._txtAllWords2SearchAdvanced; },
                                                AddEncodeUri = true}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "pageNumber", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "startIndex", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "endIndex", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "currentPagingStyle", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "displayAdvancedParams", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {AvoidCommas = true}, 
                                        AvoidEncode = true},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "orderParam", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "searchExecuted", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "uniqueIdentifier", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => { return this._txtUniqueIdentifier; },
                                                AddEncodeUri = true}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "replyReference", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => { return this._txtReplyReference; },
                                                AddEncodeUri = true}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "name", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => { return this._txtName; },
                                                AddEncodeUri = true}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "requestUniqueIdentifier", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => { return this._txtRequestUniqueIdentifier; },
                                                AddEncodeUri = true}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "createDateFrom", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => { return this._dtmbCreateDateFrom; },
                                                AddEncodeUri = true}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "createDateTo", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => { return this._dtmbCreateDateTo; },
                                                AddEncodeUri = true}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "requestName", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => { return this._txtRequestName; },
                                                AddEncodeUri = true}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "opportunityType", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => { return this._txtOpportunityType; },
                                                AddEncodeUri = true}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "replySubmissionDeadlineFrom", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => { return this._dtmbReplySubmissionDeadlineFrom; },
                                                AddEncodeUri = true}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "replySubmissionDeadlineTo", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => { return this._dtmbReplySubmissionDeadlineTo; },
                                                AddEncodeUri = true}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "replyType", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => { return this._selReplyType; },
                                                AddEncodeUri = true}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "buyerCompany", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => { return this._txtBuyerCompany; },
                                                AddEncodeUri = true}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "submissionDateFrom", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => { return this._dtmbSubmissionDateFrom; },
                                                AddEncodeUri = true}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "submissionDateTo", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => { return this._dtmbSubmissionDateTo; },
                                                AddEncodeUri = true}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "baseState", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => { return this._selBaseState; },
                                                AddEncodeUri = true}}}),});

                // Stores the finished button under "btnSearchButton", so code holding ViewData can
                // reach it by that key.
                this.ViewData["btnSearchButton"] = this._btnSearchButton;
                // Called last, after the trigger and the ViewData entry are in place. It receives
                // the key "ProcedureReplyManagementBulkAction.AdvancedSearchAjax", which names the
                // same controller and action the trigger targets, together with the fully built
                // button.
                this.GetServiceActionConfiguration(new string[] {
                                "ProcedureReplyManagementBulkAction.AdvancedSearchAjax"}, this._btnSearchButton);
            }

        }
    }
}
