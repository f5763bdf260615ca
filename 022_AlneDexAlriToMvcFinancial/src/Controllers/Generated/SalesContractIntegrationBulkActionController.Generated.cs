/*
 * Builds, on demand, a "created to" date box and two search buttons for the sales contract
 * integration bulk action screen. Each initializer runs its body only while its backing field is
 * null, so later calls reuse the first element. Each element is stored in ViewData under its id.
 * The buttons send Ajax GET requests to the quick and advanced search actions. Their click
 * arguments reach other form elements through lambdas, so those fields are read when the trigger
 * uses them, not when the button is built.
 */
using AlneDex.Mvc.Marketplace.Community;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.ListComponentEngine;
using AlneDex.Mvc.Marketplace.Services.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.AlriTo.Mvc.Financial.Models;
using AlneDex.AlriTo.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TabControl;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic.LayoutComponent;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic.LayoutElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic.LayoutGroup;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.Translator.Types.EntityModels;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;


namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    public abstract partial class SalesContractIntegrationBulkActionControllerGenerated : AlriToManagementControllerBase<SalesContractIntegrationBulkActionModel>
    {
        #region InitializeElement Functions

        /// <summary>
        /// Binds the date box to Model.SearchCriteria.Value.CreatedTo in two ways: as a ValueNode
        /// lambda that re-reads the node, and as the Value captured now. Model, SearchCriteria, its
        /// Value and CreatedTo must all be non-null here, because this method dereferences each of
        /// them.
        /// </summary>
        public virtual void InitializeCreatedToElement()
        {
            if (this._dtmbCreatedTo == null)
            {
                var labelHelpText = new StringValueWrapper("Created To");
                this._dtmbCreatedTo = new MVCViewDateTimeBox("AlriTo.Financial.SalesContractIntegrationBulkAction.dtmbCreatedTo")
                {
                    Controller = this,
                    Id = "dtmbCreatedTo",
                    Name = "dtmbCreatedTo",
                    ValueNode = () => Model.SearchCriteria.Value.CreatedTo,
                    Value = Model.SearchCriteria.Value.CreatedTo,
                    HelpText = labelHelpText,
                    Title = labelHelpText
                };

                // The working-hours flag is computed once from the box and the model path key,
                // then stored as a fixed wrapper. A later change in the result of
                // ValidateWorkingHours does not reach an element that is already built.
                _dtmbCreatedTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreatedTo, "Model_SearchCriteria_CreatedTo"));

                // The identifier links the model node back to the control named "dtmbCreatedTo".
                // It is attached to the model node itself, not to the box.
                var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreatedTo);
                nodeIdentifier.Name = "dtmbCreatedTo";
                Model.SearchCriteria.Value.CreatedTo.NodeId = nodeIdentifier;
                // This label wrapper is a separate object from labelHelpText, though both hold the
                // same text. The label below reuses this wrapper rather than creating a third one.
                nodeIdentifier.Label = new StringValueWrapper("Created To");

                // The label shares the date box's resource key but has its own Id,
                // "CreatedToLabel".
                var label = new MVCViewLabel("AlriTo.Financial.SalesContractIntegrationBulkAction.dtmbCreatedTo")
                {
                    Id = "CreatedToLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label
                };

                _dtmbCreatedTo.AssociatedLabel = label;

                // Registration happens only inside the null check, so a repeated call does not
                // write the entry again.
                ViewData["dtmbCreatedTo"] = this._dtmbCreatedTo;
            }
        }

        /// <summary>
        /// Builds the button whose text is "Search". It sends only the quick-search text box value
        /// to QuickSearchAjax.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            if (this._btnGoButton == null)
            {
                var helpText = new StringValueWrapper("Search");
                this._btnGoButton = new MVCViewButton("AlriTo.Financial.SalesContractIntegrationBulkAction.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };

                // When the text is a format wrapper, its values are written to data-sentencevalues
                // as a JSON list of {paramName, paramValue} pairs. Every name is empty, and a
                // value without HasValue becomes an empty string. For example, values "A" and an
                // empty one give [{paramName:"",paramValue:"A"},{paramName:"",paramValue:""}].
                if (this._btnGoButton.Text is StringFormatValueWrapper)
                {
                    var jsParams = new List<object>();

                    var Text = this._btnGoButton.Text as StringFormatValueWrapper;
                    Text.Values.ForEach(elem => jsParams.Add(new { paramName = string.Empty, paramValue = elem.HasValue ? elem.Value : (String.Empty) }));

                    this._btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsParams);
                }

                // Perspective and initAction are turned into strings now, when the button is
                // built. The search text is read from _txtAllWords2Search at click time and
                // URI-encoded. displayAdvancedParams is fixed to "false", so a quick search always
                // reports the advanced panel as hidden.
                this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SalesContractIntegrationBulkAction",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,

                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument(){ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument(){ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                        new MVCViewArgument(){ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2Search, AddEncodeUri = true } },
                        new MVCViewArgument(){ Name = "displayAdvancedParams", Value = new StringValueWrapper("false") }
                    }
                });

                // The action key matches the trigger's controller and action names joined by a
                // dot. It is applied to this button before the button is placed in ViewData.
                GetServiceActionConfiguration(new string[] { "SalesContractIntegrationBulkAction.QuickSearchAjax" }, this._btnGoButton);
                ViewData["btnGoButton"] = this._btnGoButton;
            }
        }

        /// <summary>
        /// Builds the button whose text is "Go". It posts the advanced criteria to
        /// AdvancedSearchAjax, following the same one-time pattern as the quick-search button.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            if (this._btnSearchButton == null)
            {
                var helpText = new StringValueWrapper("Go");
                this._btnSearchButton = new MVCViewButton("AlriTo.Financial.SalesContractIntegrationBulkAction.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };

                if (this._btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var jsParams = new List<object>();

                    var Text = this._btnSearchButton.Text as StringFormatValueWrapper;
                    Text.Values.ForEach(elem => jsParams.Add(new { paramName = string.Empty, paramValue = elem.HasValue ? elem.Value : (String.Empty) }));

                    this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsParams);
                }

                // Page number, start and end index, paging style, order parameter and
                // searchExecuted are copied from the model as strings now. Because the button is
                // built only once, a later change to these model values is not reflected in the
                // request. Reference, state and both created dates are instead read from their
                // form elements when the trigger runs. The search text is read from the advanced
                // text box, not the quick one. displayAdvancedParams is a jQuery expression that
                // the browser evaluates, unencoded, to report whether #trAdvancedSearchParams is
                // visible.
                this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SalesContractIntegrationBulkAction",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,

                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument(){ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument(){ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                        new MVCViewArgument(){ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2SearchAdvanced, AddEncodeUri = true } },
                        new MVCViewArgument(){ Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                        new MVCViewArgument(){ Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                        new MVCViewArgument(){ Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                        new MVCViewArgument(){ Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                        new MVCViewArgument(){ Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                        new MVCViewArgument(){ Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                        new MVCViewArgument(){ Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                        new MVCViewArgument(){ Name = "reference", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtReference, AddEncodeUri = true } },
                        new MVCViewArgument(){ Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtState, AddEncodeUri = true } },
                        new MVCViewArgument(){ Name = "createdFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbCreatedFrom, AddEncodeUri = true } },
                        new MVCViewArgument(){ Name = "createdTo", Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbCreatedTo, AddEncodeUri = true } }
                    }
                });

                // Uses the same key convention as the quick-search button, here naming the
                // advanced action, before the button is stored in ViewData.
                GetServiceActionConfiguration(new string[] { "SalesContractIntegrationBulkAction.AdvancedSearchAjax" }, this._btnSearchButton);
                ViewData["btnSearchButton"] = this._btnSearchButton;
            }
        }

        #endregion
    }
}
