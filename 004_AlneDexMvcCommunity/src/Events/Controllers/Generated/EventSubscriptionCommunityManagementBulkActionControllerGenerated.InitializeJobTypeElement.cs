/*
 * Builds the view elements for the search criteria of a bulk action screen on event subscriptions:
 * a job-type select and begin and end date-time boxes. Each initializer works only while its
 * backing field is null. It creates the element bound to a node of Model.SearchCriteria.Value and
 * stores it in that field. It then links an identifier to the model node, attaches a label that
 * reuses the identifier's label, and publishes the element to ViewData under its id. base.Model
 * and its SearchCriteria must be populated before any initializer runs, since every step reads
 * them.
 */
#pragma warning disable
using System;
using System.Net.Mail;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Timers;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Routing;
using System.Web.UI;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Culture=System.Tuple<System.Int32?, System.String, System.String, System.String>;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Config;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Models.Generated;
using RefCoreServices=Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.RefData;
using CommonLibraryServicesContracts=Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using ArchiveServices=Fenlalio.CommonLibrary.Services.Contracts.Archive;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Services.Community.Contracts.Events;
using AlneDex.ReferenceData.Mvc;
using AlneDex.Mvc.Community.Events.Models.Generated;
namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
	/// <summary>
	/// Generated implementaiton controller which responds to Fenlalio.CommonLibrary.MvcLib.ViewElements in Model: AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionModel
	/// Identifiers of view elements supported on this contoller are named after the view element path.
	/// </summary>
	public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionModel> {
		/// <summary>
		/// Gets the data for the ViewElement: selJobType and sets default values to this element before presenting the view to the user.
		/// </summary>
		public virtual void InitializeJobTypeElement() {
			// The null check makes repeat calls no-ops, so the element, its identifier and the
			// ViewData entry are built only once while the field stays null.
			if(_selJobType == null) {
				// Help text and title share this one wrapper instance.
				var defaultHelpTextSrc = new StringValueWrapper("");
				// ValueNode is a lambda, so the element reads JobType when it is evaluated rather
				// than capturing it at construction. Options come from
				// Model.EventSubscriptionJobTypes. Each option's Value is the integer of the job
				// type and its Text is the name from ToString, so a member whose integer value is
				// 3 posts "3". Selected is true only when JobType has a value equal to the item,
				// so an empty JobType preselects no option.
				var selJobType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Events.EventSubscriptionCommunityManagementBulkAction.selJobType") {
					Controller = this,
					Id = "selJobType",
					Name = "selJobType",
					ValueNode = () => base.Model.SearchCriteria.Value.JobType,
					HelpText = defaultHelpTextSrc,
					Title = defaultHelpTextSrc,
					LoadMSDropdownScript = false,
					DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Normal,
					ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator <AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionJobTypeValueNode, AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract?>(
						base.Model.EventSubscriptionJobTypes,
						itemJobType => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("CommonBusiness.Events.EventSubscriptionJobType." + (itemJobType.Value)) {
							Text = new StringValueWrapper((itemJobType.Value.ToString())),
							Value = new StringValueWrapper(((int)itemJobType.Value).ToString()),
							Selected = base.Model.SearchCriteria.Value.JobType.HasValue && base.Model.SearchCriteria.Value.JobType.Value.Equals(itemJobType.Value)
						}
					)
				};
				// The field is set before the label is attached below, because the later steps go
				// through _selJobType.
				this._selJobType = selJobType;
				// Adds the prefix that the option identifiers above start with to the screen codes
				// this controller includes.
				base.IncludedScreenCodes.AddIfNew("CommonBusiness.Events.EventSubscriptionJobType");
				// The identifier wraps the same JobType node that the element is bound to.
				var selJobTypeIdentifier = 
					new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.JobType) {
						Name = "selJobType",
						Label = new StringValueWrapper("Subscription Type")
					};
				// Pointing the node back at its identifier completes a two-way link between the
				// model node and its view identity.
				base.Model.SearchCriteria.Value.JobType.NodeId = selJobTypeIdentifier;
				// The label's Text is the identifier's Label wrapper itself, not a copy of its
				// string.
				var selJobTypeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Events.EventSubscriptionCommunityManagementBulkAction.selJobType") {
					Id = "JobTypeLabel",
					Controller = this,
					Text = selJobTypeIdentifier.Label
				};
				// The label is attached to the element, so the view gets both through the single
				// ViewData entry.
				this._selJobType.AssociatedLabel = selJobTypeLabel;
				// The ViewData key equals the element's Id and Name.
				base.ViewData["selJobType"] = _selJobType;
			}
		}
		/// <summary>
		/// Gets the data for the ViewElement: dtmbBeginDate and sets default values to this element before presenting the view to the user.
		/// </summary>
		public virtual void InitializeBeginDateElement() {
			// As with the job-type select, this runs once while the field is null.
			if(_dtmbBeginDate == null) {
				var defaultHelpTextSrc = new StringValueWrapper("Start Date");
				// Value takes the BeginDate node at construction, while ValueNode re-reads it
				// through the lambda whenever it is evaluated.
				var dtmbBeginDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Events.EventSubscriptionCommunityManagementBulkAction.dtmbBeginDate") {
					Controller = this,
					Id = "dtmbBeginDate",
					Name = "dtmbBeginDate",
					ValueNode = () => base.Model.SearchCriteria.Value.BeginDate,
					HelpText = defaultHelpTextSrc,
					Title = defaultHelpTextSrc,
					Value = base.Model.SearchCriteria.Value.BeginDate
				};
				// The field has to be set before the next line, which passes it to
				// ValidateWorkingHours.
				this._dtmbBeginDate = dtmbBeginDate;
				// The flag is computed once from the element just built and the key of its model
				// path, then stored as a wrapped boolean.
				_dtmbBeginDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbBeginDate, "Model_SearchCriteria_BeginDate"));
				// The label text is the same as the help text set above.
				var dtmbBeginDateIdentifier = 
					new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.BeginDate) {
						Name = "dtmbBeginDate",
						Label = new StringValueWrapper("Start Date")
					};
				// Links the BeginDate node back to its identifier.
				base.Model.SearchCriteria.Value.BeginDate.NodeId = dtmbBeginDateIdentifier;
				// The label reuses the identifier's Label wrapper instance.
				var dtmbBeginDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Events.EventSubscriptionCommunityManagementBulkAction.dtmbBeginDate") {
					Id = "BeginDateLabel",
					Controller = this,
					Text = dtmbBeginDateIdentifier.Label
				};
				// The label is attached before the element is published, so the view sees both
				// together.
				this._dtmbBeginDate.AssociatedLabel = dtmbBeginDateLabel;
				// Published under the same key as the element's Id.
				base.ViewData["dtmbBeginDate"] = _dtmbBeginDate;
			}
		}
		/// <summary>
		/// Gets the data for the ViewElement: dtmbEndDate and sets default values to this element before presenting the view to the user.
		/// </summary>
		public virtual void InitializeEndDateElement() {
			// Mirrors the begin-date initializer, bound to EndDate instead of BeginDate.
			if(_dtmbEndDate == null) {
				// The help text and title share this wrapper.
				var defaultHelpTextSrc = new StringValueWrapper("End Date");
				// The element binds to EndDate both through the lambda and as a value taken at
				// construction.
				var dtmbEndDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Events.EventSubscriptionCommunityManagementBulkAction.dtmbEndDate") {
					Controller = this,
					Id = "dtmbEndDate",
					Name = "dtmbEndDate",
					ValueNode = () => base.Model.SearchCriteria.Value.EndDate,
					HelpText = defaultHelpTextSrc,
					Title = defaultHelpTextSrc,
					Value = base.Model.SearchCriteria.Value.EndDate
				};
				// Assigned before the working-hours flag, which reads this field.
				this._dtmbEndDate = dtmbEndDate;
				// Uses the EndDate path key, so the begin and end boxes each get their own flag.
				_dtmbEndDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbEndDate, "Model_SearchCriteria_EndDate"));
				// Identifier for the EndDate node, carrying the same text as the help text.
				var dtmbEndDateIdentifier = 
					new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.EndDate) {
						Name = "dtmbEndDate",
						Label = new StringValueWrapper("End Date")
					};
				// Links the EndDate node back to its identifier.
				base.Model.SearchCriteria.Value.EndDate.NodeId = dtmbEndDateIdentifier;
				// The label text shares the identifier's wrapper.
				var dtmbEndDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Events.EventSubscriptionCommunityManagementBulkAction.dtmbEndDate") {
					Id = "EndDateLabel",
					Controller = this,
					Text = dtmbEndDateIdentifier.Label
				};
				// The label is attached to the end-date element.
				this._dtmbEndDate.AssociatedLabel = dtmbEndDateLabel;
				// Published under the element's Id, completing the three entries this class adds
				// to ViewData.
				base.ViewData["dtmbEndDate"] = _dtmbEndDate;
			}
		}
	}
}
