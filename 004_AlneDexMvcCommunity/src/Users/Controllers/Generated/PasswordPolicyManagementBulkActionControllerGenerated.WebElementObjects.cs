/*
 * Lazily builds the search-form elements of the password policy bulk action page: two text boxes
 * for the all-words search, a text box for the policy name and a portal select. Each Initialize
 * method runs its body only while its backing field is null, so repeat calls return early and keep
 * the first element. Each method binds its element to a node of base.Model.SearchCriteria.Value,
 * gives that node an identifier and label, and stores the element in ViewData under its name. The
 * model and its search criteria must be populated before any of these methods runs, because each
 * one reads them at once.
 */
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Administration.Models;
using System;
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Generated Controller Custom logic class that defines Input  bindings. 
	/// </summary>
    public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementBulkActionModel>
    {
   #region Web element Objects
        /// <summary>
        /// Initializes txtAllWords2Search element members.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // The null check makes the method idempotent; the field stays set for the controller's
            // lifetime, so a later model change will not rebuild the element.
            if(this._txtAllWords2Search == null)
            {
                // A single wrapper instance serves as both HelpText and Title, so both start with
                // the same empty text.
                var helpTextAttributeWrapper = new StringValueWrapper("");
                var thisController = this;
                // ValueNode is a lambda that re-reads the model node whenever it is evaluated,
                // while Value takes the node at construction time; MaxLength limits input to 80
                // characters.
                thisController._txtAllWords2Search = new MVCViewTextBox("Community.Users.PasswordPolicyManagementBulkAction.txtAllWords2Search"){ Controller = this, Id = "txtAllWords2Search", Name = "txtAllWords2Search", ValueNode = () => base.Model.SearchCriteria.Value.AllWords2Search, HelpText = helpTextAttributeWrapper, Title = helpTextAttributeWrapper, Value = base.Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80};
                // The identifier links the model node back to this element by name, so code
                // holding only the model node can find its view element.
                var thisNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.AllWords2Search);
                thisNodeIdentifier.Name = "txtAllWords2Search";
				// Assigning NodeId on the shared model node ties that node to this element's
				// identifier.
				base.Model.SearchCriteria.Value.AllWords2Search.NodeId = thisNodeIdentifier;
                thisNodeIdentifier.Label = new StringValueWrapper("...all these words");
		        // The label's Id follows the pattern property name plus "Label", and its Text is
		        // the same wrapper object as the identifier's Label.
		        var thisLabel = new MVCViewLabel("Community.Users.PasswordPolicyManagementBulkAction.txtAllWords2Search"){ Id = "AllWords2SearchLabel", Controller = this, Text = thisNodeIdentifier.Label };
                _txtAllWords2Search.AssociatedLabel = thisLabel;
                // The ViewData key matches the element's Name, which is how a view retrieves the
                // element.
                base.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // Pressing Enter in this box fires the button whose id GetId returns for
                // "btnGoButton"; the advanced box gets no such trigger.
                this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(base.GetId("btnGoButton")));
			}
        }
        /// <summary>
        /// Initializes txtAllWords2SearchAdvanced element members.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if(this._txtAllWords2SearchAdvanced == null)
            {
                var helpTextAttributeWrapper = new StringValueWrapper("");
                var thisController = this;
                // This box binds to the same AllWords2Search node as txtAllWords2Search, so both
                // boxes show and edit one value.
                thisController._txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Users.PasswordPolicyManagementBulkAction.txtAllWords2SearchAdvanced"){ Controller = this, Id = "txtAllWords2SearchAdvanced", Name = "txtAllWords2SearchAdvanced", ValueNode = () => base.Model.SearchCriteria.Value.AllWords2Search, HelpText = helpTextAttributeWrapper, Title = helpTextAttributeWrapper, Value = base.Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80};
                var thisNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.AllWords2Search);
                thisNodeIdentifier.Name = "txtAllWords2SearchAdvanced";
				// Both all-words methods overwrite this NodeId, so the node ends up keeping the
				// identifier from whichever method ran last.
				base.Model.SearchCriteria.Value.AllWords2Search.NodeId = thisNodeIdentifier;
                thisNodeIdentifier.Label = new StringValueWrapper("...all these words");
		        var thisLabel = new MVCViewLabel("Community.Users.PasswordPolicyManagementBulkAction.txtAllWords2SearchAdvanced"){ Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = thisNodeIdentifier.Label };
                _txtAllWords2SearchAdvanced.AssociatedLabel = thisLabel;
                // Only the ViewData key differs from the basic box, which lets a view place the
                // two boxes independently.
                base.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
			}
        }
        /// <summary>
        /// Initializes txtPolicyName element members.
        /// </summary>
        public virtual void InitializePolicyNameElement()
        {
            if(this._txtPolicyName == null)
            {
                var helpTextAttributeWrapper = new StringValueWrapper("");
                var thisController = this;
                // The policy name box allows up to 100 characters, against 80 for the word search
                // boxes.
                thisController._txtPolicyName = new MVCViewTextBox("Community.Users.PasswordPolicyManagementBulkAction.txtPolicyName"){ Controller = this, Id = "txtPolicyName", Name = "txtPolicyName", ValueNode = () => base.Model.SearchCriteria.Value.PolicyName, HelpText = helpTextAttributeWrapper, Title = helpTextAttributeWrapper, Value = base.Model.SearchCriteria.Value.PolicyName, MaxLength = 100};
                var thisNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.PolicyName);
                thisNodeIdentifier.Name = "txtPolicyName";
				base.Model.SearchCriteria.Value.PolicyName.NodeId = thisNodeIdentifier;
                thisNodeIdentifier.Label = new StringValueWrapper("Policy Name");
		        var thisLabel = new MVCViewLabel("Community.Users.PasswordPolicyManagementBulkAction.txtPolicyName"){ Id = "PolicyNameLabel", Controller = this, Text = thisNodeIdentifier.Label };
                _txtPolicyName.AssociatedLabel = thisLabel;
                base.ViewData["txtPolicyName"] = this._txtPolicyName;
			}
        }
        /// <summary>
        /// Initializes selPortal element members.
        /// </summary>
        public virtual void InitializePortalElement()
        {
            if(this._selPortal == null)
            {
                var helpTextAttributeWrapper = new StringValueWrapper("");
                var thisController = this;
                // One option is created per entry in base.Model.Portals, using the portal name as
                // both text and value. An option is preselected only when the criteria's Portal
                // has a value equal to that name: with Portal set to "Main", only the portal named
                // "Main" is selected, and with no value, none is.
                thisController._selPortal = new MVCViewSelect("Community.Users.PasswordPolicyManagementBulkAction.selPortal"){ Controller = this, Id = "selPortal", Name = "selPortal", ValueNode = () => base.Model.SearchCriteria.Value.Portal, HelpText = helpTextAttributeWrapper, Title = helpTextAttributeWrapper, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Auto, ItemCreator = new MVCViewOptionValueNodeCollectionCreator<PortalModelValueNode, PortalModel>(base.Model.Portals, new MVCViewOptionValueNodeCreator<PortalModelValueNode, PortalModel>((item) =>  new MVCViewOption(null){ Text = item.Value.Name, Value = item.Value.Name, Selected = base.Model.SearchCriteria.Value.Portal.HasValue && base.Model.SearchCriteria.Value.Portal.Value.Equals(item.Value.Name.Value)}))};
                var thisNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.Portal);
                thisNodeIdentifier.Name = "selPortal";
				base.Model.SearchCriteria.Value.Portal.NodeId = thisNodeIdentifier;
                // Unlike the search boxes, this label text names the field directly.
                thisNodeIdentifier.Label = new StringValueWrapper("Portal");
		        var thisLabel = new MVCViewLabel("Community.Users.PasswordPolicyManagementBulkAction.selPortal"){ Id = "PortalLabel", Controller = this, Text = thisNodeIdentifier.Label };
                _selPortal.AssociatedLabel = thisLabel;
                // Callers then read the select from ViewData["selPortal"], as with the other
                // elements.
                base.ViewData["selPortal"] = this._selPortal;
			}
        }

		#endregion

	}
}
