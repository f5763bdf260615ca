/*
 * Three generated controller methods lazily build the view elements for this management screen's
 * search area: a quick-search button, an advanced-search button and a link that switches between
 * the two search panels. Each method returns at once if its backing field is already set.
 * Otherwise it builds the element with one shared label wrapper, stores it in the field,
 * optionally adds a data-sentencevalues attribute and attaches click triggers. It then publishes
 * the element in ViewData under its Id and loads service-action configuration for it. Both buttons
 * read several values from this.Model while they are built, so the Model must already be populated
 * when they are called.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Resources;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    #endregion

    public abstract partial class SupplierEvaluationQuestManagementControllerGenerated :
        BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementModel>
    {
        /// <summary>
        /// Initializes the go button element.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // Validate if the Base view element was not defined already
            if (this._btnGoButton != null)
            {
                // Returning early keeps the first instance, so calling this again neither rebuilds
                // the button nor adds a second click trigger to it.
                return;
            }

            // Instantiate a literal value with the writing so it can be used both in the text but also in the title
            StringValueWrapper literalGoButton = new StringValueWrapper("Search");
            // @this refers to the same controller instance, so assigning through it is the same as
            // assigning this._btnGoButton directly.
            SupplierEvaluationQuestManagementControllerGenerated @this = this;
            // The dotted string passed to the constructor is the element's key, and Controller
            // ties the button to this controller. One wrapper instance serves as help text, title
            // and visible text, so all three always show the same label.
            MVCViewButton vttnGoButton = 
                new MVCViewButton("BusinessLine.Tendering.SupplierEvaluationQuestManagement.btnGoButton"){ Controller = this, Id = "btnGoButton", CssClass = "btn btn-main btn-sm", HelpText = literalGoButton, Title = literalGoButton, Text = literalGoButton };
            
        // The field must be set here because every later step, including the trigger and the
        // ViewData entry, reaches the button through _btnGoButton. The click trigger below sends
        // an Ajax GET to QuickSearchAjax that blocks the form. Perspective and initAction are
        // converted to strings now, while allWords2Search is read from the _txtAllWords2Search
        // element through a lambda, so that field only has to exist once the argument is
        // evaluated. displayAdvancedParams is always the string "false" here.
        @this._btnGoButton = vttnGoButton;

            // Define the data-sentencevalues attribute if the element's Text property is a StringFormatValueWrapper
            if (_btnGoButton.Text is StringFormatValueWrapper)
            {
                // Collects one entry per format argument so the client side can resolve each
                // argument as a translation key.
                List<object> sentenceValues = new List<object>();
                // The type test above guarantees this cast succeeds, so valueWrapper is never null
                // inside this block.
                StringFormatValueWrapper valueWrapper = _btnGoButton.Text as StringFormatValueWrapper;

                // Format arguments are visited in the wrapper's own order, which keeps each JSON
                // entry at the same position as the placeholder it fills.
                foreach (IValueWrapper<string> value in valueWrapper.Values)
                {
                   // A value without HasValue becomes an empty key instead of null. AreaName is
                   // always empty, so no entry names an area.
                   sentenceValues.Add(new { AreaName = string.Empty, TranslationKey = (value.HasValue ? value.Value : string.Empty) });
                }

                // Assigning by key replaces any earlier data-sentencevalues entry rather than
                // adding a second one. The list is serialized through JsonHelper in a form meant
                // for an HTML attribute.
                _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Add Click Trigger
            _btnGoButton.OnClick.Add(
                new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "SupplierEvaluationQuestManagement",
                        ActionName = "QuickSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments =
                            new MVCViewArgumentCollection(
                            new MVCViewArgument
                            {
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
                              Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2Search, AddEncodeUri = true }
                            },
                            new MVCViewArgument
                            {
                                    Name = "displayAdvancedParams",
                                    Value = new StringValueWrapper("false")
                            })
        
                    });

            // Keep a reference in the viewdata
            this.ViewData["btnGoButton"] = this._btnGoButton;
            
            // Load the Service Action configuration for the view element
            this.GetServiceActionConfiguration(new string[] { "SupplierEvaluationQuestManagement.QuickSearchAjax" }, this._btnGoButton);
            
        }

        /// <summary>
        /// Initializes the search button element.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // Validate if the Base view element was not defined already
            if (this._btnSearchButton != null)
            {
                // Same guard as the quick-search button: only the first call builds this element
                // and attaches its trigger.
                return;
            }

            // Instantiate a literal value with the writing so it can be used both in the text but also in the title
            StringValueWrapper literalSearchButton = new StringValueWrapper("Go");
            // Alias of this, used only for the field assignment below.
            SupplierEvaluationQuestManagementControllerGenerated @this = this;
            // This button's key and Id differ from the quick-search button's. Its label wrapper is
            // shared by help text, title and text in the same way.
            MVCViewButton vttnSearchButton = 
                new MVCViewButton("BusinessLine.Tendering.SupplierEvaluationQuestManagement.btnSearchButton"){ Controller = this, Id = "btnSearchButton", CssClass = "btn btn-main btn-sm", HelpText = literalSearchButton, Title = literalSearchButton, Text = literalSearchButton };
            
        // Unlike the quick-search trigger, the AdvancedSearchAjax call also sends paging state
        // (page number, start and end index, paging style), the sort parameter, the searchExecuted
        // flag and five filter fields. All of these are snapshotted from the Model when the button
        // is built. Model.SearchCriteria.Value must therefore be available when this runs.
        // displayAdvancedParams is a jQuery expression sent unencoded, so the browser reports
        // whether #trAdvancedSearchParams is visible at click time.
        @this._btnSearchButton = vttnSearchButton;

            // Define the data-sentencevalues attribute if the element's Text property is a StringFormatValueWrapper
            if (_btnSearchButton.Text is StringFormatValueWrapper)
            {
                // Same per-argument translation list as the quick-search button, built only when
                // the text is a format wrapper.
                List<object> sentenceValues = new List<object>();
                // The cast cannot fail after the type test.
                StringFormatValueWrapper valueWrapper = _btnSearchButton.Text as StringFormatValueWrapper;

                // Order follows the wrapper's Values so each entry lines up with its placeholder.
                foreach (IValueWrapper<string> value in valueWrapper.Values)
                {
                   // Missing values are stored as empty keys, never null.
                   sentenceValues.Add(new { AreaName = string.Empty, TranslationKey = (value.HasValue ? value.Value : string.Empty) });
                }

                // Overwrites any existing data-sentencevalues attribute on this button.
                _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Add Click Trigger
            _btnSearchButton.OnClick.Add(
                new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "SupplierEvaluationQuestManagement",
                        ActionName = "AdvancedSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments =
                            new MVCViewArgumentCollection(
                            new MVCViewArgument
                            {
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
                              Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2SearchAdvanced, AddEncodeUri = true }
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
                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true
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
                                Name = "uniqueIdentifier",
                              Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtUniqueIdentifier, AddEncodeUri = true }
                            },
                            new MVCViewArgument
                            {
                                Name = "reference",
                              Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtReference, AddEncodeUri = true }
                            },
                            new MVCViewArgument
                            {
                                Name = "description",
                              Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtDescription, AddEncodeUri = true }
                            },
                            new MVCViewArgument
                            {
                                Name = "createDateFrom",
                              Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbCreateDateFrom, AddEncodeUri = true }
                            },
                            new MVCViewArgument
                            {
                                Name = "createDateTo",
                              Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbCreateDateTo, AddEncodeUri = true }
                            })
        
                    });

            // Keep a reference in the viewdata
            this.ViewData["btnSearchButton"] = this._btnSearchButton;
            
            // Load the Service Action configuration for the view element
            this.GetServiceActionConfiguration(new string[] { "SupplierEvaluationQuestManagement.AdvancedSearchAjax" }, this._btnSearchButton);
            
        }

        /// <summary>
        /// Initializes the collapse fields element.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // Validate if the Base view element was not defined already
            if (this._lnkCollapseFields != null)
            {
                // Ensures the two toggle triggers below are attached only once, since a second
                // build would toggle each panel twice per click.
                return;
            }

            // Instantiate a literal value with the writing so it can be used both in the text but also in the title
            StringValueWrapper literalCollapseFields = new StringValueWrapper("(Back to simple search)");
            // Alias of this for the assignment below.
            SupplierEvaluationQuestManagementControllerGenerated @this = this;
            // No CssClass is set on this link, unlike the buttons. OpenInNewWindow is a delegate
            // that returns false every time it is evaluated, so the link never opens a new window.
            MVCViewLink vnkCollapseFields = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestManagement.lnkCollapseFields"){ Controller = this, Id = "lnkCollapseFields", HelpText = literalCollapseFields, Title = literalCollapseFields, Text = literalCollapseFields, OpenInNewWindow = new DelegateValueWrapper<bool>( () => false ) };
            
        // The two triggers below both call the client-side toggleVisibility function, first on
        // #trQuickSearchParams and then on #trAdvancedSearchParams. One click therefore flips both
        // panels. When exactly one of them is visible, the click swaps which one is shown.
        @this._lnkCollapseFields = vnkCollapseFields;

            // Define the data-sentencevalues attribute if the element's Text property is a StringFormatValueWrapper
            if (_lnkCollapseFields.Text is StringFormatValueWrapper)
            {
                // Same translation-key list as the buttons, used only for a format-wrapper text.
                List<object> sentenceValues = new List<object>();
                // Guaranteed non-null by the preceding type test.
                StringFormatValueWrapper valueWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;

                // Preserves argument order for the client-side lookup.
                foreach (IValueWrapper<string> value in valueWrapper.Values)
                {
                   // Absent values become empty keys.
                   sentenceValues.Add(new { AreaName = string.Empty, TranslationKey = (value.HasValue ? value.Value : string.Empty) });
                }

                // Replaces any earlier data-sentencevalues value on the link.
                _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Add Trigger
            _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }) });

            // Add Trigger
            _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }) });

            // Load the Service Action configuration for the view element
            this.GetServiceActionConfiguration(new [] { "toggleadvancedsearch" }, this._lnkCollapseFields);
            // Here the ViewData entry is written after the service-action configuration is loaded,
            // the reverse of the two buttons. The stored key matches the element's Id, as it does
            // for the buttons.
            this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
            
        }
    }
}
