/*
 * Computes the show/hide flags and tree nodes for an opportunity dossier workspace detail page,
 * each read fresh from the controller's current Model. The flags are built from a few predicates
 * on nullable model nodes: explicit contract notice access, free read-only access, access to the
 * dossier, registration state and points charged per use. Many methods are identical copies of one
 * predicate, so a rule change has to be made in every copy. The last method turns one timeline
 * model node into a view timeline item.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.External;
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using AlneDex.ReferenceData.Mvc.Client.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Utils;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated{
    public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.OpportunityDossierDocumentControllerBase<OpportunityDossierWorkspaceDetailModel>
	{
		#region Virtual Properties Models

		/// <summary>
		/// Explicit access wins. Otherwise only the free read-only case grants viewing. Example:
		/// access false, only-read true, certificate required false gives true. The same with
		/// certificate required unset gives false.
		/// </summary>
		private Boolean? CanViewContractNotice() {
			if ((this.Model.HasAccessToContractNotice).HasValue && (this.Model.HasAccessToContractNotice.Value == true))
				return true;
		
			// Object.Equals on the inner nullable means an unset certificate requirement boxes to
			// null and never equals false, so an unknown requirement never counts as free access.
			return (this.Model.HasAccessToContractNotice).HasValue && (this.Model.HasAccessToContractNotice.Value == false) && (this.Model.CanOnlyReadContractNotice).HasValue && (this.Model.CanOnlyReadContractNotice.Value == true) && (this.Model.CertificateRequired).HasValue && Object.Equals(this.Model.CertificateRequired.Value.Value, false);
		}
		private INode DeliveryLocationNode() {
			return this.Model.DeliveryLocation;
		}
		/// <summary>
		/// Exact negation of the free read-only predicate. Any unset node makes the inner
		/// conjunction false, so this returns true.
		/// </summary>
		private Boolean? IsNotFreeReadOnlyAccess1() {
			return !((this.Model.HasAccessToContractNotice).HasValue && (this.Model.HasAccessToContractNotice.Value == false) && (this.Model.CanOnlyReadContractNotice).HasValue && (this.Model.CanOnlyReadContractNotice.Value == true) && (this.Model.CertificateRequired).HasValue && Object.Equals(this.Model.CertificateRequired.Value.Value, false));
		}
		private Boolean? IsFreeReadOnlyAccess1() {
			return (this.Model.HasAccessToContractNotice).HasValue && (this.Model.HasAccessToContractNotice.Value == false) && (this.Model.CanOnlyReadContractNotice).HasValue && (this.Model.CanOnlyReadContractNotice.Value == true) && (this.Model.CertificateRequired).HasValue && Object.Equals(this.Model.CertificateRequired.Value.Value, false);
		}
		private Boolean? IsNotFreeReadOnlyAccess2() {
			return !((this.Model.HasAccessToContractNotice).HasValue && (this.Model.HasAccessToContractNotice.Value == false) && (this.Model.CanOnlyReadContractNotice).HasValue && (this.Model.CanOnlyReadContractNotice.Value == true) && (this.Model.CertificateRequired).HasValue && Object.Equals(this.Model.CertificateRequired.Value.Value, false));
		}
		/// <summary>
		/// The node accessors return model nodes unchanged, so the view binds to the model's own
		/// node and not to a copy of its value.
		/// </summary>
		private INode BusinessOperationNameNode() {
			return this.Model.BusinessOperationName;
		}
		private Boolean? IsNotFreeReadOnlyAccess3() {
			return !((this.Model.HasAccessToContractNotice).HasValue && (this.Model.HasAccessToContractNotice.Value == false) && (this.Model.CanOnlyReadContractNotice).HasValue && (this.Model.CanOnlyReadContractNotice.Value == true) && (this.Model.CertificateRequired).HasValue && Object.Equals(this.Model.CertificateRequired.Value.Value, false));
		}
		private Boolean? IsFreeReadOnlyAccess2() {
			return (this.Model.HasAccessToContractNotice).HasValue && (this.Model.HasAccessToContractNotice.Value == false) && (this.Model.CanOnlyReadContractNotice).HasValue && (this.Model.CanOnlyReadContractNotice.Value == true) && (this.Model.CertificateRequired).HasValue && Object.Equals(this.Model.CertificateRequired.Value.Value, false);
		}
		private INode MainCategoryNode() {
			return this.Model.MainCategory;
		}
		/// <summary>
		/// Both the outer HasValue check and the inner value are used. When the outer node has a
		/// value, its inner nullable must be set as well, because .Value.Value reads it directly.
		/// </summary>
		private Boolean? HasDossierAndContractNoticeAccess() {
			return (this.Model.NoAccessToOpportunityDossier).HasValue && (this.Model.NoAccessToOpportunityDossier.Value == false) && (this.Model.HasAccessToContractNotice).HasValue && this.Model.HasAccessToContractNotice.Value.Value;
		}
		private Boolean? IsRegisteredAwaitingReplyConfirmation() {
			// True only for a set InterestState equal to Registered, register-to-reply available
			// and no confirmed interest yet. Example: Registered, available true, confirmation
			// unset gives true. A confirmation of true gives false.
			return !(this.Model.CurrentOpportunity.Value.InterestState == null) && Object.Equals(RelatedPPIStateDataContract.Registered, this.Model.CurrentOpportunity.Value.InterestState.Value) && Object.Equals(true, this.Model.IsRegisterToReplyAvailable.Value) && (!this.Model.CurrentOpportunity.Value.ConfirmedInterestInReplying.HasValue || Object.Equals(false, this.Model.CurrentOpportunity.Value.ConfirmedInterestInReplying.Value.Value));
		}
		private Boolean? IsEAuctionInvitationsWidgetVisible() {
			// Requires the widget availability node and its inner value to be set, because both
			// are read with .Value.
			return this.Model.IsEAuctionInvitationsWidgetAvailable.Value.Value;
		}
		private Boolean? IsFreeReadOnlyAccess3() {
			return (this.Model.HasAccessToContractNotice).HasValue && (this.Model.HasAccessToContractNotice.Value == false) && (this.Model.CanOnlyReadContractNotice).HasValue && (this.Model.CanOnlyReadContractNotice.Value == true) && (this.Model.CertificateRequired).HasValue && Object.Equals(this.Model.CertificateRequired.Value.Value, false);
		}
		/// <summary>
		/// Paid means points per use above zero, and free means exactly zero. A value below zero
		/// satisfies neither predicate, so both paid and free flags are false.
		/// </summary>
		private Boolean? IsPaidOpportunityDossier1() {
			return (this.Model.OpportunityPointPerUse.Value.Value > 0);
		}
		private Boolean? IsFreeOpportunityDossier1() {
			return Object.Equals(this.Model.OpportunityPointPerUse.Value.Value, 0);
		}
		private Boolean? IsFreeOpportunityDossier2() {
			return Object.Equals(this.Model.OpportunityPointPerUse.Value.Value, 0);
		}
		/// <summary>
		/// Constant predicates that hide their elements unconditionally. They are static because
		/// they read no model state.
		/// </summary>
		private static Boolean AlwaysFalse1() {
			return false;
		}
		private Boolean? IsFreeOpportunityDossier3() {
			return Object.Equals(this.Model.OpportunityPointPerUse.Value.Value, 0);
		}
		private Boolean? IsPaidOpportunityDossier2() {
			return (this.Model.OpportunityPointPerUse.Value.Value > 0);
		}
		private static Boolean AlwaysFalse2() {
			return false;
		}
		private Boolean? IsStateRegistered() {
			// Unlike the awaiting-reply check, InterestState is not null-checked here, so callers
			// depend on it being set.
			return Object.Equals(RelatedPPIStateDataContract.Registered, this.Model.CurrentOpportunity.Value.InterestState.Value);
		}
		/// <summary>
		/// Copies the six timeline fields from the node's value onto a new item built with a null
		/// constructor argument. No field is transformed.
		/// </summary>
		private static MVCViewTimelineVerticalItem CreateTimelineVerticalItem(VerticalTimelineItemModelValueNode item)
		{
			return new MVCViewTimelineVerticalItem(null)
			{
				Position = item.Value.Position,
				Type = item.Value.Type,
				Date1 = item.Value.Date1,
				Date2 = item.Value.Date2,
				TextValue = item.Value.TextValue,
				HasCheck = item.Value.HasCheck
			};
		}
		#endregion Virtual Properties Models
	}
}
