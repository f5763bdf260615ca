/*
 * Lazily builds four search-filter view elements for the opportunity dossier bulk-action screen:
 * three date-time boxes and one state dropdown, each bound to a property of the search criteria
 * model. Each Initialize method does its work only while its backing field is null, so later calls
 * reuse the element already built. Every element reads from Model.SearchCriteria.Value cast to the
 * generated search query parameters model, so Model and its SearchCriteria must be populated
 * before any of these methods runs. Each method then creates a node identifier on the bound model
 * property, a label tied to that identifier, and stores the element in ViewData under its Id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	
	using Fenlalio.CommonLibrary.Common.Types;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.MVCManager;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ActionResults;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
	using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
			
	using AlneDex.CommonBusiness.Mvc.Tasks;
	using Fenlalio.CommonLibrary.MvcLib;
	using AlneDex.Mvc.Marketplace.Helpers;
		
	public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModel>
	{
		#region dtmbReplySubmissionDeadlineTo
		

		/// <summary>
		/// Builds the date-time box for the upper bound of the reply submission deadline filter,
		/// together with its label and node identifier.
		/// </summary>
		public virtual void InitializeReplySubmissionDeadlineToElement()
		{
			MVCViewElementNodeIdentifier nodeIdentifier;
			
			// The null check makes the method idempotent: a second call leaves the existing
			// element, its label and the ViewData entry untouched.
			if (_dtmbReplySubmissionDeadlineTo == null) 
			{
				StringValueWrapper defaultValueText = (new StringValueWrapper("Reply Deadline To"));
				// The same string wrapper serves as both help text and title, so both show "Reply
				// Deadline To".
				_dtmbReplySubmissionDeadlineTo = (new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.dtmbReplySubmissionDeadlineTo")
					{
						Controller = this, 
						Id = "dtmbReplySubmissionDeadlineTo", 
						Name = "dtmbReplySubmissionDeadlineTo", 
						ValueNode = () => 
							{
								// ValueNode is a delegate, so it reads the model property each
								// time it is invoked, while Value below captures the property
								// once, when the element is created.
								return ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ReplySubmissionDeadlineTo;
							} , 
						HelpText = defaultValueText,
						Title = defaultValueText,
						Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ReplySubmissionDeadlineTo
					});


				// The working-hours flag is computed once here and stored as a fixed value. The
				// key passed in is the model path with underscores, which ties the check to
				// Model.SearchCriteria.ReplySubmissionDeadlineTo.
				_dtmbReplySubmissionDeadlineTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbReplySubmissionDeadlineTo, "Model_SearchCriteria_ReplySubmissionDeadlineTo"));
				
				nodeIdentifier = null;
				// The identifier wraps the bound property. The next lines name it after the
				// element and assign it back to that property's NodeId, which links the model
				// value to this element.
				nodeIdentifier = new MVCViewElementNodeIdentifier( ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ReplySubmissionDeadlineTo);
				nodeIdentifier.Name = "dtmbReplySubmissionDeadlineTo";
				((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ReplySubmissionDeadlineTo.NodeId = nodeIdentifier;
				// The label element below takes this same wrapper as its Text, so the node
				// identifier and the visible label share one label value.
				nodeIdentifier.Label = new StringValueWrapper("Reply Deadline To");
				
		 		MVCViewLabel associatedLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.dtmbReplySubmissionDeadlineTo") {
					Id = "ReplySubmissionDeadlineToLabel",
					Controller = this,
					Text = nodeIdentifier.Label
				};
				_dtmbReplySubmissionDeadlineTo.AssociatedLabel = associatedLabel;
				// The ViewData key matches the element Id, so the view can find the element under
				// its own Id.
				ViewData["dtmbReplySubmissionDeadlineTo"] = _dtmbReplySubmissionDeadlineTo;
			}
		}		
		#endregion // dtmbReplySubmissionDeadlineTo

		#region dtmbCreateDateFrom
		

		/// <summary>
		/// Same construction as the reply deadline box, bound to CreateDateFrom, the lower bound of
		/// the creation date filter.
		/// </summary>
		public virtual void InitializeCreateDateFromElement()
		{
			MVCViewElementNodeIdentifier nodeIdentifier;
			
			if (_dtmbCreateDateFrom == null) 
			{
				StringValueWrapper defaultValueText = (new StringValueWrapper("Create Date From"));
				_dtmbCreateDateFrom = (new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.dtmbCreateDateFrom")
					{
						Controller = this, 
						Id = "dtmbCreateDateFrom", 
						Name = "dtmbCreateDateFrom", 
						ValueNode = () => 
							{
								return ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom;
							} , 
						HelpText = defaultValueText,
						Title = defaultValueText,
						Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom
					});


				// The validation key "Model_SearchCriteria_CreateDateFrom" follows the same
				// model-path pattern as the other date boxes, so a renamed property needs the
				// matching key change.
				_dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
				
				nodeIdentifier = null;
				nodeIdentifier = new MVCViewElementNodeIdentifier( ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom);
				nodeIdentifier.Name = "dtmbCreateDateFrom";
				((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom.NodeId = nodeIdentifier;
				nodeIdentifier.Label = new StringValueWrapper("Create Date From");
				
		 		MVCViewLabel associatedLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.dtmbCreateDateFrom") {
					Id = "CreateDateFromLabel",
					Controller = this,
					Text = nodeIdentifier.Label
				};
				_dtmbCreateDateFrom.AssociatedLabel = associatedLabel;
				// Stored under "dtmbCreateDateFrom", the same string used as Id and Name.
				ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
			}
		}		
		#endregion // dtmbCreateDateFrom

		#region dtmbCreateDateTo
		

		/// <summary>
		/// Builds the upper bound of the creation date filter, bound to CreateDateTo, with the same
		/// steps as the other date-time boxes.
		/// </summary>
		public virtual void InitializeCreateDateToElement()
		{
			MVCViewElementNodeIdentifier nodeIdentifier;
			
			if (_dtmbCreateDateTo == null) 
			{
				StringValueWrapper defaultValueText = (new StringValueWrapper("Create Date To"));
				_dtmbCreateDateTo = (new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.dtmbCreateDateTo")
					{
						Controller = this, 
						Id = "dtmbCreateDateTo", 
						Name = "dtmbCreateDateTo", 
						ValueNode = () => 
							{
								return ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo;
							} , 
						HelpText = defaultValueText,
						Title = defaultValueText,
						Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo
					});


				// Evaluated only inside the null guard, so a change in working-hours rules after
				// the first call does not reach this element.
				_dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
				
				nodeIdentifier = null;
				nodeIdentifier = new MVCViewElementNodeIdentifier( ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo);
				nodeIdentifier.Name = "dtmbCreateDateTo";
				((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo.NodeId = nodeIdentifier;
				nodeIdentifier.Label = new StringValueWrapper("Create Date To");
				
		 		MVCViewLabel associatedLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.dtmbCreateDateTo") {
					Id = "CreateDateToLabel",
					Controller = this,
					Text = nodeIdentifier.Label
				};
				_dtmbCreateDateTo.AssociatedLabel = associatedLabel;
				// Stored under its Id like the other elements.
				ViewData["dtmbCreateDateTo"] = _dtmbCreateDateTo;
			}
		}		
		#endregion // dtmbCreateDateTo

		#region selBaseState
		

		/// <summary>
		/// Builds the dropdown that filters dossiers by their base state, with one option per entry
		/// in Model.OpportunityDossierStates.
		/// </summary>
		public virtual void InitializeBaseStateElement()
		{
			MVCViewElementNodeIdentifier nodeIdentifier;
			
			if (_selBaseState == null) 
			{
				// Unlike the date boxes, the title and help text come from the multilingual
				// resolver under the element's resource key. The label further down still uses the
				// fixed text "Status".
				StringValueWrapper defaultValueText = (new StringValueWrapper(MultilingualMessageResolver.GetMessage(this, "BusinessLine.Tendering.OpportunityDossierManagementBulkAction.selBaseState")));
				// The item creator maps each state value node to an option. Its resource key
				// appends the enum name to "Marketplace.Tendering.OpportunityDossierState.". Its
				// text is that name, and its submitted value is the enum's integer. An option is
				// selected only when BaseState has a value equal to that item. For example, if
				// BaseState is null, no option is selected. Each item's Value must be non-null,
				// because the integer cast reads Value.Value.
				_selBaseState = (new MVCViewSelect("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.selBaseState")
					{
						Controller = this, 
						Id = "selBaseState", 
						Name = "selBaseState", 
						ValueNode = () => 
							{
								return ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BaseState;
							} , 
						HelpText = defaultValueText,
						Title = defaultValueText,
						LoadMSDropdownScript = false 
						,DropDownOrientation = MVCViewEnumDropDownOrientation.Up 
						,ItemCreator = (new MVCViewOptionPrimitiveValueNodeCollectionCreator<global::AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierStateValueNode, global::System.Nullable<global::AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract>>( Model.OpportunityDossierStates, ((itemBaseState) => new MVCViewOption("Marketplace.Tendering.OpportunityDossierState." + itemBaseState.Value.ToString())
														{
															Text = new StringValueWrapper(itemBaseState.Value.ToString()),
															Value = new StringValueWrapper(((int)itemBaseState.Value.Value).ToString()),
															Selected = !((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BaseState.HasValue ? false : ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BaseState.Value.Equals(itemBaseState.Value)
														}))) 
					});
				// Registers the screen code that matches the prefix of the option resource keys;
				// AddIfNew keeps the list free of duplicates.
				IncludedScreenCodes.AddIfNew(@"Marketplace.Tendering.OpportunityDossierState");

				nodeIdentifier = null;
				// The identifier wraps the nullable BaseState property, which gets NodeId on the
				// next line, the same way the date properties do.
				nodeIdentifier = new MVCViewElementNodeIdentifier( ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BaseState);
				nodeIdentifier.Name = "selBaseState";
				((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BaseState.NodeId = nodeIdentifier;
				// The label text here is a fixed string and does not depend on the resolver output
				// used for the title.
				nodeIdentifier.Label = new StringValueWrapper("Status");
				
		 		MVCViewLabel associatedLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.selBaseState") {
					Id = "BaseStateLabel",
					Controller = this,
					Text = nodeIdentifier.Label
				};
				_selBaseState.AssociatedLabel = associatedLabel;
				// Stored under its Id like the date boxes.
				ViewData["selBaseState"] = _selBaseState;
			}
		}		
		#endregion // selBaseState
	}
}
