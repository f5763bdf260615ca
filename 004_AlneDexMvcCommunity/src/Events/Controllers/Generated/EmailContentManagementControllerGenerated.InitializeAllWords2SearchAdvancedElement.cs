/*
 * Builds, on first request, the search-form text boxes for the email content management screen:
 * one for the all-words search term and one each for name, description, body code and template
 * name. Each Initialize method checks its backing field and returns at once if a control already
 * exists, so repeated calls on one controller instance create nothing new. Otherwise it creates an
 * MVCViewTextBox bound to one property of Model.SearchCriteria.Value. It then links that property
 * to a node identifier that carries the display caption, attaches a label built from that caption,
 * and stores the control in ViewData under the same key as its Id. The methods share only the
 * controller's Model, their backing fields and ViewData, so they can be called in any order. Each
 * one does need Model.SearchCriteria.Value to be set to a value of its cast type first.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Search;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::AlneDex.Mvc.Community.Events.Models;

    public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentManagementModel>
    {
        /// <summary>
        /// Creates the all-words text box. Unlike the other four methods, it casts
        /// SearchCriteria.Value to MVCManSearchQueryParametersModelBase, so it accepts any search
        /// parameters model of that base type. An object of another type raises
        /// InvalidCastException, and a null value throws NullReferenceException when
        /// AllWords2Search is read.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // The null test makes the body run once per controller instance. Once the field is
            // assigned below, later calls leave the existing control, its label, its ViewData
            // entry and the model's NodeId untouched.
            if (this._txtAllWords2SearchAdvanced == null)
            {
                StringValueWrapper test;
                // This one empty-string wrapper is given to both HelpText and Title below, so
                // neither shows text until something replaces it.
                test = new StringValueWrapper(string.Empty);
                EmailContentManagementControllerGenerated self = this;
                MVCViewTextBox control;
                // The constructor argument ends with the control id, which Id, Name and the
                // ViewData key at the end also use.
                control = new MVCViewTextBox("Community.Events.EmailContentManagement.txtAllWords2SearchAdvanced");
                control.Controller = this;
                control.Id = "txtAllWords2SearchAdvanced";
                control.Name = "txtAllWords2SearchAdvanced";
                // The delegate re-reads AllWords2Search from the current Model each time it is
                // invoked, so it follows a later replacement of SearchCriteria.Value. Value, set
                // below, holds what was read during this call.
                control.ValueNode = delegate
                                        {
                                            return
                                                ((MVCManSearchQueryParametersModelBase)base.Model.SearchCriteria.Value).AllWords2Search;
                                        };
                control.HelpText = test;
                control.Title = test;
                control.Value = ((MVCManSearchQueryParametersModelBase)base.Model.SearchCriteria.Value).AllWords2Search;
                // MaxLength is 80 here, where the other four boxes in this file use 100.
                control.MaxLength = 80;
                // The field is assigned before the identifier and label are built. If a later step
                // throws, the field is already set but the control never reaches ViewData, and
                // later calls skip it because of the null test.
                self._txtAllWords2SearchAdvanced = control;
                MVCViewElementNodeIdentifier getAllWords2SearchAdvancedElementModelId;
                getAllWords2SearchAdvancedElementModelId = null;
                // The identifier wraps the model's AllWords2Search node, and the next lines set
                // that node's NodeId back to the identifier. This gives a two-way link between the
                // model value and its view name.
                getAllWords2SearchAdvancedElementModelId = new MVCViewElementNodeIdentifier(((MVCManSearchQueryParametersModelBase)base.Model.SearchCriteria.Value).AllWords2Search);
                getAllWords2SearchAdvancedElementModelId.Name = "txtAllWords2SearchAdvanced";
                ((MVCManSearchQueryParametersModelBase)base.Model.SearchCriteria.Value).AllWords2Search.NodeId = getAllWords2SearchAdvancedElementModelId;
                // This caption is the only source of the label's text, because the label below
                // takes its Text from the identifier's Label rather than from its own literal.
                getAllWords2SearchAdvancedElementModelId.Label = new StringValueWrapper("...all these words");
                MVCViewLabel getAllWords2SearchAdvancedElementViewLabelObject;
                // The label is keyed with the same string as the text box but gets its own Id,
                // AllWords2SearchAdvancedLabel, and is tied to the control through
                // AssociatedLabel.
                getAllWords2SearchAdvancedElementViewLabelObject = new MVCViewLabel("Community.Events.EmailContentManagement.txtAllWords2SearchAdvanced");
                getAllWords2SearchAdvancedElementViewLabelObject.Id = "AllWords2SearchAdvancedLabel";
                getAllWords2SearchAdvancedElementViewLabelObject.Controller = this;
                getAllWords2SearchAdvancedElementViewLabelObject.Text = getAllWords2SearchAdvancedElementModelId.Label;
                this._txtAllWords2SearchAdvanced.AssociatedLabel = getAllWords2SearchAdvancedElementViewLabelObject;
                // A view can fetch the control by the same string it uses for Id and Name.
                // ViewData is written only when the control is newly created.
                this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            }
        }

        /// <summary>
        /// Builds the name text box with the same steps as the all-words box, but through the
        /// email-content parameters model, with a 100-character MaxLength and the caption Name.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if (this._txtName == null)
            {
                StringValueWrapper test;
                test = new StringValueWrapper(string.Empty);
                EmailContentManagementControllerGenerated self = this;
                MVCViewTextBox control;
                control = new MVCViewTextBox("Community.Events.EmailContentManagement.txtName");
                control.Controller = this;
                control.Id = "txtName";
                control.Name = "txtName";
                control.ValueNode = delegate
                                        {
                                            // This requires SearchCriteria.Value to be an
                                            // EmailContentIndexedSearchQueryParametersModel.
                                            // The same cast appears in every method below.
                                            return
                                                ((AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).Name;
                                        };
                control.HelpText = test;
                control.Title = test;
                control.Value = ((AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).Name;
                control.MaxLength = 100;
                // As in the all-words method, the field is set before the label exists, and the
                // label is then attached through the field, which holds this same control.
                self._txtName = control;
                MVCViewElementNodeIdentifier getNameElementModelId;
                getNameElementModelId = null;
                getNameElementModelId =
                    new MVCViewElementNodeIdentifier(((AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).Name);
                getNameElementModelId.Name = "txtName";
                ((AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).Name.NodeId = getNameElementModelId;
                getNameElementModelId.Label = new StringValueWrapper("Name");
                MVCViewLabel getNameElementViewLabelObject;
                getNameElementViewLabelObject = new MVCViewLabel("Community.Events.EmailContentManagementBulkAction.txtName");
                getNameElementViewLabelObject.Id = "NameLabel";
                getNameElementViewLabelObject.Controller = this;
                getNameElementViewLabelObject.Text = getNameElementModelId.Label;
                this._txtName.AssociatedLabel = getNameElementViewLabelObject;
                this.ViewData["txtName"] = this._txtName;
            }
        }

        /// <summary>
        /// Builds the description text box. Apart from the property it reads, its ids and the
        /// caption Description, its steps and its MaxLength of 100 match the name box.
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            if (this._txtDescription == null)
            {
                StringValueWrapper test;
                test = new StringValueWrapper(string.Empty);
                EmailContentManagementControllerGenerated self = this;
                MVCViewTextBox control;
                control = new MVCViewTextBox("Community.Events.EmailContentManagement.txtDescription");
                control.Controller = this;
                control.Id = "txtDescription";
                control.Name = "txtDescription";
                // Because the cast sits inside the delegate, a SearchCriteria.Value later swapped
                // for another type makes the delegate throw when it is invoked, even though
                // initialization succeeded.
                control.ValueNode = delegate
                                        {
                                            return
                                                ((AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).Description;
                                        };
                control.HelpText = test;
                control.Title = test;
                control.Value = ((AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).Description;
                control.MaxLength = 100;
                self._txtDescription = control;
                MVCViewElementNodeIdentifier getDescriptionElementModelId;
                getDescriptionElementModelId = null;
                getDescriptionElementModelId =
                    new MVCViewElementNodeIdentifier(((AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).Description);
                getDescriptionElementModelId.Name = "txtDescription";
                ((AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).Description.NodeId = getDescriptionElementModelId;
                // The caption Description reaches the label's Text through the identifier, as in
                // the methods above.
                getDescriptionElementModelId.Label = new StringValueWrapper("Description");
                MVCViewLabel getDescriptionElementViewLabelObject;
                getDescriptionElementViewLabelObject = new MVCViewLabel("Community.Events.EmailContentManagementBulkAction.txtDescription");
                getDescriptionElementViewLabelObject.Id = "DescriptionLabel";
                getDescriptionElementViewLabelObject.Controller = this;
                getDescriptionElementViewLabelObject.Text = getDescriptionElementModelId.Label;
                this._txtDescription.AssociatedLabel = getDescriptionElementViewLabelObject;
                this.ViewData["txtDescription"] = this._txtDescription;
            }
        }

        /// <summary>
        /// Builds the box for BodyHTMLCode. Its caption is Body Code rather than the property name,
        /// and its MaxLength is the same 100 as the neighbouring boxes.
        /// </summary>
        public virtual void InitializeBodyHTMLCodeElement()
        {
            if (this._txtBodyHTMLCode == null)
            {
                StringValueWrapper test;
                test = new StringValueWrapper(string.Empty);
                EmailContentManagementControllerGenerated self = this;
                MVCViewTextBox control;
                control = new MVCViewTextBox("Community.Events.EmailContentManagement.txtBodyHTMLCode");
                control.Controller = this;
                control.Id = "txtBodyHTMLCode";
                control.Name = "txtBodyHTMLCode";
                control.ValueNode = delegate
                                        {
                                            return
                                                ((AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).BodyHTMLCode;
                                        };
                control.HelpText = test;
                control.Title = test;
                control.Value = ((AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).BodyHTMLCode;
                control.MaxLength = 100;
                self._txtBodyHTMLCode = control;
                MVCViewElementNodeIdentifier getBodyHTMLCodeElementModelId;
                getBodyHTMLCodeElementModelId = null;
                getBodyHTMLCodeElementModelId =
                    new MVCViewElementNodeIdentifier(((AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).BodyHTMLCode);
                // After this name is set, the model's BodyHTMLCode node gets the identifier as its
                // NodeId, so code holding the model value can reach the view name txtBodyHTMLCode.
                getBodyHTMLCodeElementModelId.Name = "txtBodyHTMLCode";
                ((AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).BodyHTMLCode.NodeId = getBodyHTMLCodeElementModelId;
                getBodyHTMLCodeElementModelId.Label = new StringValueWrapper("Body Code");
                MVCViewLabel getBodyHTMLCodeElementViewLabelObject;
                getBodyHTMLCodeElementViewLabelObject = new MVCViewLabel("Community.Events.EmailContentManagementBulkAction.txtBodyHTMLCode");
                getBodyHTMLCodeElementViewLabelObject.Id = "BodyHTMLCodeLabel";
                getBodyHTMLCodeElementViewLabelObject.Controller = this;
                getBodyHTMLCodeElementViewLabelObject.Text = getBodyHTMLCodeElementModelId.Label;
                this._txtBodyHTMLCode.AssociatedLabel = getBodyHTMLCodeElementViewLabelObject;
                // Only a newly created control is stored here. When _txtBodyHTMLCode was already
                // set, this line does not run and ViewData keeps whatever entry it had.
                this.ViewData["txtBodyHTMLCode"] = this._txtBodyHTMLCode;
            }
        }

        /// <summary>
        /// Builds the template name text box, the last of the five, with the caption Template Name
        /// and a MaxLength of 100.
        /// </summary>
        public virtual void InitializeTemplateNameElement()
        {
            // The whole body is skipped when _txtTemplateName is already set, so no second label
            // or identifier is made and the model's TemplateName NodeId is not reassigned.
            if (this._txtTemplateName == null)
            {
                StringValueWrapper test;
                test = new StringValueWrapper(string.Empty);
                EmailContentManagementControllerGenerated self = this;
                MVCViewTextBox control;
                control = new MVCViewTextBox("Community.Events.EmailContentManagement.txtTemplateName");
                control.Controller = this;
                control.Id = "txtTemplateName";
                control.Name = "txtTemplateName";
                control.ValueNode = delegate
                                        {
                                            return
                                                ((AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).TemplateName;
                                        };
                control.HelpText = test;
                control.Title = test;
                control.Value = ((AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).TemplateName;
                control.MaxLength = 100;
                self._txtTemplateName = control;
                MVCViewElementNodeIdentifier getTemplateNameElementModelId;
                getTemplateNameElementModelId = null;
                getTemplateNameElementModelId =
                    new MVCViewElementNodeIdentifier(((AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).TemplateName);
                getTemplateNameElementModelId.Name = "txtTemplateName";
                ((AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).TemplateName.NodeId = getTemplateNameElementModelId;
                getTemplateNameElementModelId.Label = new StringValueWrapper("Template Name");
                MVCViewLabel getTemplateNameElementViewLabelObject;
                getTemplateNameElementViewLabelObject = new MVCViewLabel("Community.Events.EmailContentManagementBulkAction.txtTemplateName");
                getTemplateNameElementViewLabelObject.Id = "TemplateNameLabel";
                getTemplateNameElementViewLabelObject.Controller = this;
                getTemplateNameElementViewLabelObject.Text = getTemplateNameElementModelId.Label;
                this._txtTemplateName.AssociatedLabel = getTemplateNameElementViewLabelObject;
                // The key txtTemplateName matches the Id and Name set above, as every ViewData key
                // in this file does.
                this.ViewData["txtTemplateName"] = this._txtTemplateName;
            }
        }
    }
}
