/*
 * Lazily builds the text boxes for the email template search form, each bound to one property of
 * the model's SearchCriteria value. Every Initialize method follows the same path: if its backing
 * field is still null, it creates an MVCViewTextBox bound to the criteria node, wraps that node in
 * a node identifier carrying the label text and stores it back on the node as NodeId, then
 * attaches an MVCViewLabel and publishes the box in ViewData. The null check means a second call
 * reuses the first element and leaves ViewData as it was. Model and Model.SearchCriteria.Value
 * must be set before any of these methods run, since each reads them directly.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using System;
    
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using AlneDex.Mvc.Community.Events.Models;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Navigation;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validators;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
	using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Community.Events.Controllers;
    
    
    /// <summary>
    /// Auto-generated controller class for 'EmailTemplateManagement'.
    /// </summary>
    /// <remarks>
    /// Do not modify the content of this class, as it will be overwritten once the project is rebuilt from metadata.
    /// </remarks>
    public abstract partial class EmailTemplateManagementControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementModel>
    {
        
        #region Generated Elements Initialize

        /// <summary>
        /// Builds the advanced-search box for "all these words", with an 80-character limit; the
        /// other four boxes here allow 100.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
		{
//<INITIALIZE_ELEMENT DataTypeName="Fenlalio-String" ModelPropertyName="SearchCriteria.AllWords2Search" ControllerPropertyName="txtAllWords2SearchAdvanced" ModelType="AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryParametersModel">
			if(_txtAllWords2SearchAdvanced == null)
			{
				// HelpText and Title both get this one wrapper instance, so both start blank and
				// point at the same object.
				var emptyString = new StringValueWrapper("");
				// Value reads the node once, now, while the ValueNode lambda reads
				// Model.SearchCriteria.Value again on each call, so a criteria object replaced
				// later is seen through ValueNode but not through Value.
				_txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Events.EmailTemplateManagement.txtAllWords2SearchAdvanced")
				{
					Controller = this,
					Id = "txtAllWords2SearchAdvanced",
					Name = "txtAllWords2SearchAdvanced",
					ValueNode = () => {return Model.SearchCriteria.Value.AllWords2Search;},
					HelpText = emptyString,
					Title = emptyString,
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80,

				};
				// The identifier wraps the same node the box is bound to and is then stored on
				// that node as NodeId, so the model node and the view element both know the name
				// "txtAllWords2SearchAdvanced".
				var labelValue = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				labelValue.Name = "txtAllWords2SearchAdvanced";
				Model.SearchCriteria.Value.AllWords2Search.NodeId = labelValue;
				// The label text sits on the identifier, and the MVCViewLabel below gets that same
				// wrapper as its Text, so both read one instance.
				labelValue.Label = new StringValueWrapper("...all these words");
				var elementLabel = new MVCViewLabel("Community.Events.EmailTemplateManagement.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = labelValue.Label };
				_txtAllWords2SearchAdvanced.AssociatedLabel = elementLabel;
				// The ViewData key is the same string as the box's Id and Name, and it is written
				// only when the box is first built.
				ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
//</INITIALIZE_ELEMENT>
		}

        /// <summary>
        /// Same build-once pattern for the template name criterion, with a 100-character limit and
        /// the label "Template Name".
        /// </summary>
        public virtual void InitializeNameElement()
		{
//<INITIALIZE_ELEMENT DataTypeName="Fenlalio-String" ModelPropertyName="SearchCriteria.Name" ControllerPropertyName="txtName" ModelType="AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryParametersModel">
			if(_txtName == null)
			{
				var emptyString = new StringValueWrapper("");
				_txtName = new MVCViewTextBox("Community.Events.EmailTemplateManagement.txtName")
				{
					Controller = this,
					Id = "txtName",
					Name = "txtName",
					ValueNode = () => {return Model.SearchCriteria.Value.Name;},
					HelpText = emptyString,
					Title = emptyString,
					Value = Model.SearchCriteria.Value.Name,
					MaxLength = 100,

				};
				// Ties the Name criteria node to this control by setting its NodeId, the same way
				// as for the all-words box.
				var labelValue = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
				labelValue.Name = "txtName";
				Model.SearchCriteria.Value.Name.NodeId = labelValue;
				labelValue.Label = new StringValueWrapper("Template Name");
				// The label gets its own Id, "NameLabel", distinct from the box Id "txtName"; the
				// box reaches it through AssociatedLabel.
				var elementLabel = new MVCViewLabel("Community.Events.EmailTemplateManagementBulkAction.txtName") { Id = "NameLabel", Controller = this, Text = labelValue.Label };
				_txtName.AssociatedLabel = elementLabel;
				ViewData["txtName"] = _txtName;
			}
//</INITIALIZE_ELEMENT>
		}

        /// <summary>
        /// Builds the description criterion box once, with a 100-character limit and the label
        /// "Template Description".
        /// </summary>
        public virtual void InitializeDescriptionElement()
		{
//<INITIALIZE_ELEMENT DataTypeName="Fenlalio-String" ModelPropertyName="SearchCriteria.Description" ControllerPropertyName="txtDescription" ModelType="AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryParametersModel">
			if(_txtDescription == null)
			{
				var emptyString = new StringValueWrapper("");
				_txtDescription = new MVCViewTextBox("Community.Events.EmailTemplateManagement.txtDescription")
				{
					Controller = this,
					Id = "txtDescription",
					Name = "txtDescription",
					ValueNode = () => {return Model.SearchCriteria.Value.Description;},
					HelpText = emptyString,
					Title = emptyString,
					Value = Model.SearchCriteria.Value.Description,
					MaxLength = 100,

				};
				// Links the Description node to the "txtDescription" control name through its
				// NodeId.
				var labelValue = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
				labelValue.Name = "txtDescription";
				Model.SearchCriteria.Value.Description.NodeId = labelValue;
				labelValue.Label = new StringValueWrapper("Template Description");
				var elementLabel = new MVCViewLabel("Community.Events.EmailTemplateManagementBulkAction.txtDescription") { Id = "DescriptionLabel", Controller = this, Text = labelValue.Label };
				_txtDescription.AssociatedLabel = elementLabel;
				ViewData["txtDescription"] = _txtDescription;
			}
//</INITIALIZE_ELEMENT>
		}

        /// <summary>
        /// Builds the HTMLCode criterion box once; its limit of 100 characters applies to the
        /// search text, and its label text is "HTMLCode".
        /// </summary>
        public virtual void InitializeHTMLCodeElement()
		{
//<INITIALIZE_ELEMENT DataTypeName="Fenlalio-String" ModelPropertyName="SearchCriteria.HTMLCode" ControllerPropertyName="txtHTMLCode" ModelType="AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryParametersModel">
			if(_txtHTMLCode == null)
			{
				var emptyString = new StringValueWrapper("");
				_txtHTMLCode = new MVCViewTextBox("Community.Events.EmailTemplateManagement.txtHTMLCode")
				{
					Controller = this,
					Id = "txtHTMLCode",
					Name = "txtHTMLCode",
					ValueNode = () => {return Model.SearchCriteria.Value.HTMLCode;},
					HelpText = emptyString,
					Title = emptyString,
					Value = Model.SearchCriteria.Value.HTMLCode,
					MaxLength = 100,

				};
				// Links the HTMLCode node to the "txtHTMLCode" control name through its NodeId.
				var labelValue = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.HTMLCode);
				labelValue.Name = "txtHTMLCode";
				Model.SearchCriteria.Value.HTMLCode.NodeId = labelValue;
				labelValue.Label = new StringValueWrapper("HTMLCode");
				var elementLabel = new MVCViewLabel("Community.Events.EmailTemplateManagementBulkAction.txtHTMLCode") { Id = "HTMLCodeLabel", Controller = this, Text = labelValue.Label };
				_txtHTMLCode.AssociatedLabel = elementLabel;
				ViewData["txtHTMLCode"] = _txtHTMLCode;
			}
//</INITIALIZE_ELEMENT>
		}

        /// <summary>
        /// Builds the language criterion box once, as a free-text box with a 100-character limit
        /// and the label "Language".
        /// </summary>
        public virtual void InitializeLanguageElement()
		{
//<INITIALIZE_ELEMENT DataTypeName="Fenlalio-String" ModelPropertyName="SearchCriteria.Language" ControllerPropertyName="txtLanguage" ModelType="AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryParametersModel">
			if(_txtLanguage == null)
			{
				var emptyString = new StringValueWrapper("");
				_txtLanguage = new MVCViewTextBox("Community.Events.EmailTemplateManagement.txtLanguage")
				{
					Controller = this,
					Id = "txtLanguage",
					Name = "txtLanguage",
					ValueNode = () => {return Model.SearchCriteria.Value.Language;},
					HelpText = emptyString,
					Title = emptyString,
					Value = Model.SearchCriteria.Value.Language,
					MaxLength = 100,

				};
				// Links the Language node to the "txtLanguage" control name through its NodeId, so
				// the node carries the same name used as the ViewData key below.
				var labelValue = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Language);
				labelValue.Name = "txtLanguage";
				Model.SearchCriteria.Value.Language.NodeId = labelValue;
				labelValue.Label = new StringValueWrapper("Language");
				var elementLabel = new MVCViewLabel("Community.Events.EmailTemplateManagementBulkAction.txtLanguage") { Id = "LanguageLabel", Controller = this, Text = labelValue.Label };
				_txtLanguage.AssociatedLabel = elementLabel;
				ViewData["txtLanguage"] = _txtLanguage;
			}
//</INITIALIZE_ELEMENT>
		}

        #endregion
        
    }
}
