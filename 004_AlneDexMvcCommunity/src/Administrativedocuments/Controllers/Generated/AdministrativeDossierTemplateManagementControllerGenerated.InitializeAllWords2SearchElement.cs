/*
 * Builds, on demand, the text boxes of the dossier template management search form, one method for
 * each search criterion. Each method creates its box only while the matching field is still null.
 * It binds the box to a value in Model.SearchCriteria.Value, gives that value a node identifier
 * and a label, and stores the box in ViewData under its element name so a view can look it up.
 * Model.SearchCriteria.Value must be set before any of these methods runs. The basic and advanced
 * all-words boxes bind the same model value, so the order in which they are called decides which
 * one's node identifier stays on it.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.Translator.Mvc.Extensions;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.HtmlHelpers;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementModel>
    {
        /// <summary>
        /// Creates the basic all-words box. Once the field is set, later calls return at once, so
        /// ViewData keeps the first instance and is not refreshed.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            if(_txtAllWords2Search == null)
            {
                // Help text and title are both set from this one empty value.
                StringValueWrapper _emptyHelpTextAndTitle = new StringValueWrapper("");
                var _ctrl = this;
                // ValueNode is a delegate, so it reads Model again each time it is invoked and
                // follows any later replacement of SearchCriteria.Value. Value holds what the
                // property returned at this moment. MaxLength limits input to 80 characters.
                _txtAllWords2Search = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => { return Model.SearchCriteria.Value.AllWords2Search; },
                    HelpText = _emptyHelpTextAndTitle,
                    Title = _emptyHelpTextAndTitle,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80,
                };
                var valueNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                valueNode.Name = "txtAllWords2Search";
                // This links the model value back to this box by name.
                // InitializeAllWords2SearchAdvancedElement assigns the same property, so whichever
                // of the two runs last leaves its identifier there.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = valueNode;
                valueNode.Label = new StringValueWrapper("...all these words");
                // The label takes its text from the node's label, so both show "...all these
                // words".
                var _labelInlineTxtAllWords2Search = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = valueNode.Label };
                _txtAllWords2Search.AssociatedLabel = _labelInlineTxtAllWords2Search;
                // The ViewData key is the same as the element Name, which is how a view finds the
                // box.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;

                // Only the basic box gets this trigger. A press of Enter inside it is tied to the
                // element whose id GetId returns for btnGoButton, and the advanced box has no such
                // trigger.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }

        /// <summary>
        /// Builds the box the same way as the basic one, under its own ids, bound to the same
        /// AllWords2Search value and with the same 80-character limit.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if(_txtAllWords2SearchAdvanced == null)
            {
                StringValueWrapper _emptyHelpTextAndTitle = new StringValueWrapper("");
                var _ctrl = this;
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => { return Model.SearchCriteria.Value.AllWords2Search; },
                    HelpText = _emptyHelpTextAndTitle,
                    Title = _emptyHelpTextAndTitle,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80,
                };
                var valueNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                valueNode.Name = "txtAllWords2SearchAdvanced";
                // This replaces any identifier set by InitializeAllWords2SearchElement. For
                // example, calling the basic method and then this one leaves the node named
                // txtAllWords2SearchAdvanced on the shared value.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = valueNode;
                valueNode.Label = new StringValueWrapper("...all these words");
                var _labelInlineTxtAllWords2SearchAdvanced = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = valueNode.Label };
                _txtAllWords2SearchAdvanced.AssociatedLabel = _labelInlineTxtAllWords2SearchAdvanced;
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }

        /// <summary>
        /// Builds the dossier name box bound to SearchCriteria.Value.Name, with a 100-character
        /// limit and the label "Dossier Name".
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if(_txtName == null)
            {
                StringValueWrapper _emptyHelpTextAndTitle = new StringValueWrapper("");
                var _ctrl = this;
                _txtName = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = () => { return Model.SearchCriteria.Value.Name; },
                    HelpText = _emptyHelpTextAndTitle,
                    Title = _emptyHelpTextAndTitle,
                    Value = Model.SearchCriteria.Value.Name,
                    MaxLength = 100,
                };
                var valueNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
                valueNode.Name = "txtName";
                // Name has its own node identifier, and among these methods no other one writes
                // this property, so call order does not matter here.
                Model.SearchCriteria.Value.Name.NodeId = valueNode;
                valueNode.Label = new StringValueWrapper("Dossier Name");
                var _labelInlineTxtName = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.txtName") { Id = "NameLabel", Controller = this, Text = valueNode.Label };
                _txtName.AssociatedLabel = _labelInlineTxtName;
                ViewData["txtName"] = _txtName;
            }
        }

        /// <summary>
        /// Builds the description box bound to SearchCriteria.Value.Description, with a
        /// 100-character limit and the label "Dossier Description".
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            if(_txtDescription == null)
            {
                StringValueWrapper _emptyHelpTextAndTitle = new StringValueWrapper("");
                var _ctrl = this;
                _txtDescription = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.txtDescription")
                {
                    Controller = this,
                    Id = "txtDescription",
                    Name = "txtDescription",
                    ValueNode = () => { return Model.SearchCriteria.Value.Description; },
                    HelpText = _emptyHelpTextAndTitle,
                    Title = _emptyHelpTextAndTitle,
                    Value = Model.SearchCriteria.Value.Description,
                    MaxLength = 100,
                };
                var valueNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
                valueNode.Name = "txtDescription";
                // Only this method, among the ones here, sets the identifier on Description.
                Model.SearchCriteria.Value.Description.NodeId = valueNode;
                valueNode.Label = new StringValueWrapper("Dossier Description");
                var _labelInlineTxtDescription = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.txtDescription") { Id = "DescriptionLabel", Controller = this, Text = valueNode.Label };
                _txtDescription.AssociatedLabel = _labelInlineTxtDescription;
                ViewData["txtDescription"] = _txtDescription;
            }
        }

        /// <summary>
        /// Builds the country box bound to SearchCriteria.Value.Country, with a 100-character limit
        /// and the label "Country".
        /// </summary>
        public virtual void InitializeCountryElement()
        {
            if(_txtCountry == null)
            {
                StringValueWrapper _emptyHelpTextAndTitle = new StringValueWrapper("");
                var _ctrl = this;
                _txtCountry = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.txtCountry")
                {
                    Controller = this,
                    Id = "txtCountry",
                    Name = "txtCountry",
                    ValueNode = () => { return Model.SearchCriteria.Value.Country; },
                    HelpText = _emptyHelpTextAndTitle,
                    Title = _emptyHelpTextAndTitle,
                    Value = Model.SearchCriteria.Value.Country,
                    MaxLength = 100,
                };
                var valueNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Country);
                valueNode.Name = "txtCountry";
                // Only this method, among the ones here, sets the identifier on Country.
                Model.SearchCriteria.Value.Country.NodeId = valueNode;
                valueNode.Label = new StringValueWrapper("Country");
                var _labelInlineTxtCountry = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.txtCountry") { Id = "CountryLabel", Controller = this, Text = valueNode.Label };
                _txtCountry.AssociatedLabel = _labelInlineTxtCountry;
                // The box is stored under "txtCountry". Since the null guard skips this block on
                // later calls, the entry is written only once for each controller instance.
                ViewData["txtCountry"] = _txtCountry;
            }
        }
    }
}
