/*
 * Builds the text boxes and portal drop-down for the password policy search form, each created at
 * most once per controller instance and bound to a value node under Model.SearchCriteria.Value.
 * Every initializer follows the same path: create the element with a live ValueNode lambda and an
 * initial Value, wrap that node in an MVCViewElementNodeIdentifier that is written back onto the
 * node's NodeId, attach a label that shares the identifier's text wrapper, then publish the
 * element in ViewData under its Id.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Communication;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Base;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.CommonBusiness.Services;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementModel>
    {
        /// <summary>
        /// Creates the simple search box for the all-words criterion and also lets the Enter key in
        /// it trigger the form's go button.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // The null check makes repeated calls cost nothing, but it also means the ViewData
            // entry and the trigger below are added only on the first call for this controller
            // instance.
            if (this._txtAllWords2Search == null)
            {
                // One empty wrapper instance serves as both HelpText and Title, so the box starts
                // with neither text.
                var emptyLocalizationRequest = new StringValueWrapper("");
                var self = this;
                // ValueNode is a lambda that reads the model again each time it is called, while
                // Value keeps the node that was current at construction; if SearchCriteria is
                // replaced later, only ValueNode follows the new node.
                this._txtAllWords2Search = new MVCViewTextBox("Community.Users.PasswordPolicyManagement.txtAllWords2Search")
                {
                    Controller = this, 
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = emptyLocalizationRequest,
                    Title = emptyLocalizationRequest,
                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };

                // kreiranje nodeIdentifiera
                var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                nodeIdentifier.Name = "txtAllWords2Search";
                // Writing the identifier back onto the value node links the model field to this
                // element, so code that starts from the node can find the element's name and
                // label.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdentifier;

                // kreiranje esencijalnog objekta
                nodeIdentifier.Label = new StringValueWrapper("...all these words");
                // The label's Text is the same wrapper object as nodeIdentifier.Label, so the
                // element and the node identifier share one label value.
                var label = new MVCViewLabel("Community.Users.PasswordPolicyManagement.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label
                };
                this._txtAllWords2Search.AssociatedLabel = label;
                // The ViewData key equals the element's Id, which lets the view look the element
                // up by that string.
                ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // The trigger is given the id that GetId returns for btnGoButton, so pressing
                // Enter in this box runs the go button's action.
                this._txtAllWords2Search.OnKeyPress.Add(
                new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));

            }
        }
        /// <summary>
        /// Builds the advanced-search copy of the all-words box; it binds to the same
        /// AllWords2Search node as the simple box, so both edit one criterion.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if (this._txtAllWords2SearchAdvanced == null)
            {
                var emptyLocalizationRequest = new StringValueWrapper("");
                var self = this;
                this._txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Users.PasswordPolicyManagement.txtAllWords2SearchAdvanced")
                {
                    Controller = this, 
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = emptyLocalizationRequest,
                    Title = emptyLocalizationRequest,
                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };

                // kreiranje nodeIdentifiera
                var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                nodeIdentifier.Name = "txtAllWords2SearchAdvanced";
                // Both all-words initializers assign NodeId on the same value node, so the
                // identifier from whichever method runs later is the one that stays on the node.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdentifier;

                // kreiranje esencijalnog objekta
                nodeIdentifier.Label = new StringValueWrapper("...all these words");
                var label = new MVCViewLabel("Community.Users.PasswordPolicyManagement.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label
                };
                this._txtAllWords2SearchAdvanced.AssociatedLabel = label;
                // Unlike the simple box, no Enter-key trigger is added here.
                ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            }
        }
        /// <summary>
        /// Creates the policy-name search box, bound to the PolicyName criterion; it follows the
        /// same build, link and publish steps as the all-words box.
        /// </summary>
        public virtual void InitializePolicyNameElement()
        {
            if (this._txtPolicyName == null)
            {
                var emptyLocalizationRequest = new StringValueWrapper("");
                var self = this;
                this._txtPolicyName = new MVCViewTextBox("Community.Users.PasswordPolicyManagement.txtPolicyName")
                {
                    Controller = this, 
                    Id = "txtPolicyName",
                    Name = "txtPolicyName",
                    ValueNode = () => this.Model.SearchCriteria.Value.PolicyName,
                    HelpText = emptyLocalizationRequest,
                    Title = emptyLocalizationRequest,
                    Value = this.Model.SearchCriteria.Value.PolicyName,
                    MaxLength = 100
                };

                // kreiranje nodeIdentifiera
                var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.PolicyName);
                nodeIdentifier.Name = "txtPolicyName";
                this.Model.SearchCriteria.Value.PolicyName.NodeId = nodeIdentifier;

                // kreiranje esencijalnog objekta
                nodeIdentifier.Label = new StringValueWrapper("Policy Name");
                var label = new MVCViewLabel("Community.Users.PasswordPolicyManagementBulkAction.txtPolicyName")
                {
                    Id = "PolicyNameLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label
                };
                this._txtPolicyName.AssociatedLabel = label;
                ViewData["txtPolicyName"] = this._txtPolicyName;
            }
        }
        public virtual void InitializePortalElement()
        {
            // Lazily builds the portal drop-down once; later calls neither rebuild the option list
            // nor republish it.
            if (this._selPortal == null)
            {
                var emptyLocalizationRequest = new StringValueWrapper("");
                var self = this;
                // ItemCreator turns each entry of Model.Portals into an option whose text and
                // value are both the portal's name. An option is selected only if the Portal
                // criterion has a value equal to that name. For example, with Portal set to "Main"
                // and portals named "Main" and "Test", only "Main" is selected; with no Portal
                // value, no option is selected.
                this._selPortal = new MVCViewSelect("Community.Users.PasswordPolicyManagement.selPortal")
                {
                    Controller = this, 
                    Id = "selPortal",
                    Name = "selPortal",
                    ValueNode = () => this.Model.SearchCriteria.Value.Portal,
                    HelpText = emptyLocalizationRequest,
                    Title = emptyLocalizationRequest,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Up,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<PortalModelValueNode, PortalModel>(this.Model.Portals,new MVCViewOptionValueNodeCreator<PortalModelValueNode, PortalModel>((item)=>new MVCViewOption{Text = item.Value.Name, Value=item.Value.Name, Selected = ((this.Model.SearchCriteria.Value.Portal.HasValue)&&(this.Model.SearchCriteria.Value.Portal.Value.Equals(item.Value.Name.Value)))})), // kreiranje selecta       
                };

                // kreiranje nodeIdentifiera
                var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Portal);
                nodeIdentifier.Name = "selPortal";
                // As with the text boxes, the identifier is stored on the Portal node so the
                // criterion can be traced back to this select.
                this.Model.SearchCriteria.Value.Portal.NodeId = nodeIdentifier;

                // kreiranje esencijalnog objekta
                nodeIdentifier.Label = new StringValueWrapper("Portal");
                var label = new MVCViewLabel("Community.Users.PasswordPolicyManagementBulkAction.selPortal")
                {
                    Id = "PortalLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label
                };
                this._selPortal.AssociatedLabel = label;
                // The select is published under its Id "selPortal", the same key style the text
                // boxes use.
                ViewData["selPortal"] = this._selPortal;
            }
        }
    }
}
