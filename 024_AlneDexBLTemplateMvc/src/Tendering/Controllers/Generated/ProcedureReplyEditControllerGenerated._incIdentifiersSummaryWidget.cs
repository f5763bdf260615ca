/*
 * Supports a procedure reply edit page in three ways. It fills the init request from per-action
 * fields chosen by the model's InitAction. It maps flat path strings to model nodes. It creates
 * its two included sub-controllers on first use. Private helpers compute yes/no conditions, nodes
 * and radio buttons from the model's current reply, ride and company data. Several of these
 * helpers read Value without a HasValue check, so they rely on those parts of the model already
 * being filled.
 */
#pragma warning disable CS1591

#pragma warning restore CS1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.DataSheetManager.Client;
	using AlneDex.DataSheetManager.DataSheet.Controllers;
	using AlneDex.Archive.Contracts;
	using AlneDex.Services.Community.Contracts.Rides;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using System;
	using Fenlalio.CommonLibrary.MvcBase.Routing;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Collections;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
	using AlneDex.Mvc.Community.Rides.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Community.Common.Models;
	using AlneDex.Mvc.Marketplace.References.Models;
	
	/// <summary>
	/// Main class that holds this user control elements and its properties.
	/// </summary>
	public abstract partial class ProcedureReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
	{
		#region Fields
		
		/// <summary>
		/// Null until InitializeIdentifiersSummaryWidgetElement runs. Its IncludedController stays
		/// null until the include's ModelCreator loads it, and
		/// GetIdentifiersSummaryWidgetController handles both steps in that order.
		/// </summary>
		protected MVCViewInclude<IdentifiersSummaryWidgetController, IdentifiersSummaryWidgetModel, ProcedureReplyEditModel> _incIdentifiersSummaryWidget;
		
		/// <summary>
		/// Questionnaire include backed by the data sheet manager controller, with the same
		/// two-step lazy setup as the identifiers widget, done in GetQuestionnaireController.
		/// </summary>
		protected MVCViewInclude<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, ProcedureReplyEditModel> _incQuestionnaire;
		
		#endregion
		
		#region Methods

		/// <inheritdoc/>
		protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureReplyEditModelRequestMessage req)
		{
			// Because InitAction holds a single value, at most one of these blocks runs. For any
			// other action, req keeps whatever the caller already set.
			if (this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditInitActionEnum.Update)
			{
				req.DocUniqueIdentifier = this._updateDocUniqueIdentifier;
				req.Id = this._updateId;
				req.PPI = this._updatePPI;
				req.DocUniqueName = this._updateDocUniqueName;
				req.RequestUniqueIdentifier = this._updatePRUnique;
				// The action is sent as the enum member's name, for example "Update", not as its
				// number.
				req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditInitActionEnum.Update.ToString();
			}
			if (this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditInitActionEnum.View)
			{
				// View sends only the identifier and Id, leaving PPI, DocUniqueName and
				// RequestUniqueIdentifier unset.
				req.DocUniqueIdentifier = this._viewDocUniqueIdentifier;
				req.Id = this._viewId;
				req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditInitActionEnum.View.ToString();
			}
			if (this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditInitActionEnum.Create)
			{
				// Create sends no DocUniqueIdentifier or Id, and is the only branch that sets
				// ReplyAnalysisUniqueIdentifier.
				req.DocUniqueName = this._createDocUniqueName;
				req.RequestUniqueIdentifier = this._createRequestUniqueIdentifier;
				req.PPI = this._createPPI;
				req.ReplyAnalysisUniqueIdentifier = this._createReplyAnalysisUniqueIdentifier;
				req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditInitActionEnum.Create.ToString();
			}
		}
		
		/// <summary>
		/// Gets the specific attribute of the model by full attribute path.
		/// The idea is that with one method we can still set the attribute even if it is nested
		/// Grid is for now an exception (should always be strongly referenced)
		/// </summary>
		/// <param name="modelAttributePath">The model attribute path.</param>
		/// <param name="searchInsideIncludes">Search inside includes.</param>
		/// <returns></returns>
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			// Stays null for an unknown path or when the owning parent value is absent, so both
			// cases end in a null return.
			object result = null;
			
			// Each path names a chain of model properties joined by underscores.
			// searchInsideIncludes is not consulted in this method.
			switch (modelAttributePath)
			{
				case "Model_CurrentReply_Reference":
				// The HasValue guard stops an absent CurrentReply from being dereferenced; the
				// Ride and TelematicRegisterInfo cases below follow the same pattern.
				if (this.Model.CurrentReply.HasValue) {
					result = this.Model.CurrentReply.Value.Reference;
				}
				
				break;
				
				case "Model_CurrentReply_SubmissionDateTime":
				if (this.Model.CurrentReply.HasValue) {
					result = this.Model.CurrentReply.Value.SubmissionDateTime;
				}
				
				break;
				
				case "Model_CurrentReply_CreatedByUserCode":
				if (this.Model.CurrentReply.HasValue) {
					result = this.Model.CurrentReply.Value.CreatedByUserCode;
				}
				
				break;
				
				case "Model_CurrentReply_Notes":
				if (this.Model.CurrentReply.HasValue) {
					result = this.Model.CurrentReply.Value.Notes;
				}
				
				break;
				
				case "Model_TelematicRegisterInfo_IntegrationDate":
				if (this.Model.TelematicRegisterInfo.HasValue) {
					result = this.Model.TelematicRegisterInfo.Value.IntegrationDate;
				}
				
				break;
				
				case "Model_CurrentReply_AvailableForRide":
				if (this.Model.CurrentReply.HasValue) {
					result = this.Model.CurrentReply.Value.AvailableForRide;
				}
				
				break;
				
				case "Model_Ride_Name":
				if (this.Model.Ride.HasValue) {
					result = this.Model.Ride.Value.Name;
				}
				
				break;
				
				case "Model_Ride_Description":
				if (this.Model.Ride.HasValue) {
					result = this.Model.Ride.Value.Description;
				}
				
				break;
				
				case "Model_Ride_PublicOperationCode":
				if (this.Model.Ride.HasValue) {
					result = this.Model.Ride.Value.PublicOperationCode;
				}
				
				break;
				
				case "Model_Ride_PublicOperationName":
				if (this.Model.Ride.HasValue) {
					result = this.Model.Ride.Value.PublicOperationName;
				}
				
				break;
				
				case "Model_Ride_RideAuthorizationType":
				if (this.Model.Ride.HasValue) {
					result = this.Model.Ride.Value.RideAuthorizationType;
				}
				
				break;
				
				case "Model_UnappliedAmendments":
				// Read directly on Model with no HasValue guard, unlike the nested cases.
				result = this.Model.UnappliedAmendments;
				
				break;
				
				case "Model_Ride_RideRequests":
				if (this.Model.Ride.HasValue) {
					result = this.Model.Ride.Value.RideRequests;
				}
				
				break;
				
				case "Model_CurrentReply_ReplyEnvelopes":
				if (this.Model.CurrentReply.HasValue) {
					result = this.Model.CurrentReply.Value.ReplyEnvelopes;
				}
				
				break;
				
			}
			
			// Only values that are INode are returned, and anything else yields null. For example,
			// "Model_Ride_Name" while Ride has no value leaves result null, so null is returned.
			if (result is INode)
			{
				return result as INode;
			}
			
			return null;
		}

		public override void AddScriptsFiles()
		{
			// Relative path with backslash separators and no file extension.
			this.AddScriptFile("Scripts\\ProcedureProfileMathEngine\\ProcedureReply");
		}

		protected IdentifiersSummaryWidgetController GetIdentifiersSummaryWidgetController()
		{
			if (this._incIdentifiersSummaryWidget == null)
			{
				this.InitializeIdentifiersSummaryWidgetElement();
			}
			// Returns whatever IncludedController holds after LoadModel, which receives the
			// include itself. If loading does not set the controller, null comes back.
			if (this._incIdentifiersSummaryWidget.IncludedController == null)
			{
				this._incIdentifiersSummaryWidget.ModelCreator.LoadModel(this._incIdentifiersSummaryWidget);
			}
			return this._incIdentifiersSummaryWidget.IncludedController;
		}

		protected AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController GetQuestionnaireController()
		{
			if (this._incQuestionnaire == null)
			{
				this.InitializeQuestionnaireElement();
			}
			// Same two-step lazy load as the identifiers widget: create the include, then load its
			// model only while no controller exists.
			if (this._incQuestionnaire.IncludedController == null)
			{
				this._incQuestionnaire.ModelCreator.LoadModel(this._incQuestionnaire);
			}
			return this._incQuestionnaire.IncludedController;
		}

		private Nullable<bool> GetHasUnappliedAmendmentsCondition()
		{
			// HasUnappliedAmendments and its Value are read unguarded. object.Equals compares the
			// boxed inner value with true, so anything other than true gives false, and the
			// nullable result is never null.
			return object.Equals(this.Model.HasUnappliedAmendments.Value.Value, true);
		}

		private static bool GetFalseCondition()
		{
			return false;
		}

		private Nullable<bool> GetHasOriginatorCompanyCodeCondition()
		{
			// object.Equals(null, "") is false, so a null Code also counts as having a code.
			return !object.Equals(this.Model.OriginatorCompany.Value.Code, "");
		}

		private Nullable<bool> GetIsActiveExternalProposalCondition()
		{
			// CurrentReply is read without a HasValue check.
			ProcedureReplyModel currentReply = this.Model.CurrentReply.Value;
			// Worked cases: an external proposal with BaseState Withdrawn gives false, and one
			// with no BaseState gives true. A reply whose IsExternalProposal is absent or not true
			// gives false.
			if (currentReply.IsExternalProposal.HasValue && object.Equals(currentReply.IsExternalProposal.Value.Value, true))
			{
				if (currentReply.BaseState.HasValue)
				{
					return !object.Equals(currentReply.BaseState.Value, ReplyStateDataContract.Withdrawn);
				}
				return true;
			}
			return false;
		}

		private INode GetCurrentReplyAvailableForRideNode()
		{
			// Throws or misbehaves if CurrentReply has no value, since it is not checked here.
			return this.Model.CurrentReply.Value.AvailableForRide;
		}

		private Nullable<bool> GetIsNotRequestPublicOperationCondition()
		{
			// An absent IsRequestPublicOperation gives false, so only an explicit false makes this
			// condition true.
			return this.Model.IsRequestPublicOperation.HasValue && object.Equals(this.Model.IsRequestPublicOperation.Value.Value, false);
		}

		private INode GetRideAuthorizationTypeNode()
		{
			// Ride is read without a HasValue check.
			return this.Model.Ride.Value.RideAuthorizationType;
		}

		private MVCViewRadioButton CreateRideAuthorizationTypeRadioButton(RideAuthorizationTypeValueNode itemRideAuthorizationType)
		{
			// The id is the prefix plus the enum member name, Text is the same name, and Value is
			// the member's integer. For example, a member numbered 2 gets Value "2". Checked holds
			// only when the ride's current type is set and equals this item.
			return new MVCViewRadioButton("Community.Rides.RideAuthorizationType." + itemRideAuthorizationType.Value.ToString())
			{
				Text = new StringValueWrapper(itemRideAuthorizationType.Value.ToString()),
				Value = new StringValueWrapper(((int)itemRideAuthorizationType.Value.Value).ToString()),
				Checked = this.Model.Ride.Value.RideAuthorizationType.HasValue && this.Model.Ride.Value.RideAuthorizationType.Value.Equals(itemRideAuthorizationType.Value)
			};
		}
		#endregion
	}
}
