/*
 * Builds four search-form view elements for the user connection management page: a name text box,
 * a quick search button, an advanced search button and a link that switches between the two search
 * modes. Each method creates its element only while the backing field is null, so repeated calls
 * reuse the first instance. Each stores the element in ViewData under its id for the view. The
 * buttons post AJAX GET requests whose arguments combine model values, turned into strings when
 * the button is built, with form fields that are read through lambdas when the request is made.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Mvc.Extensions;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.Common.Enumerations;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class ConnectUsersManagementControllerGenerated : CommunityManagementControllerBase<ConnectUsersManagementModel>
    {
        /// <summary>
        /// Creates the name text box, ties the model's search-criteria Name node to a node
        /// identifier carrying the "Name" label, and attaches a label element built from that same
        /// label.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            // With an empty localized string, the text box gets an empty help text and title.
            StringValueWrapper l10n = "";

            if ((this._txtName == null))
            {
                // ValueNode is a lambda, so it reads the current Name node each time, while Value
                // holds the node as it was at creation; MaxLength caps input at 100 characters.
                this._txtName = new MVCViewTextBox("Community.Companies.ConnectUsersManagement.txtName") { Controller = this, Id = "txtName", Name = "txtName", ValueNode = () => base.Model.SearchCriteria.Value.Name, HelpText = l10n, Title = l10n, Value = base.Model.SearchCriteria.Value.Name, MaxLength = 100 };

                INodeIdentifier tmpNodeID = null;
                // Setting the identifier as the model node's NodeId links the model value back to
                // the element named "txtName".
                tmpNodeID = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.Name) { Name = "txtName" };
                base.Model.SearchCriteria.Value.Name.NodeId = tmpNodeID;
                // Label for the txtName field
                tmpNodeID.Label = new StringValueWrapper("Name");
                // The label's Text is the same wrapper as tmpNodeID.Label, so both show the same
                // "Name" text.
                MVCViewLabel tmpLabel = new MVCViewLabel("Community.Companies.ConnectUsersManagement.txtName") { Id = "NameLabel", Controller = this, Text = tmpNodeID.Label };
                this._txtName.AssociatedLabel = tmpLabel;

                // The view looks the element up by the key "txtName", which matches its Id.
                this.ViewData["txtName"] = this._txtName;
            }
        }

        public virtual void InitializeGoButtonElement()
        {
            // Builds the quick search button; it sends only the free-text field, with
            // displayAdvancedParams fixed to "false".
            StringValueWrapper l10n = "Search";

            if ((this._btnGoButton == null))
            {
                // Initialization of butget button Go
                this._btnGoButton = new MVCViewButton("Community.Companies.ConnectUsersManagement.btnGoButton") { Controller = this, Id = "btnGoButton", CssClass = "btn btn-main btn-sm", HelpText = l10n, Title = l10n, Text = l10n };
                // Runs only when the button text is a format wrapper. Each wrapped value becomes
                // an object with an empty placeholder, and a value with nothing set becomes an
                // empty string, so values "a" and an unset one give
                // [{placeholder:"",value:"a"},{placeholder:"",value:""}].
                if ((this._btnGoButton.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formattedValues = this._btnGoButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in formattedValues.Values)
                    {
                        sentenceValues.Add(new { placeholder = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    // The list is serialized into a data attribute on the rendered button for use
                    // on the client.
                    this._btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // Perspective and initAction are turned into strings here, so later model changes
                // are not seen; the allWords2Search value is read from the quick search text box
                // and URI-encoded when the call is made.
                this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "ConnectUsersManagement", ActionName = "QuickSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2Search, AddEncodeUri = true } }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") } }) });
                this.ViewData["btnGoButton"] = this._btnGoButton;
                // Passes the button and the QuickSearchAjax action key to the service action
                // configuration after the button is stored in ViewData.
                this.GetServiceActionConfiguration(new string[] { "ConnectUsersManagement.QuickSearchAjax" }, this._btnGoButton);

            }
        }

        public virtual void InitializeSearchButtonElement()
        {
            // Builds the advanced search button, which sends paging, ordering and search state
            // along with the advanced text box and name field.
            StringValueWrapper l10n = "Go";

            if ((this._btnSearchButton == null))
            {
                // Initialization of butget button Go
                this._btnSearchButton = new MVCViewButton("Community.Companies.ConnectUsersManagement.btnSearchButton") { Controller = this, Id = "btnSearchButton", CssClass = "btn btn-main btn-sm", HelpText = l10n, Title = l10n, Text = l10n };
                // Same sentence-value serialization as the quick search button, applied to this
                // button's text.
                if ((this._btnSearchButton.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formattedValues = this._btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in formattedValues.Values)
                    {
                        sentenceValues.Add(new { placeholder = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // Paging values, order parameter and searchExecuted are turned into strings at
                // build time. displayAdvancedParams is a client-side jQuery expression that checks
                // whether the advanced parameters row is visible when clicked; AvoidEncode and
                // AvoidCommas keep it as raw script. The name argument comes from the name text
                // box, so InitializeNameElement supplies the element the lambda reads.
                this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "ConnectUsersManagement", ActionName = "AdvancedSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2SearchAdvanced, AddEncodeUri = true } }, new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) }, new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) }, new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) }, new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }, new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) }, new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) }, new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtName, AddEncodeUri = true } } }) });
                this.ViewData["btnSearchButton"] = this._btnSearchButton;
                // Applies the service action configuration for the AdvancedSearchAjax action key
                // to this button.
                this.GetServiceActionConfiguration(new string[] { "ConnectUsersManagement.AdvancedSearchAjax" }, this._btnSearchButton);

            }
        }

        /// <summary>
        /// Builds the link that returns from advanced to simple search. Unlike the other methods,
        /// its localized text is set inside the null check.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {

            if ((this._lnkCollapseFields == null))
            {
                StringValueWrapper l10n = "(Back to simple search)";

                // Initialization of the link lnkCollapseFields
                this._lnkCollapseFields = new MVCViewLink("Community.Companies.ConnectUsersManagement.lnkCollapseFields") { Controller = this, Id = "lnkCollapseFields", HelpText = l10n, Title = l10n, Text = l10n, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                // Same sentence-value serialization as the buttons, applied to the link text.
                if ((this._lnkCollapseFields.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formattedValues = this._lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in formattedValues.Values)
                    {
                        sentenceValues.Add(new { placeholder = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // Two client-side toggleVisibility calls run in order on click, flipping the quick
                // and the advanced parameter rows; if one row is shown and the other hidden, they
                // swap.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") } }) });
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") } }) });
                // Here the configuration call uses the "toggleadvancedsearch" key and runs before
                // the link is stored in ViewData, the reverse of the buttons' order.
                this.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, this._lnkCollapseFields);
                this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
            }
        }
    }
}
