/*
 * Builds the search-criteria controls and the search button of an email content management screen.
 * Each initializer creates its control once, keeps it in a field and publishes it in ViewData
 * under its id. The text and date initializers also bind the control to a property of
 * Model.SearchCriteria.Value, link that property to an identifier and attach a label. The button
 * sends an Ajax GET to QuickSearchAjax. Model and SearchCriteria.Value must already be set before
 * any initializer runs.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Options;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated;
    using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
    using AlneDex.CommonBusiness.Mvc.Events.Controllers;
    using AlneDex.CommonBusiness.Mvc.Events.Helpers;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.Mvc.Community.Events.Models;
    
    
    public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<EmailContentManagementModel> {

        /// <summary>
        /// Because of the null check, a second call keeps the existing control, so the _txtLanguage
        /// field must be cleared before the control can be rebuilt.
        /// </summary>
        public virtual void InitializeLanguageElement() {
            if ((this._txtLanguage == null)) {
                // One wrapper instance serves as both HelpText and Title, so a change to it shows
                // in both.
                StringValueWrapper language = new StringValueWrapper("");
                // ValueNode is a lambda that reads the model node again each time it is called,
                // while Value takes the node as it is at this point. MaxLength caps the input at
                // 100 characters.
                this._txtLanguage = new MVCViewTextBox("Community.Events.EmailContentManagement.txtLanguage") {
                    Controller = this,
                    Id = "txtLanguage",
                    Name = "txtLanguage",
                    ValueNode = () => this.Model.SearchCriteria.Value.Language,
                    HelpText = language,
                    Title = language,
                    Value = this.Model.SearchCriteria.Value.Language,
                    MaxLength = 100,
                };
                MVCViewElementNodeIdentifier language_identifier = null;
                // The identifier wraps the model node, and the next lines store it back as the
                // node's NodeId. This links the model property and the control name "txtLanguage"
                // in both directions.
                language_identifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Language);
                language_identifier.Name = "txtLanguage";
                this.Model.SearchCriteria.Value.Language.NodeId = language_identifier;
                // The label text is set after NodeId is assigned. This order is harmless because
                // the node holds the same identifier object.
                language_identifier.Label = new StringValueWrapper("Language");
                // The label's Text is the identifier's Label wrapper itself, so the label and the
                // identifier show the same text.
                MVCViewLabel language_label = new MVCViewLabel("Community.Events.EmailContentManagementBulkAction.txtLanguage") {
                    Id = "LanguageLabel",
                    Controller = this,
                    Text = language_identifier.Label,
                };
                this._txtLanguage.AssociatedLabel = language_label;
                // The ViewData key equals the control's Id, which the view uses to find the
                // control.
                this.ViewData["txtLanguage"] = this._txtLanguage;
            }
        }
        
        /// <summary>
        /// This initializer follows the same pattern as the language box, but is bound to
        /// TitleHTMLCode and labelled "Title Code".
        /// </summary>
        public virtual void InitializeTitleHTMLCodeElement() {
            if ((this._txtTitleHTMLCode == null)) {
                StringValueWrapper txtTitleHTMLCode_value = new StringValueWrapper("");
                this._txtTitleHTMLCode = new MVCViewTextBox("Community.Events.EmailContentManagement.txtTitleHTMLCode") {
                    Controller = this,
                    Id = "txtTitleHTMLCode",
                    Name = "txtTitleHTMLCode",
                    ValueNode = () => this.Model.SearchCriteria.Value.TitleHTMLCode,
                    HelpText = txtTitleHTMLCode_value,
                    Title = txtTitleHTMLCode_value,
                    Value = this.Model.SearchCriteria.Value.TitleHTMLCode,
                    MaxLength = 100,
                };
                MVCViewElementNodeIdentifier txtTitleHTMLCode_id = null;
                // As in the language initializer, the identifier is created, given the control
                // name and attached to the model node before its label is set.
                txtTitleHTMLCode_id = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.TitleHTMLCode);
                txtTitleHTMLCode_id.Name = "txtTitleHTMLCode";
                this.Model.SearchCriteria.Value.TitleHTMLCode.NodeId = txtTitleHTMLCode_id;
                txtTitleHTMLCode_id.Label = new StringValueWrapper("Title Code");
                MVCViewLabel txtTitleHTMLCode_label = new MVCViewLabel("Community.Events.EmailContentManagementBulkAction.txtTitleHTMLCode") {
                    Id = "TitleHTMLCodeLabel",
                    Controller = this,
                    Text = txtTitleHTMLCode_id.Label,
                };
                this._txtTitleHTMLCode.AssociatedLabel = txtTitleHTMLCode_label;
                this.ViewData["txtTitleHTMLCode"] = this._txtTitleHTMLCode;
            }
        }
        
        /// <summary>
        /// Date boxes have no MaxLength. Instead, they take a working-hours validation flag after
        /// construction.
        /// </summary>
        public virtual void InitializeCreateDateElement() {
            if ((this._dtmbCreateDate == null)) {
                // Help text and title both read "Creation Date", the same text the label gets
                // below.
                StringValueWrapper dtmbCreateDate_value = new StringValueWrapper("Creation Date");
                this._dtmbCreateDate = new MVCViewDateTimeBox("Community.Events.EmailContentManagement.dtmbCreateDate") {
                    Controller = this,
                    Id = "dtmbCreateDate",
                    Name = "dtmbCreateDate",
                    ValueNode = () => this.Model.SearchCriteria.Value.CreateDate,
                    HelpText = dtmbCreateDate_value,
                    Title = dtmbCreateDate_value,
                    Value = this.Model.SearchCriteria.Value.CreateDate,
                };
                // ValidateWorkingHours receives the new control and the field path
                // "Model_SearchCriteria_CreateDate". Its answer is wrapped once here, so the flag
                // does not change if the result would later differ.
                this._dtmbCreateDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbCreateDate, "Model_SearchCriteria_CreateDate"));
                MVCViewElementNodeIdentifier dtmbCreateDate_id = null;
                dtmbCreateDate_id = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreateDate);
                dtmbCreateDate_id.Name = "dtmbCreateDate";
                this.Model.SearchCriteria.Value.CreateDate.NodeId = dtmbCreateDate_id;
                dtmbCreateDate_id.Label = new StringValueWrapper("Creation Date");
                MVCViewLabel dtmbCreateDate_label = new MVCViewLabel("Community.Events.EmailContentManagementBulkAction.dtmbCreateDate") {
                    Id = "CreateDateLabel",
                    Controller = this,
                    Text = dtmbCreateDate_id.Label,
                };
                this._dtmbCreateDate.AssociatedLabel = dtmbCreateDate_label;
                this.ViewData["dtmbCreateDate"] = this._dtmbCreateDate;
            }
        }
        
        /// <summary>
        /// This initializer mirrors InitializeCreateDateElement for VersionDate, with the path
        /// "Model_SearchCriteria_VersionDate" and the text "Last Modified Date".
        /// </summary>
        public virtual void InitializeVersionDateElement() {
            if ((this._dtmbVersionDate == null)) {
                StringValueWrapper dtmbVersionDate_value = new StringValueWrapper("Last Modified Date");
                this._dtmbVersionDate = new MVCViewDateTimeBox("Community.Events.EmailContentManagement.dtmbVersionDate") {
                    Controller = this,
                    Id = "dtmbVersionDate",
                    Name = "dtmbVersionDate",
                    ValueNode = () => this.Model.SearchCriteria.Value.VersionDate,
                    HelpText = dtmbVersionDate_value,
                    Title = dtmbVersionDate_value,
                    Value = this.Model.SearchCriteria.Value.VersionDate,
                };
                // The working-hours flag is fixed when the control is built, as for the creation
                // date.
                this._dtmbVersionDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbVersionDate, "Model_SearchCriteria_VersionDate"));
                MVCViewElementNodeIdentifier dtmbVersionDate_id = null;
                dtmbVersionDate_id = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.VersionDate);
                dtmbVersionDate_id.Name = "dtmbVersionDate";
                this.Model.SearchCriteria.Value.VersionDate.NodeId = dtmbVersionDate_id;
                dtmbVersionDate_id.Label = new StringValueWrapper("Last Modified Date");
                MVCViewLabel dtmbVersionDate_label = new MVCViewLabel("Community.Events.EmailContentManagementBulkAction.dtmbVersionDate") {
                    Id = "VersionDateLabel",
                    Controller = this,
                    Text = dtmbVersionDate_id.Label,
                };
                this._dtmbVersionDate.AssociatedLabel = dtmbVersionDate_label;
                this.ViewData["dtmbVersionDate"] = this._dtmbVersionDate;
            }
        }
        
        /// <summary>
        /// The button has no model binding, no node identifier and no label. Its wrapper "Search"
        /// serves as text, title and help text.
        /// </summary>
        public virtual void InitializeGoButtonElement() {
            if ((this._btnGoButton == null)) {
                StringValueWrapper btnGoButton_value = new StringValueWrapper("Search");
                this._btnGoButton = new MVCViewButton("Community.Events.EmailContentManagement.btnGoButton") {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = btnGoButton_value,
                    Title = btnGoButton_value,
                    Text = btnGoButton_value,
                };
                // This branch runs only when Text is a StringFormatValueWrapper. It passes the
                // format values to the client through a data attribute.
                if ((this._btnGoButton.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper stringFormatButtonValue = (this._btnGoButton.Text as StringFormatValueWrapper);
                    foreach (var value in stringFormatButtonValue.Values) {
                        // Each format value becomes an object with an empty Key, and a missing
                        // value becomes an empty string. For example, values "A" and an unset
                        // value give [{Key:"",Value:"A"},{Key:"",Value:""}].
                        sentenceValues.Add(new{Key = "", Value = ((value.HasValue == true) ? value.Value : "")});
                    }
                    this._btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click triggers an Ajax GET to the EmailContentManagement QuickSearchAjax
                // action in AREA_NAME. BlockForm is set, so the form is blocked while the call
                // runs.
                this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger() {
                    AreaName = AREA_NAME,
                    ControllerName = "EmailContentManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                        // Perspective and initAction are turned into text now, so
                                        // later changes to the model are not sent. allWords2Search
                                        // instead reads _txtAllWords2Search through a lambda when
                                        // the call is made and URI-encodes it.
                                        // displayAdvancedParams is always "false", so this is the
                                        // simple search.
                                        Name = "perspective",
                                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                                    },
                                    new MVCViewArgument() {
                                        Name = "initAction",
                                        Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                                    },
                                    new MVCViewArgument() {
                                        Name = "allWords2Search",
                                        Value = new MVCViewFormElementArgumentValue() {
                                                Element = () => this._txtAllWords2Search,
                                                AddEncodeUri = true,
                                            },
                                    },
                                    new MVCViewArgument() {
                                        Name = "displayAdvancedParams",
                                        Value = new StringValueWrapper("false"),
                                    },}),
                });
                // The button is registered in ViewData before service configuration is applied.
                // GetServiceActionConfiguration receives the action key
                // "EmailContentManagement.QuickSearchAjax" together with the button instance.
                this.ViewData["btnGoButton"] = this._btnGoButton;
                this.GetServiceActionConfiguration(new string[] {
                            "EmailContentManagement.QuickSearchAjax"}, this._btnGoButton);
            }
        }
    }
}
