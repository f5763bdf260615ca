/*
 * Builds the init request and decides reply-creation availability for the opportunity dossier
 * workspace area grids, working from the controller's Model. FillInitModelRequestMessage passes
 * the model's init action to the request, and IsCreateReplyActionEnabled combines the model's
 * availability flag with the dossier state; the numbered condition helpers return fixed values.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// GENERATED: OpportunityDossierWorkspaceSpecificAreaGridsController
    /// </summary>
    public abstract partial class OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceSpecificAreaGridsModel> {
		protected OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated() {
		}

		/// <summary>
		/// Sets ControllerInitActionName only when InitAction is RepliesBlock, SalesContractsBlock
		/// or EAuctionInvitationsBlock, using the enum name; for example RepliesBlock gives
		/// "RepliesBlock". Any other value leaves the field as the caller set it. Overrides can add
		/// fields.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityDossierWorkspaceSpecificAreaGridsModelRequestMessage req) {
            if (base.Model.InitAction == OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum.RepliesBlock) {
                req.ControllerInitActionName = OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum.RepliesBlock.ToString();
            }
            if (base.Model.InitAction == OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum.SalesContractsBlock) {
                req.ControllerInitActionName = OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum.SalesContractsBlock.ToString();
            }
            if (base.Model.InitAction == OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum.EAuctionInvitationsBlock) {
                req.ControllerInitActionName = OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum.EAuctionInvitationsBlock.ToString();
            }
		}

		/// <summary>
		/// Returns a constant that does not depend on model state, as do the other numbered
		/// True/False condition helpers below.
		/// </summary>
		private static bool GetFalseCondition1() {
			return false;
		}

		/// <summary>
		/// A reply can be created when the action is available and the dossier is neither cancelled nor closed.
		/// </summary>
		private bool? IsCreateReplyActionEnabled() {
			// The && chain short-circuits, so the state is read only when the action is available.
			// object.Equals treats a null state as neither Cancelled nor Closed. The result is
			// never null even though the return type is bool?.
			return base.Model.IsCreateReplyActionAvailable.Value.Value
				&& !object.Equals(base.Model.OpportunityDossierBaseState.Value, OpportunityDossierStateDataContract.Cancelled)
				&& !object.Equals(base.Model.OpportunityDossierBaseState.Value, OpportunityDossierStateDataContract.Closed);
		}

		private static bool GetFalseCondition2() {
			return false;
		}

		private static bool GetFalseCondition3() {
			return false;
		}

		private static bool GetTrueCondition1() {
			return true;
		}

		private static bool GetFalseCondition4() {
			return false;
		}

		private static bool GetFalseCondition5() {
			return false;
		}

		private static bool GetTrueCondition2() {
			return true;
		}

		private static bool GetFalseCondition6() {
			return false;
		}

		private static bool GetTrueCondition3() {
			return true;
		}
	}
}
