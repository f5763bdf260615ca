/*
 * Builds four search-criteria controls lazily on the controller: a job-type select, begin and end
 * date boxes, and a state select. Each method returns at once if its backing field is already set.
 * Otherwise it binds a new element to a node of Model.SearchCriteria.Value and links that node to
 * an identifier with the same Name. It then attaches a label that shares the identifier's Label
 * wrapper and publishes the element to both the field and ViewData. Model, including its
 * SearchCriteria, EventSubscriptionJobTypes and BaseStates, must be populated before any of these
 * methods runs.
 */
using System;
using System.ServiceModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts.Actions.jQuery;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.ReferenceData.Services.Contracts.Items;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Services.Contracts.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Reporting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Vis;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts.Event;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts.Actions;
using Fenlalio.CommonLibrary.MvcLib.ModelBase;
using Fenlalio.CommonLibrary.Common.PesistedFilters;
using Fenlalio.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using System.Security.Principal;
using Fenlalio.ReferenceData.Services.QueryParameters;
using Fenlalio.Services.Contracts.Translator;
using Fenlalio.Common.Link;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Sections;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.MarketplaceProducts;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts.Articles;
using Fenlalio.CommonLibrary.MvcBase.QueryParametersServices.Contracts;
using Fenlalio.CommonLibrary.MvcLib.QueryParametersServices.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Validators.DateTimeValidators;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Validators.DateTimeValidators.BuildChainElements;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Views;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	/// <summary>
	/// <para>
	/// EventSubscriptionManagement controller generated base.
	/// </para>
	/// </summary>
	abstract public partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementModel>
	{

		/// <summary>
		/// <para>
		/// Initialize JobTypeElement
		/// </para>
		/// </summary>
		public virtual void InitializeJobTypeElement()
		{
			// Once the field is set, later calls do nothing, so the element is built and added to
			// ViewData at most once per controller instance.
			if (_selJobType == null)
			{
				// One wrapper instance serves as both HelpText and Title, so changing it later
				// changes both.
				var descriptionLabel = new StringValueWrapper("");
				// For each node in Model.EventSubscriptionJobTypes, an option is created. For a
				// member M with underlying value 3, the code is the prefix plus "M", the text is
				// "M" and the value is "3". An option is marked Selected only when the criteria
				// JobType has a value equal to that item.
				var jobTypeSelectBox = new MVCViewSelect("CommonBusiness.Events.EventSubscriptionManagement.selJobType")
				{
					Controller = this,
					Id = "selJobType",
					Name = "selJobType",
					ValueNode = () => Model.SearchCriteria.Value.JobType,
					HelpText = descriptionLabel,
					Title = descriptionLabel,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<EventSubscriptionJobTypeValueNode, EventSubscriptionJobTypeDataContract?>(Model.EventSubscriptionJobTypes, itemJobType => new MVCViewOption("CommonBusiness.Events.EventSubscriptionJobType." + itemJobType.Value.ToString())
					{
						Text = new StringValueWrapper(itemJobType.Value.ToString()),
						Value = new StringValueWrapper(((int)itemJobType.Value.Value).ToString()),
						Selected =
							Model.SearchCriteria.Value.JobType.HasValue &&
							Model.SearchCriteria.Value.JobType.Value.Equals(itemJobType.Value)
					})
				};
				
				// Registers the same prefix the option codes were built from. AddIfNew keeps the
				// list free of a duplicate if other code already added it.
				IncludedScreenCodes.AddIfNew("CommonBusiness.Events.EventSubscriptionJobType");
				
				MVCViewElementNodeIdentifier jobTypeIdentifier = null;
					
				// The identifier wraps the criteria node, and the next two lines give it the
				// element's Name and store it on the node as NodeId, linking node and element both
				// ways.
				jobTypeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.JobType);
				jobTypeIdentifier.Name = "selJobType";
				Model.SearchCriteria.Value.JobType.NodeId = jobTypeIdentifier;
				// This must be assigned before the label is built below, because the label takes
				// this exact wrapper instance as its Text.
				jobTypeIdentifier.Label = new StringValueWrapper("Subscription Type");
				
				var jobTypeSelectBoxLabel = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionManagement.selJobType")
				{
					Id = "JobTypeLabel",
					Controller = this,
					Text = jobTypeIdentifier.Label
				};
				
				
				// The label is attached only after its text is in place, so the element carries
				// the finished label.
				jobTypeSelectBox.AssociatedLabel = jobTypeSelectBoxLabel;
				// The chained assignment stores one instance in the field and in ViewData, under a
				// key equal to the element's Id.
				ViewData["selJobType"] = _selJobType = jobTypeSelectBox;
			}
		}
		
		/// <summary>
		/// <para>
		/// Initialize BeginDateElement
		/// </para>
		/// </summary>
		public virtual void InitializeBeginDateElement()
		{
			// Same one-time guard as the job-type element: a non-null field skips all
			// construction.
			if (_dtmbBeginDate == null)
			{
				var descriptionLabel = new StringValueWrapper("Start Date");
				// Value copies the node reference at construction, while ValueNode is a lambda
				// that reads Model.SearchCriteria each time it is invoked.
				var beginDateDatetimebox = new MVCViewDateTimeBox("CommonBusiness.Events.EventSubscriptionManagement.dtmbBeginDate")
				{
					Controller = this,
					Id = "dtmbBeginDate",
					Name = "dtmbBeginDate",
					ValueNode = () => Model.SearchCriteria.Value.BeginDate,
					HelpText = descriptionLabel,
					Title = descriptionLabel,
					Value = Model.SearchCriteria.Value.BeginDate,
				};

				
				// The field is assigned here, ahead of the final assignment, so that
				// ValidateWorkingHours receives it. The later assignment stores the same instance
				// again.
				_dtmbBeginDate = beginDateDatetimebox;
				// The boolean returned for this box and the underscore-joined model path is
				// wrapped and stored on the box before its label is built.
				_dtmbBeginDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbBeginDate, "Model_SearchCriteria_BeginDate"));
				
				MVCViewElementNodeIdentifier beginDateDatetimeboxIdentifier = null;
					
				// Links the BeginDate node and the box through an identifier named like the box,
				// as with the other elements.
				beginDateDatetimeboxIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.BeginDate);
				beginDateDatetimeboxIdentifier.Name = "dtmbBeginDate";
				Model.SearchCriteria.Value.BeginDate.NodeId = beginDateDatetimeboxIdentifier;
				beginDateDatetimeboxIdentifier.Label = new StringValueWrapper("Start Date");
				
				var beginDateDatetimeboxLabel = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionManagement.dtmbBeginDate")
				{
					Id = "BeginDateLabel",
					Controller = this,
					Text = beginDateDatetimeboxIdentifier.Label
				};
				
				
				// Attaching the label and then assigning the field and ViewData completes the
				// element only after validation and labelling are set.
				beginDateDatetimebox.AssociatedLabel = beginDateDatetimeboxLabel;
				ViewData["dtmbBeginDate"] = _dtmbBeginDate = beginDateDatetimebox;
			}
		}

		/// <summary>
		/// <para>
		/// Initialize EndDateElement
		/// </para>
		/// </summary>
		public virtual void InitializeEndDateElement()
		{
			// One-time guard; repeated calls keep the first end-date box.
			if (_dtmbEndDate == null)
			{
				var descriptionLabel = new StringValueWrapper("End Date");
				// Mirrors the begin-date box, but is bound to the EndDate node; the two boxes hold
				// no reference to each other.
				var endDateDatetimebox = new MVCViewDateTimeBox("CommonBusiness.Events.EventSubscriptionManagement.dtmbEndDate")
				{
					Controller = this,
					Id = "dtmbEndDate",
					Name = "dtmbEndDate",
					ValueNode = () => Model.SearchCriteria.Value.EndDate,
					HelpText = descriptionLabel,
					Title = descriptionLabel,
					Value = Model.SearchCriteria.Value.EndDate,
				};

				
				// Assigned early for the same reason as the begin-date box: ValidateWorkingHours
				// receives the element itself.
				_dtmbEndDate = endDateDatetimebox;
				// The path string passed here follows the same underscore form as the begin
				// date's, using EndDate.
				_dtmbEndDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbEndDate, "Model_SearchCriteria_EndDate"));
				
				MVCViewElementNodeIdentifier endDateDatetimeboxIdentifier = null;
					
				endDateDatetimeboxIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.EndDate);
				endDateDatetimeboxIdentifier.Name = "dtmbEndDate";
				// Gives the EndDate node its own identifier, so each criteria node points back to
				// the element built for it.
				Model.SearchCriteria.Value.EndDate.NodeId = endDateDatetimeboxIdentifier;
				endDateDatetimeboxIdentifier.Label = new StringValueWrapper("End Date");
				
				var endDateDatetimeboxLabel = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionManagement.dtmbEndDate")
				{
					Id = "EndDateLabel",
					Controller = this,
					Text = endDateDatetimeboxIdentifier.Label
				};
				
				
				endDateDatetimebox.AssociatedLabel = endDateDatetimeboxLabel;
				// Published under the key "dtmbEndDate", matching its Id and Name.
				ViewData["dtmbEndDate"] = _dtmbEndDate = endDateDatetimebox;
			}
		}
		
		/// <summary>
		/// <para>
		/// Initialize StateElement
		/// </para>
		/// </summary>
		public virtual void InitializeStateElement()
		{
			// One-time guard; repeated calls keep the first state select.
			if (_selState == null)
			{
				var descriptionLabel = new StringValueWrapper("");
				// Option codes use the CommonLibrary.Common.BaseState prefix while the element's
				// own code uses the EventSubscriptionManagement prefix. Each item value is its
				// integer value as a string, and an option is selected only when the criteria
				// State has a value equal to it.
				var stateSelectBox = new MVCViewSelect("CommonBusiness.Events.EventSubscriptionManagement.selState")
				{
					Controller = this,
					Id = "selState",
					Name = "selState",
					ValueNode = () => Model.SearchCriteria.Value.State,
					HelpText = descriptionLabel,
					Title = descriptionLabel,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(Model.BaseStates, itemState => new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
					{
						Text = new StringValueWrapper(itemState.Value.ToString()),
						Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()),
						Selected =
							Model.SearchCriteria.Value.State.HasValue &&
							Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
					})
				};
				
				// Registers the BaseState prefix that the option codes above were built from.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
				
				MVCViewElementNodeIdentifier stateIdentifier = null;
					
				stateIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
				stateIdentifier.Name = "selState";
				Model.SearchCriteria.Value.State.NodeId = stateIdentifier;
				// The identifier label reads "Status" even though the node and element are named
				// State.
				stateIdentifier.Label = new StringValueWrapper("Status");
				
				var stateSelectBoxLabel = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionManagement.selState")
				{
					Id = "StateLabel",
					Controller = this,
					Text = stateIdentifier.Label
				};
				
				
				stateSelectBox.AssociatedLabel = stateSelectBoxLabel;
				// Published under the key "selState", the same string used as its Id and Name.
				ViewData["selState"] = _selState = stateSelectBox;
			}
		}
	
	}
}
