/*
 * Builds three search-form controls for the email template management screen: two date boxes bound
 * to the search criteria's creation and modification dates, and a button that runs a quick search
 * over Ajax. Each Initialize method creates its control only while the backing field is null, so
 * later calls reuse the first instance. Each then stores the control in ViewData under a key equal
 * to its Id. The date boxes also attach a node identifier to their criteria value and a label that
 * reuses that node's caption. Model.SearchCriteria must be populated before either date method
 * runs.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Filters;
using Fenlalio.CommonLibrary.Services.Contracts.Utils;
    using Fenlalio.CommonLibrary.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System;
using Fenlalio.CommonLibrary.Log;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Common.Exceptions;
using System.Web.Mvc.Filters;
using Fenlalio.CommonLibrary.Attributes;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.Mvc.Community.Events.Models;
namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
    public abstract partial class EmailTemplateManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementModel> {
        
        /// <summary>
        /// Initializes the CreateDateElement element and adds the inner elements and subscriptions.
        /// </summary>
        /// <seealso cref="MVCViewDateTimeBox" />
        /// <returns>Void.</returns>
        public virtual void InitializeCreateDateElement() {
            // The null guard makes repeated calls harmless: a second call skips the node
            // registration and the ViewData store and keeps the existing control.
            if (_dtmbCreateDate == null) {
                // One wrapper instance serves as both help text and title, so both always show the
                // same text.
                var helpText = new StringValueWrapper("Create Date");
                // ValueNode is a delegate that reads the model when it is invoked, while Value
                // holds the criteria value present at construction.
                _dtmbCreateDate = new MVCViewDateTimeBox("Community.Events.EmailTemplateManagement.dtmbCreateDate") {
                            Controller = this,
                            Id = "dtmbCreateDate",
                            Name = "dtmbCreateDate",
                            ValueNode = () => Model.SearchCriteria.Value.CreateDate,
                            HelpText = helpText,
                            Title = helpText,
                            Value = Model.SearchCriteria.Value.CreateDate,
                        };
                // The working-hours flag is computed once here from the controller's
                // ValidateWorkingHours for this box and the underscore-joined model path key; it
                // is not recomputed on later calls.
                _dtmbCreateDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbCreateDate,
                                "Model_SearchCriteria_CreateDate"));
    // The identifier is stored back on the criteria value itself, so the value carries the same
    // name, dtmbCreateDate, as the box that edits it.
    var nodeId_dtmbCreateDate = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDate);
    nodeId_dtmbCreateDate.Name = "dtmbCreateDate";
    Model.SearchCriteria.Value.CreateDate.NodeId = nodeId_dtmbCreateDate;
    nodeId_dtmbCreateDate.Label = new StringValueWrapper("Create Date");
                
                // The label's Text is the node's Label wrapper instance, so the label and the node
                // share one caption object.
                var ctrlLabel = new MVCViewLabel("Community.Events.EmailTemplateManagementBulkAction.dtmbCreateDate") { Id = "CreateDateLabel", Controller = this, Text = nodeId_dtmbCreateDate.Label };
                _dtmbCreateDate.AssociatedLabel = ctrlLabel;

                // The key matches the control's Id and Name, which is how views look the box up.
                ViewData["dtmbCreateDate"] = _dtmbCreateDate;
            }
        }

        /// <summary>
        /// Initializes the VersionDateElement element and adds the inner elements and subscriptions.
        /// </summary>
        /// <seealso cref="MVCViewDateTimeBox" />
        /// <returns>Void.</returns>
        public virtual void InitializeVersionDateElement() {
            // Mirrors the create date method for VersionDate, with the caption "Modified Date" and
            // its own model path key and label Id.
            if (_dtmbVersionDate == null) {
                var helpText = new StringValueWrapper("Modified Date");
                _dtmbVersionDate = new MVCViewDateTimeBox("Community.Events.EmailTemplateManagement.dtmbVersionDate") {
                            Controller = this,
                            Id = "dtmbVersionDate",
                            Name = "dtmbVersionDate",
                            ValueNode = () => Model.SearchCriteria.Value.VersionDate,
                            HelpText = helpText,
                            Title = helpText,
                            Value = Model.SearchCriteria.Value.VersionDate,
                        };
                _dtmbVersionDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbVersionDate,
                                "Model_SearchCriteria_VersionDate"));
    var nodeId_dtmbVersionDate = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.VersionDate);
    nodeId_dtmbVersionDate.Name = "dtmbVersionDate";
    // Assigning NodeId here links the VersionDate criteria value to this box under the name
    // dtmbVersionDate.
    Model.SearchCriteria.Value.VersionDate.NodeId = nodeId_dtmbVersionDate;
    nodeId_dtmbVersionDate.Label = new StringValueWrapper("Modified Date");
                
                var ctrlLabel = new MVCViewLabel("Community.Events.EmailTemplateManagementBulkAction.dtmbVersionDate") { Id = "VersionDateLabel", Controller = this, Text = nodeId_dtmbVersionDate.Label };
                _dtmbVersionDate.AssociatedLabel = ctrlLabel;

                ViewData["dtmbVersionDate"] = _dtmbVersionDate;
            }
        }

        /// <summary>
        /// Initializes the GoButtonElement element and adds the inner elements and subscriptions.
        /// </summary>
        /// <seealso cref="MVCViewButton" />
        /// <returns>Void.</returns>
        public virtual void InitializeGoButtonElement() {
            // The button is built once; the click trigger and its arguments are fixed on this
            // first call.
            if (_btnGoButton == null) {
                var helpText = new StringValueWrapper("Search");
                var text = new StringValueWrapper("Search");
                _btnGoButton = new MVCViewButton("Community.Events.EmailTemplateManagement.btnGoButton") {
                            Controller = this,
                            Id = "btnGoButton",
                            CssClass = "btn btn-main btn-sm",
                            HelpText = helpText,
                            Title = helpText,
                            Text = text,
                        };
// When Text is a format wrapper, its values are serialized into a data-sentencevalues attribute,
// each with an empty Key and an unset value becoming an empty string; for values "Go" and unset
// this gives [{Key:"",Value:"Go"},{Key:"",Value:""}].
if (_btnGoButton.Text is StringFormatValueWrapper) {
  var sentenceValues = new List<object>();
  var stringFormatValue = _btnGoButton.Text as StringFormatValueWrapper;

  foreach(IValueWrapper<string> word in stringFormatValue.Values) {
    sentenceValues.Add(new { Key = string.Empty, Value = word.HasValue ? word.Value : string.Empty });
  }
  
  _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
    // Clicking issues an Ajax GET to QuickSearchAjax in this area, blocking the form meanwhile.
    // The perspective and initAction arguments are captured as strings now. allWords2Search comes
    // from the _txtAllWords2Search field through a delegate and is URI-encoded.
    // displayAdvancedParams is always "false".
    _btnGoButton.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                            {
                                AreaName = AREA_NAME,
                                ControllerName = "EmailTemplateManagement",
                                ActionName = "QuickSearchAjax",
                                UseAjax = true,
                                BlockForm = true,
                                Method = HttpVerbs.Get,
                                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                                    {
                                        new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                                        new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                                        new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2Search, AddEncodeUri = true } },
                                        new MVCViewArgument { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") }
                                    })
                            });

                ViewData["btnGoButton"] = _btnGoButton;
                    // Service-action configuration for the same QuickSearchAjax action is applied
                    // to the button after it is stored in ViewData.
                    GetServiceActionConfiguration(new[] {"EmailTemplateManagement.QuickSearchAjax" },
                            _btnGoButton);
            }
        }
    }
}
