/*
 * Builds, on first request, the search-criteria input elements of the email content bulk-action
 * screen: three text boxes and two date-time boxes. Each is bound to one property of
 * Model.SearchCriteria.Value, so that property must be non-null before any of these methods runs.
 * Every method follows the same sequence: create the element, bind it to the model node, tag that
 * node with a named, labelled identifier, attach a label element, and publish the element in
 * ViewData under its Name. A null check on the backing field makes a repeat call on the same
 * controller instance do nothing.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.Mvc.Community.Events.Controllers;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailContentManagementBulkActionControllerGenerated : 
        CommunityManagementControllerBase<EmailContentManagementBulkActionModel>
    {
        /// <summary>
        /// Lazily creates the template-name text box; its result is the _txtTemplateName field plus
        /// the ViewData entry, not a return value.
        /// </summary>
        public virtual void InitializeTemplateNameElement()
        {
            // Leaves an existing element, including its label and the model node's NodeId,
            // unchanged, so calling this more than once is harmless.
            if (_txtTemplateName == null)
            {
                var _txtTemplateNameHelpTextExpr = new StringValueWrapper("");
                // Title and HelpText share one wrapper instance, so the tooltip and the help text
                // always match; here both are empty.
                var _txtTemplateNameTitleExpr = _txtTemplateNameHelpTextExpr;
                // ValueNode is a lambda that re-reads the model each time it is invoked, while
                // Value takes the node once, at construction.
                _txtTemplateName = new MVCViewTextBox("Community.Events.EmailContentManagementBulkAction.txtTemplateName")
                {
                    Controller = this,
                    Id = "txtTemplateName",
                    Name = "txtTemplateName",
                    ValueNode = () => Model.SearchCriteria.Value.TemplateName,
                    HelpText = _txtTemplateNameHelpTextExpr,
                    Title = _txtTemplateNameTitleExpr,
                    Value = Model.SearchCriteria.Value.TemplateName,
                    MaxLength = 100
                };

                // The identifier wraps the same model node the text box is bound to; a different
                // node here would label the wrong field.
                var _txtTemplateNameNodeIdentifier =
                new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TemplateName);
                _txtTemplateNameNodeIdentifier.Name = "txtTemplateName";
                // The link is stored in both directions: the identifier holds the node, and the
                // node's NodeId points back to the identifier.
                Model.SearchCriteria.Value.TemplateName.NodeId = _txtTemplateNameNodeIdentifier;
                _txtTemplateNameNodeIdentifier.Label =
                    new StringValueWrapper("Template Name");
                // The label reuses the identifier's Label wrapper rather than a new string, so it
                // displays the same caption the identifier carries.
                var _txtTemplateNameLabel = new MVCViewLabel("Community.Events.EmailContentManagementBulkAction.txtTemplateName")
                    {
                        Id = "TemplateNameLabel",
                        Controller = this,
                Text = _txtTemplateNameNodeIdentifier.Label};
                // Without this link the text box renders with no caption tied to it.
                _txtTemplateName.AssociatedLabel = _txtTemplateNameLabel;

                // The key equals the element's Id and Name, which lets a view fetch the element by
                // the same name it renders with.
                ViewData["txtTemplateName"] = _txtTemplateName;
            }
        }

        /// <summary>
        /// Same sequence as the template-name element, bound to the Language property with a
        /// 100-character limit.
        /// </summary>
        public virtual void InitializeLanguageElement()
        {
            if (_txtLanguage == null)
            {
                var _txtLanguageHelpTextExpr = new StringValueWrapper("");
                var _txtLanguageTitleExpr = _txtLanguageHelpTextExpr;
                _txtLanguage = new MVCViewTextBox("Community.Events.EmailContentManagementBulkAction.txtLanguage")
                {
                    Controller = this,
                    Id = "txtLanguage",
                    Name = "txtLanguage",
                    ValueNode = () => Model.SearchCriteria.Value.Language,
                    HelpText = _txtLanguageHelpTextExpr,
                    Title = _txtLanguageTitleExpr,
                    Value = Model.SearchCriteria.Value.Language,
                    MaxLength = 100
                };

                var _txtLanguageNodeIdentifier =
                new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Language);
                _txtLanguageNodeIdentifier.Name = "txtLanguage";
                Model.SearchCriteria.Value.Language.NodeId = _txtLanguageNodeIdentifier;
                _txtLanguageNodeIdentifier.Label =
                    new StringValueWrapper("Language");
                var _txtLanguageLabel = new MVCViewLabel("Community.Events.EmailContentManagementBulkAction.txtLanguage")
                    {
                        Id = "LanguageLabel",
                        Controller = this,
                Text = _txtLanguageNodeIdentifier.Label};
                _txtLanguage.AssociatedLabel = _txtLanguageLabel;

                ViewData["txtLanguage"] = _txtLanguage;
            }
        }

        /// <summary>
        /// Same sequence for the TitleHTMLCode property; the visible caption is "Title Code", not
        /// the property name.
        /// </summary>
        public virtual void InitializeTitleHTMLCodeElement()
        {
            if (_txtTitleHTMLCode == null)
            {
                var _txtTitleHTMLCodeHelpTextExpr = new StringValueWrapper("");
                var _txtTitleHTMLCodeTitleExpr = _txtTitleHTMLCodeHelpTextExpr;
                _txtTitleHTMLCode = new MVCViewTextBox("Community.Events.EmailContentManagementBulkAction.txtTitleHTMLCode")
                {
                    Controller = this,
                    Id = "txtTitleHTMLCode",
                    Name = "txtTitleHTMLCode",
                    ValueNode = () => Model.SearchCriteria.Value.TitleHTMLCode,
                    HelpText = _txtTitleHTMLCodeHelpTextExpr,
                    Title = _txtTitleHTMLCodeTitleExpr,
                    Value = Model.SearchCriteria.Value.TitleHTMLCode,
                    MaxLength = 100
                };

                var _txtTitleHTMLCodeNodeIdentifier =
                new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TitleHTMLCode);
                _txtTitleHTMLCodeNodeIdentifier.Name = "txtTitleHTMLCode";
                Model.SearchCriteria.Value.TitleHTMLCode.NodeId = _txtTitleHTMLCodeNodeIdentifier;
                // The label text differs from the element's Id and Name, so searching the markup
                // for "TitleHTMLCode" will not find the caption.
                _txtTitleHTMLCodeNodeIdentifier.Label =
                    new StringValueWrapper("Title Code");
                var _txtTitleHTMLCodeLabel = new MVCViewLabel("Community.Events.EmailContentManagementBulkAction.txtTitleHTMLCode")
                    {
                        Id = "TitleHTMLCodeLabel",
                        Controller = this,
                Text = _txtTitleHTMLCodeNodeIdentifier.Label};
                _txtTitleHTMLCode.AssociatedLabel = _txtTitleHTMLCodeLabel;

                ViewData["txtTitleHTMLCode"] = _txtTitleHTMLCode;
            }
        }

        /// <summary>
        /// Builds a date-time box instead of a text box and adds a working-hours flag; it sets no
        /// MaxLength.
        /// </summary>
        public virtual void InitializeCreateDateElement()
        {
            if (_dtmbCreateDate == null)
            {
                // Unlike the text boxes, the help text and title here are not empty and repeat the
                // caption "Creation Date".
                var _dtmbCreateDateHelpTextExpr = new StringValueWrapper("Creation Date");
                var _dtmbCreateDateTitleExpr = _dtmbCreateDateHelpTextExpr;
                _dtmbCreateDate = new MVCViewDateTimeBox("Community.Events.EmailContentManagementBulkAction.dtmbCreateDate")
                {
                    Controller = this,
                    Id = "dtmbCreateDate",
                    Name = "dtmbCreateDate",
                    ValueNode = () => Model.SearchCriteria.Value.CreateDate,
                    HelpText = _dtmbCreateDateHelpTextExpr,
                    Title = _dtmbCreateDateTitleExpr,
                    Value = Model.SearchCriteria.Value.CreateDate
                };

                // ValidateWorkingHours runs once, when the box is built, and its boolean result is
                // frozen in a wrapper; a later change to the inputs it reads does not update the
                // flag. The second argument is the model path written with underscores.
                _dtmbCreateDate.ValidateWorkingHours =
                    new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDate,
                                                                                   "Model_SearchCriteria_CreateDate"));

                // The identifier is created only after the working-hours flag is set, so that
                // check runs before the model node's NodeId is assigned here.
                var _dtmbCreateDateNodeIdentifier =
                new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDate);
                _dtmbCreateDateNodeIdentifier.Name = "dtmbCreateDate";
                Model.SearchCriteria.Value.CreateDate.NodeId = _dtmbCreateDateNodeIdentifier;
                _dtmbCreateDateNodeIdentifier.Label =
                    new StringValueWrapper("Creation Date");
                var _dtmbCreateDateLabel = new MVCViewLabel("Community.Events.EmailContentManagementBulkAction.dtmbCreateDate")
                    {
                        Id = "CreateDateLabel",
                        Controller = this,
                Text = _dtmbCreateDateNodeIdentifier.Label};
                _dtmbCreateDate.AssociatedLabel = _dtmbCreateDateLabel;

                ViewData["dtmbCreateDate"] = _dtmbCreateDate;
            }
        }

        /// <summary>
        /// Same sequence as the creation-date box, bound to the VersionDate property and captioned
        /// "Last Modified Date".
        /// </summary>
        public virtual void InitializeVersionDateElement()
        {
            if (_dtmbVersionDate == null)
            {
                var _dtmbVersionDateHelpTextExpr = new StringValueWrapper("Last Modified Date");
                var _dtmbVersionDateTitleExpr = _dtmbVersionDateHelpTextExpr;
                _dtmbVersionDate = new MVCViewDateTimeBox("Community.Events.EmailContentManagementBulkAction.dtmbVersionDate")
                {
                    Controller = this,
                    Id = "dtmbVersionDate",
                    Name = "dtmbVersionDate",
                    ValueNode = () => Model.SearchCriteria.Value.VersionDate,
                    HelpText = _dtmbVersionDateHelpTextExpr,
                    Title = _dtmbVersionDateTitleExpr,
                    Value = Model.SearchCriteria.Value.VersionDate
                };

                // Evaluated once with this box's own model path key, so its flag is independent of
                // the creation-date box's flag.
                _dtmbVersionDate.ValidateWorkingHours =
                    new BooleanValueWrapper(ValidateWorkingHours(_dtmbVersionDate,
                                                                                   "Model_SearchCriteria_VersionDate"));

                var _dtmbVersionDateNodeIdentifier =
                new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.VersionDate);
                _dtmbVersionDateNodeIdentifier.Name = "dtmbVersionDate";
                Model.SearchCriteria.Value.VersionDate.NodeId = _dtmbVersionDateNodeIdentifier;
                _dtmbVersionDateNodeIdentifier.Label =
                    new StringValueWrapper("Last Modified Date");
                var _dtmbVersionDateLabel = new MVCViewLabel("Community.Events.EmailContentManagementBulkAction.dtmbVersionDate")
                    {
                        Id = "VersionDateLabel",
                        Controller = this,
                Text = _dtmbVersionDateNodeIdentifier.Label};
                _dtmbVersionDate.AssociatedLabel = _dtmbVersionDateLabel;

                // After this line the date-time box, with its label and frozen working-hours flag,
                // is available to the view under "dtmbVersionDate".
                ViewData["dtmbVersionDate"] = _dtmbVersionDate;
            }
        }
    }
}
