/*
 * Builds the search controls of a categories-groups management page on first use: two text boxes
 * bound to search-criteria fields and two buttons that post ajax search requests. Each initializer
 * creates its element only while the backing field is null, wires it up, and stores it in ViewData
 * under its Id so views can find it. The text boxes attach a node identifier and label to their
 * model value. The buttons attach call-action triggers whose arguments are either copied from the
 * model when the button is built or read from form elements through lambdas. Because those element
 * lambdas are evaluated later, the referenced text boxes need to exist by the time the trigger is
 * used.
 */
namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Newtonsoft.Json;

    using AlneDex.Mvc.Community.Categories.Models;
    
    
    using AlneDex.Services.Community.Contracts;

    using Fenlalio.CommonLibrary.Common.ComponentProviders;
    using Fenlalio.CommonLibrary.Common.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.Annotations;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    /// <summary>
    /// Controller partial class implementation generated for perspective modes: [EditorOnly].
    /// </summary>
    public abstract partial class CategoriesGroupsManagementControllerGenerated : 
        CommunityManagementControllerBase<CategoriesGroupsManagementModel>
    {
        /// <summary>
        /// Initialize view element control: [txtAllWords2SearchAdvanced]
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // The null guard means a second call does nothing: the element, its trigger arguments
            // and the ViewData entry keep the state from the first call even if the model has
            // changed since.
            if ((this._txtAllWords2SearchAdvanced == null))
            {
                // One empty wrapper serves as both help text and title, so the two always render
                // the same text.
                StringValueWrapper helpTextValue = new StringValueWrapper("");
                // ValueNode is a lambda and reads AllWords2Search when it is evaluated, while
                // Value copies the current reference now. The input is capped at 80 characters.
                this._txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Categories.CategoriesGroupsManagement.txtAllWords2SearchAdvanced")
                        {
                            Controller = this,
                            Id = "txtAllWords2SearchAdvanced",
                            Name = "txtAllWords2SearchAdvanced",
                            ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,
                            HelpText = helpTextValue,
                            Title = helpTextValue,
                            Value = this.Model.SearchCriteria.Value.AllWords2Search,
                            MaxLength = 80};
                MVCViewElementNodeIdentifier aliasReferencenodeIdvar47 = null;
                // The node identifier wraps the same model value the text box is bound to and
                // takes the control's name, which links that criteria value to this text box.
                aliasReferencenodeIdvar47 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                aliasReferencenodeIdvar47.Name = "txtAllWords2SearchAdvanced";
                // The identifier is stored back on the model value before its label is set; both
                // refer to the same object, so the label assigned next is still visible through
                // the model.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = aliasReferencenodeIdvar47;
                aliasReferencenodeIdvar47.Label = new StringValueWrapper("...all these words");
                // The label takes the text box's key string but has its own Id, and its Text is
                // the identifier's label wrapper itself, so the model node and the rendered label
                // share one wrapper.
                MVCViewLabel aliasReferencelblvar48 = new MVCViewLabel("Community.Categories.CategoriesGroupsManagement.txtAllWords2SearchAdvanced")
                        {
                            Id = "AllWords2SearchAdvancedLabel",
                            Controller = this,
                            Text = aliasReferencenodeIdvar47.Label};
                // Linking the label to the text box lets the text box render with its caption,
                // here "...all these words".
                this._txtAllWords2SearchAdvanced.AssociatedLabel = aliasReferencelblvar48;
                // The ViewData key matches the element Id, which is how the view looks this
                // control up.
                this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            }
        }
        
        /// <summary>
        /// Initialize view element control: [txtName]
        /// </summary>
        public virtual void InitializeNameElement()
        {
            // Same create-once pattern as the advanced words box, here for the group-name
            // criterion.
            if ((this._txtName == null))
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("");
                // The name box allows 100 characters, against 80 for the words box.
                this._txtName = new MVCViewTextBox("Community.Categories.CategoriesGroupsManagement.txtName")
                        {
                            Controller = this,
                            Id = "txtName",
                            Name = "txtName",
                            ValueNode = () => this.Model.SearchCriteria.Value.Name,
                            HelpText = helpTextValue,
                            Title = helpTextValue,
                            Value = this.Model.SearchCriteria.Value.Name,
                            MaxLength = 100};
                MVCViewElementNodeIdentifier aliasReferencenodeIdvar49 = null;
                aliasReferencenodeIdvar49 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name);
                aliasReferencenodeIdvar49.Name = "txtName";
                // Setting NodeId ties the Name criterion to this text box, so the label "Group
                // Name" can be reached through the model.
                this.Model.SearchCriteria.Value.Name.NodeId = aliasReferencenodeIdvar49;
                aliasReferencenodeIdvar49.Label = new StringValueWrapper("Group Name");
                MVCViewLabel aliasReferencelblvar50 = new MVCViewLabel("Community.Categories.CategoriesGroupsManagement.txtName")
                        {
                            Id = "NameLabel",
                            Controller = this,
                            Text = aliasReferencenodeIdvar49.Label};
                this._txtName.AssociatedLabel = aliasReferencelblvar50;
                // Stored under "txtName", the key the view uses to find this element.
                this.ViewData["txtName"] = this._txtName;
            }
        }

        /// <summary>
        /// Initialize view element control: [btnGoButton] 
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // Builds the quick-search button once; later calls reuse it together with the
            // arguments it captured.
            if ((this._btnGoButton == null))
            {
                // One "Search" wrapper is used as help text, title and visible caption.
                StringValueWrapper helpTextValue = new StringValueWrapper("Search");
                this._btnGoButton = new MVCViewButton("Community.Categories.CategoriesGroupsManagement.btnGoButton")
                        {
                            Controller = this,
                            Id = "btnGoButton",
                            CssClass = "btn btn-main btn-sm",
                            HelpText = helpTextValue,
                            Title = helpTextValue,
                            Text = helpTextValue};
                // This branch runs only when the caption is a format wrapper. Each of its values
                // becomes an entry with an empty label, and an unset value becomes an empty
                // string: values "a" and unset give [{label:"",value:"a"},{label:"",value:""}],
                // serialized into the data-sentencevalues attribute.
                if ((this._btnGoButton.Text is StringFormatValueWrapper))
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper aliasReferencefmt51 = this._btnGoButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> val in aliasReferencefmt51.Values)
                    {
                        sentenceValues.Add(new {label = string.Empty, value= ((IValueWrapper) val).HasValue ? val.Value : string.Empty});
                    }
                    this._btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Posts to QuickSearchAjax by ajax and blocks the form while the request runs.
                // Perspective and init action are turned into strings here, at build time.
                MVCViewElementCallActionTrigger aliasReferenceaction52 = new MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "CategoriesGroupsManagement",
                            ActionName = "QuickSearchAjax",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Post,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument()
                                            {
                                                // allWords2Search reads _txtAllWords2Search through
                                                // a lambda when the trigger builds its request and
                                                // is URI-encoded. displayAdvancedParams is always
                                                // the literal "false", so a quick search always
                                                // reports the advanced panel as hidden.
                                                Name = "perspective",
                                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                        new MVCViewArgument()
                                            {
                                                Name = "initAction",
                                                Value = new StringValueWrapper(this.Model.InitAction.ToString())},
                                        new MVCViewArgument()
                                            {
                                                Name = "allWords2Search",
                                                Value = new MVCViewFormElementArgumentValue()
                                                    {
                                                        Element = () => this._txtAllWords2Search, AddEncodeUri = true}},
                                        new MVCViewArgument()
                                            {
                                                Name = "displayAdvancedParams",
                                                Value = new StringValueWrapper("false")}})};
                // Adding the trigger to OnClick makes a click on the button send the request
                // described above.
                this._btnGoButton.OnClick.Add(aliasReferenceaction52);
                // Stored under "btnGoButton", the key the view uses to find this element.
                this.ViewData["btnGoButton"] = this._btnGoButton;
                // The key passed with the button joins the controller name and the action name,
                // matching the QuickSearchAjax target set above.
                this.GetServiceActionConfiguration(new string[] {
                            "CategoriesGroupsManagement.QuickSearchAjax"}, this._btnGoButton);
            }
        }

        /// <summary>
        /// Initialize view element control: [btnSearchButton] 
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // Builds the advanced-search button once; later calls reuse it, so its paging
            // arguments keep the values they had when it was first built.
            if ((this._btnSearchButton == null))
            {
                // One "Go" wrapper is used as help text, title and caption.
                StringValueWrapper helpTextValue = new StringValueWrapper("Go");
                this._btnSearchButton = new MVCViewButton("Community.Categories.CategoriesGroupsManagement.btnSearchButton")
                        {
                            Controller = this,
                            Id = "btnSearchButton",
                            CssClass = "btn btn-main btn-sm",
                            HelpText = helpTextValue,
                            Title = helpTextValue,
                            Text = helpTextValue};
                // Same sentence-values handling as the quick-search button, applied only when the
                // caption is a format wrapper.
                if ((this._btnSearchButton.Text is StringFormatValueWrapper))
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper aliasReferencefmt53 = this._btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> val in aliasReferencefmt53.Values)
                    {
                        sentenceValues.Add(new {label = string.Empty, value= ((IValueWrapper) val).HasValue ? val.Value : string.Empty});
                    }
                    this._btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Posts to AdvancedSearchAjax by ajax with the form blocked and sends more
                // arguments than the quick search. Paging, ordering and searchExecuted values are
                // copied from the model as strings now, while the words and name come from the
                // form elements when the request is built.
                MVCViewElementCallActionTrigger aliasReferenceaction54 = new MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "CategoriesGroupsManagement",
                            ActionName = "AdvancedSearchAjax",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Post,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument()
                                            {
                                                // Perspective and initAction are copied the same way
                                                // as in the quick search.
                                                Name = "perspective",
                                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                        new MVCViewArgument()
                                            {
                                                Name = "initAction",
                                                Value = new StringValueWrapper(this.Model.InitAction.ToString())},
                                        new MVCViewArgument()
                                            {
                                                Name = "allWords2Search",
                                                Value = new MVCViewFormElementArgumentValue()
                                                    {
                                                        Element = () => this._txtAllWords2SearchAdvanced, AddEncodeUri = true}},
                                        new MVCViewArgument()
                                            {
                                                Name = "pageNumber",
                                                Value = new StringValueWrapper(this.Model.PageNumber.ToString())},
                                        new MVCViewArgument()
                                            {
                                                Name = "startIndex",
                                                Value = new StringValueWrapper(this.Model.StartIndex.ToString())},
                                        new MVCViewArgument()
                                            {
                                                Name = "endIndex",
                                                Value = new StringValueWrapper(this.Model.EndIndex.ToString())},
                                        new MVCViewArgument()
                                            {
                                                Name = "currentPagingStyle",
                                                Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
                                        new MVCViewArgument()
                                            {
                                                Name = "displayAdvancedParams",
                                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                                    {
                                                        AvoidCommas = true},
                                                AvoidEncode = true},
                                        new MVCViewArgument()
                                            {
                                                Name = "orderParam",
                                                Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
                                        new MVCViewArgument()
                                            {
                                                Name = "searchExecuted",
                                                Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())},
                                        new MVCViewArgument()
                                            {
                                                Name = "name",
                                                Value = new MVCViewFormElementArgumentValue()
                                                    {
                                                        Element = () => this._txtName, AddEncodeUri = true}}})};
                // Adding the trigger to OnClick makes a click on the button run the advanced
                // search.
                this._btnSearchButton.OnClick.Add(aliasReferenceaction54);
                // Stored under "btnSearchButton", the key the view uses to find this element.
                this.ViewData["btnSearchButton"] = this._btnSearchButton;
                // The key passed with the button matches the AdvancedSearchAjax target of this
                // trigger.
                this.GetServiceActionConfiguration(new string[] {
                            "CategoriesGroupsManagement.AdvancedSearchAjax"}, this._btnSearchButton);
            }
        }
    }
}
