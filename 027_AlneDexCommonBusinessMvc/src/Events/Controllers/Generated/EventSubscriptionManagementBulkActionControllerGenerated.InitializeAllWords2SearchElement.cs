/*
 * Builds the search-criteria text boxes for the event subscription bulk-action page: two
 * word-search boxes and the name, event-name and description filters. Each method follows the same
 * path: it creates a text box bound to a node of Model.SearchCriteria.Value, gives that node a
 * named identifier carrying the display label, attaches a label element, and publishes the box in
 * ViewData under its id. The boxes are cached in controller fields, so each method builds its
 * element once per controller instance and later calls leave the existing element as it is. Model
 * and SearchCriteria.Value must be set before any of these methods runs, since every method
 * dereferences them.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System.ComponentModel;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.CommonBusiness.Mvc.Events.Controllers;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated {
	/// <summary>
	/// Controller base for EventSubscriptionManagementBulkActionController.
	/// </summary>
	public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementBulkActionModel> {
		
		/// <summary>
		/// Initializes element for <see cref="EventSubscriptionManagementBulkActionModel.SearchCriteria"/>.Value.AllWords2Search.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement() {
			// Initialize StringValues for element 'txtAllWords2Search':
			StringValueWrapper strAllWords2Search_Label = new StringValueWrapper(@"");
			
			// Initialize the element for: '_txtAllWords2Search'.
			if (this._txtAllWords2Search == null) {
				// Create the element: 'CommonBusiness.Events.EventSubscriptionManagementBulkAction.txtAllWords2Search'.
				MVCViewTextBox strAllWords2Search = new MVCViewTextBox("CommonBusiness.Events.EventSubscriptionManagementBulkAction.txtAllWords2Search");
				// The box gets a reference back to this controller, the same controller later
				// given to its label element.
				strAllWords2Search.Controller = this;
				strAllWords2Search.Id = "txtAllWords2Search";
				strAllWords2Search.Name = "txtAllWords2Search";
				// ValueNode is a delegate, so it reads the model node whenever it is invoked,
				// while the Value line below stores the node as it is at initialization time.
				strAllWords2Search.ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search;
				strAllWords2Search.HelpText = strAllWords2Search_Label;
				strAllWords2Search.Title = strAllWords2Search_Label;
				strAllWords2Search.Value = this.Model.SearchCriteria.Value.AllWords2Search;
				// The word-search box accepts at most 80 characters, while the name, event-name
				// and description boxes accept 100.
				strAllWords2Search.MaxLength = 80;
				// The field is filled before the identifier and label are built, so from here on
				// the null check at the top of the method sees an existing element.
				this._txtAllWords2Search = strAllWords2Search;
				
				// Assign NodeId to element TextNode.
				MVCViewElementNodeIdentifier allWords2SearchNodeId = null;
				// The identifier wraps the same model node that the box reads its value from.
				allWords2SearchNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				allWords2SearchNodeId.Name = "txtAllWords2Search";
				// Storing the identifier on the model node ties the node to the name
				// "txtAllWords2Search"; the label set next goes onto this same identifier object.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2SearchNodeId;
				// This label must be set before the label element is created, because that element
				// takes its Text from this property.
				allWords2SearchNodeId.Label = new StringValueWrapper(@"...all these words");
				// Create label for element 'txtAllWords2Search'
				MVCViewLabel lblAllWords2Search = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionManagementBulkAction.txtAllWords2Search") {Id = "AllWords2SearchLabel", Controller = this, Text = allWords2SearchNodeId.Label};
				// Pairing the box with its label lets the label be rendered with the box.
				this._txtAllWords2Search.AssociatedLabel = lblAllWords2Search;
				// The ViewData key equals the element id, which is how a view looks up this box.
				this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
				// Pressing Enter in this box fires the element whose id GetId gives for
				// "btnGoButton"; the advanced box and the three filter boxes get no such trigger.
				this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
			}
		}
		
		/// <summary>
		/// Initializes element for <see cref="EventSubscriptionManagementBulkActionModel.SearchCriteria"/>.Value.AllWords2SearchAdvanced.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement() {
			// Initialize StringValues for element 'txtAllWords2SearchAdvanced':
			StringValueWrapper strAllWords2SearchAdvanced_Label = new StringValueWrapper(@"");
			
			// Initialize the element for: '_txtAllWords2SearchAdvanced'.
			if (this._txtAllWords2SearchAdvanced == null) {
				// Create the element: 'CommonBusiness.Events.EventSubscriptionManagementBulkAction.txtAllWords2SearchAdvanced'.
				MVCViewTextBox strAllWords2SearchAdvanced = new MVCViewTextBox("CommonBusiness.Events.EventSubscriptionManagementBulkAction.txtAllWords2SearchAdvanced");
				strAllWords2SearchAdvanced.Controller = this;
				strAllWords2SearchAdvanced.Id = "txtAllWords2SearchAdvanced";
				strAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
				// This box binds to the same AllWords2Search node as the basic word-search box, so
				// both boxes show and edit one value.
				strAllWords2SearchAdvanced.ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search;
				strAllWords2SearchAdvanced.HelpText = strAllWords2SearchAdvanced_Label;
				strAllWords2SearchAdvanced.Title = strAllWords2SearchAdvanced_Label;
				// Value holds the shared AllWords2Search node as it is at the moment this box is
				// created.
				strAllWords2SearchAdvanced.Value = this.Model.SearchCriteria.Value.AllWords2Search;
				strAllWords2SearchAdvanced.MaxLength = 80;
				this._txtAllWords2SearchAdvanced = strAllWords2SearchAdvanced;
				
				// Assign NodeId to element TextNode.
				MVCViewElementNodeIdentifier allWords2SearchAdvancedNodeId = null;
				allWords2SearchAdvancedNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				allWords2SearchAdvancedNodeId.Name = "txtAllWords2SearchAdvanced";
				// Because the node is shared, whichever of the two word-search methods runs last
				// leaves its identifier, and with it its name, on the node.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2SearchAdvancedNodeId;
				// Both word-search boxes carry the same label text.
				allWords2SearchAdvancedNodeId.Label = new StringValueWrapper(@"...all these words");
				// Create label for element 'txtAllWords2SearchAdvanced'
				MVCViewLabel lblAllWords2SearchAdvanced = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionManagementBulkAction.txtAllWords2SearchAdvanced") {Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = allWords2SearchAdvancedNodeId.Label};
				// The label element uses its own id, AllWords2SearchAdvancedLabel, so it does not
				// collide with the basic box's label.
				this._txtAllWords2SearchAdvanced.AssociatedLabel = lblAllWords2SearchAdvanced;
				// Unlike the basic box, no Enter-key trigger is attached to this one.
				this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
			}
		}
		
		/// <summary>
		/// Initializes element for <see cref="EventSubscriptionManagementBulkActionModel.SearchCriteria"/>.Value.Name.
		/// </summary>
		public virtual void InitializeNameElement() {
			// Initialize StringValues for element 'txtName':
			StringValueWrapper strName_Label = new StringValueWrapper(@"");
			
			// Initialize the element for: '_txtName'.
			if (this._txtName == null) {
				// Create the element: 'CommonBusiness.Events.EventSubscriptionManagementBulkAction.txtName'.
				MVCViewTextBox strName = new MVCViewTextBox("CommonBusiness.Events.EventSubscriptionManagementBulkAction.txtName");
				strName.Controller = this;
				strName.Id = "txtName";
				strName.Name = "txtName";
				// The delegate resolves SearchCriteria.Value.Name each time it runs, so it follows
				// a replaced criteria object.
				strName.ValueNode = () => this.Model.SearchCriteria.Value.Name;
				strName.HelpText = strName_Label;
				strName.Title = strName_Label;
				strName.Value = this.Model.SearchCriteria.Value.Name;
				// Name input is limited to 100 characters.
				strName.MaxLength = 100;
				this._txtName = strName;
				
				// Assign NodeId to element TextNode.
				MVCViewElementNodeIdentifier nameNodeId = null;
				nameNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name);
				nameNodeId.Name = "txtName";
				// The identifier is stored on the Name node so the node is linked to the "txtName"
				// element.
				this.Model.SearchCriteria.Value.Name.NodeId = nameNodeId;
				// "Subscription Name" becomes the text of the label element built next.
				nameNodeId.Label = new StringValueWrapper(@"Subscription Name");
				// Create label for element 'txtName'
				MVCViewLabel lblName = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionManagement.txtName") {Id = "NameLabel", Controller = this, Text = nameNodeId.Label};
				this._txtName.AssociatedLabel = lblName;
				// The box is published under "txtName", matching its Id and Name.
				this.ViewData["txtName"] = this._txtName;
			}
		}
		
		/// <summary>
		/// Initializes element for <see cref="EventSubscriptionManagementBulkActionModel.SearchCriteria"/>.Value.EventName.
		/// </summary>
		public virtual void InitializeEventNameElement() {
			// Initialize StringValues for element 'txtEventName':
			StringValueWrapper strEventName_Label = new StringValueWrapper(@"");
			
			// Initialize the element for: '_txtEventName'.
			if (this._txtEventName == null) {
				// Create the element: 'CommonBusiness.Events.EventSubscriptionManagementBulkAction.txtEventName'.
				MVCViewTextBox strEventName = new MVCViewTextBox("CommonBusiness.Events.EventSubscriptionManagementBulkAction.txtEventName");
				strEventName.Controller = this;
				strEventName.Id = "txtEventName";
				strEventName.Name = "txtEventName";
				// The delegate resolves SearchCriteria.Value.EventName each time it runs.
				strEventName.ValueNode = () => this.Model.SearchCriteria.Value.EventName;
				strEventName.HelpText = strEventName_Label;
				strEventName.Title = strEventName_Label;
				strEventName.Value = this.Model.SearchCriteria.Value.EventName;
				// Event name input is limited to 100 characters.
				strEventName.MaxLength = 100;
				this._txtEventName = strEventName;
				
				// Assign NodeId to element TextNode.
				MVCViewElementNodeIdentifier eventNameNodeId = null;
				eventNameNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.EventName);
				eventNameNodeId.Name = "txtEventName";
				// The identifier is stored on the EventName node so the node is linked to the
				// "txtEventName" element.
				this.Model.SearchCriteria.Value.EventName.NodeId = eventNameNodeId;
				// "Event Name" becomes the text of the label element built next.
				eventNameNodeId.Label = new StringValueWrapper(@"Event Name");
				// Create label for element 'txtEventName'
				MVCViewLabel lblEventName = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionManagement.txtEventName") {Id = "EventNameLabel", Controller = this, Text = eventNameNodeId.Label};
				this._txtEventName.AssociatedLabel = lblEventName;
				// The box is published under "txtEventName", matching its Id and Name.
				this.ViewData["txtEventName"] = this._txtEventName;
			}
		}
		
		/// <summary>
		/// Initializes element for <see cref="EventSubscriptionManagementBulkActionModel.SearchCriteria"/>.Value.Description.
		/// </summary>
		public virtual void InitializeDescriptionElement() {
			// Initialize StringValues for element 'txtDescription':
			StringValueWrapper strDescription_Label = new StringValueWrapper(@"");
			
			// Initialize the element for: '_txtDescription'.
			if (this._txtDescription == null) {
				// Create the element: 'CommonBusiness.Events.EventSubscriptionManagementBulkAction.txtDescription'.
				MVCViewTextBox strDescription = new MVCViewTextBox("CommonBusiness.Events.EventSubscriptionManagementBulkAction.txtDescription");
				strDescription.Controller = this;
				strDescription.Id = "txtDescription";
				strDescription.Name = "txtDescription";
				// The delegate resolves SearchCriteria.Value.Description each time it runs.
				strDescription.ValueNode = () => this.Model.SearchCriteria.Value.Description;
				strDescription.HelpText = strDescription_Label;
				strDescription.Title = strDescription_Label;
				strDescription.Value = this.Model.SearchCriteria.Value.Description;
				// Description input is limited to 100 characters.
				strDescription.MaxLength = 100;
				this._txtDescription = strDescription;
				
				// Assign NodeId to element TextNode.
				MVCViewElementNodeIdentifier descriptionNodeId = null;
				descriptionNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Description);
				descriptionNodeId.Name = "txtDescription";
				// The identifier is stored on the Description node so the node is linked to the
				// "txtDescription" element.
				this.Model.SearchCriteria.Value.Description.NodeId = descriptionNodeId;
				// "Description" becomes the text of the label element built next.
				descriptionNodeId.Label = new StringValueWrapper(@"Description");
				// Create label for element 'txtDescription'
				MVCViewLabel lblDescription = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionManagement.txtDescription") {Id = "DescriptionLabel", Controller = this, Text = descriptionNodeId.Label};
				this._txtDescription.AssociatedLabel = lblDescription;
				// The box is published under "txtDescription", matching its Id and Name.
				this.ViewData["txtDescription"] = this._txtDescription;
			}
		}
	}
}
