/*
 * Builds the search-criteria form controls of the event subscription management screen: three text
 * boxes (Name, EventName, Description) and one select (JobType), each bound to a field of
 * Model.SearchCriteria.Value. Every initializer follows the same order: create the control once,
 * attach a node identifier with a display label to the bound model field, create a label that
 * reads that identifier's Label, link the label to the control, and publish the control in
 * ViewData under its name. Model and its SearchCriteria must be populated before any initializer
 * runs, because the control's initial Value is read at creation time. The ValueNode lambda, by
 * contrast, re-reads the field each time it is invoked.
 */
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Views;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using System;
using Newtonsoft.Json.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Views;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Views;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Common;
using System;
using Newtonsoft.Json.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Views;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementModel>
    {

		
		/// <summary>
		/// Lazily creates the Name text box; later calls on the same controller instance do
		/// nothing, so ViewData["txtName"] keeps the first instance.
		/// </summary>
		public virtual void InitializeNameElement()
		{
			// The null check makes the method idempotent, but it also means a Model replaced after
			// the first call is not picked up by the Value captured here.
			if (_txtName == null)
			{
				StringValueWrapper textBoxTitle = new StringValueWrapper("");
				// Value takes a snapshot of the field now, while ValueNode defers the lookup
				// through a lambda. HelpText and Title share one wrapper instance. MaxLength caps
				// the box at 100 characters.
				_txtName = new MVCViewTextBox("Community.Events.EventSubscriptionCommunityManagement.txtName")
				{ Controller = this, Id = "txtName", Name = "txtName", ValueNode = () => { return Model.SearchCriteria.Value.Name; }, HelpText = textBoxTitle, Title = textBoxTitle, Value = Model.SearchCriteria.Value.Name, MaxLength = 100 };
				(Model.SearchCriteria.Value.Name).NodeId = new MVCViewElementNodeIdentifier((Model.SearchCriteria.Value.Name))
				{ Name = "txtName", Label = (new StringValueWrapper("Subscription Name")) };
				// The label's Text comes from NodeId.Label, which is assigned on the preceding
				// statement, so that statement must run first or the label would read an unset
				// identifier.
				MVCViewLabel txtName = new MVCViewLabel("Community.Events.EventSubscriptionCommunityManagementBulkAction.txtName") { Id = "NameLabel", Text = (Model.SearchCriteria.Value.Name).NodeId.Label, Controller = this };
				_txtName.AssociatedLabel = txtName;
				// The ViewData key matches the control's Id and Name, so a view looking up
				// "txtName" receives this text box.
				ViewData["txtName"] = _txtName;
			}
		}


		
		/// <summary>
		/// Same pattern as the Name initializer, bound to SearchCriteria.Value.EventName with the
		/// display label "Event Name" and a 100-character limit.
		/// </summary>
		public virtual void InitializeEventNameElement()
		{
			if (_txtEventName == null)
			{
				StringValueWrapper textBoxTitle = new StringValueWrapper("");
				_txtEventName = new MVCViewTextBox("Community.Events.EventSubscriptionCommunityManagement.txtEventName")
				{ Controller = this, Id = "txtEventName", Name = "txtEventName", ValueNode = () => { return Model.SearchCriteria.Value.EventName; }, HelpText = textBoxTitle, Title = textBoxTitle, Value = Model.SearchCriteria.Value.EventName, MaxLength = 100 };
				(Model.SearchCriteria.Value.EventName).NodeId = new MVCViewElementNodeIdentifier((Model.SearchCriteria.Value.EventName))
				{ Name = "txtEventName", Label = (new StringValueWrapper("Event Name")) };
				// Reads the label set on EventName's node identifier just above, so the visible
				// label and the identifier's label come from one wrapper.
				MVCViewLabel txtEventName = new MVCViewLabel("Community.Events.EventSubscriptionCommunityManagementBulkAction.txtEventName") { Id = "EventNameLabel", Text = (Model.SearchCriteria.Value.EventName).NodeId.Label, Controller = this };
				_txtEventName.AssociatedLabel = txtEventName;
				ViewData["txtEventName"] = _txtEventName;
			}
		}


		
		/// <summary>
		/// Same pattern again for Description, still limited to 100 characters and published as
		/// "txtDescription".
		/// </summary>
		public virtual void InitializeDescriptionElement()
		{
			if (_txtDescription == null)
			{
				StringValueWrapper textBoxTitle = new StringValueWrapper("");
				_txtDescription = new MVCViewTextBox("Community.Events.EventSubscriptionCommunityManagement.txtDescription")
				{ Controller = this, Id = "txtDescription", Name = "txtDescription", ValueNode = () => { return Model.SearchCriteria.Value.Description; }, HelpText = textBoxTitle, Title = textBoxTitle, Value = Model.SearchCriteria.Value.Description, MaxLength = 100 };
				(Model.SearchCriteria.Value.Description).NodeId = new MVCViewElementNodeIdentifier((Model.SearchCriteria.Value.Description))
				{ Name = "txtDescription", Label = (new StringValueWrapper("Description")) };
				MVCViewLabel txtDescription = new MVCViewLabel("Community.Events.EventSubscriptionCommunityManagementBulkAction.txtDescription") { Id = "DescriptionLabel", Text = (Model.SearchCriteria.Value.Description).NodeId.Label, Controller = this };
				_txtDescription.AssociatedLabel = txtDescription;
				ViewData["txtDescription"] = _txtDescription;
			}
		}


		
		/// <summary>
		/// Builds the JobType select, whose options come from Model.EventSubscriptionJobTypes
		/// rather than being typed in, so that collection must be filled before this runs.
		/// </summary>
		public virtual void InitializeJobTypeElement()
		{
			if (_selJobType == null)
			{
				StringValueWrapper textBoxTitle = new StringValueWrapper("");
				// Each option's screen code is the JobType prefix plus the item's enum name, its
				// Text is the enum name, and its submitted Value is the enum's integer. For
				// example, an item whose integer is 2 posts "2". An option is Selected only when
				// the nullable JobType has a value equal to that item, so a null JobType leaves
				// every option unselected.
				_selJobType = new MVCViewSelect("Community.Events.EventSubscriptionCommunityManagement.selJobType")
				{ Controller = this, Id = "selJobType", Name = "selJobType", ValueNode = () => { return Model.SearchCriteria.Value.JobType; }, HelpText = textBoxTitle, Title = textBoxTitle, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Down, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<EventSubscriptionJobTypeValueNode, EventSubscriptionJobTypeDataContract?>(Model.EventSubscriptionJobTypes, delegate(EventSubscriptionJobTypeValueNode itemJobType) { return new MVCViewOption("CommonBusiness.Events.EventSubscriptionJobType." + (itemJobType.Value)
						.ToString()) { Text = new StringValueWrapper((itemJobType).Value.ToString()), Value = new StringValueWrapper(((int)(itemJobType).Value).ToString()), Selected = ((Model.SearchCriteria.Value.JobType).HasValue && (Model.SearchCriteria.Value.JobType).Value.Equals((itemJobType).Value)) }; }) };
				// Registers the option prefix used in the option screen codes built above;
				// AddIfNew keeps repeated registrations from stacking.
				IncludedScreenCodes.AddIfNew("CommonBusiness.Events.EventSubscriptionJobType");
				(Model.SearchCriteria.Value.JobType).NodeId = new MVCViewElementNodeIdentifier((Model.SearchCriteria.Value.JobType))
				{ Name = "selJobType", Label = (new StringValueWrapper("Subscription Type")) };
				// As with the text boxes, this label's text is the "Subscription Type" label
				// stored on JobType's node identifier on the previous statement.
				MVCViewLabel selJobType = new MVCViewLabel("Community.Events.EventSubscriptionCommunityManagementBulkAction.selJobType") { Id = "JobTypeLabel", Text = (Model.SearchCriteria.Value.JobType).NodeId.Label, Controller = this };
				_selJobType.AssociatedLabel = selJobType;
				// Published under "selJobType", the same string used for the select's Id and Name
				// and for its node identifier Name.
				ViewData["selJobType"] = _selJobType;
			}
		}
	}
}
