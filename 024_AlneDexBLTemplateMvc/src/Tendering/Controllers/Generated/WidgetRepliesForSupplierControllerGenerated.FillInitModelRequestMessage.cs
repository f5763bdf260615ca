/*
 * Fills the init request message from view-specific fields chosen by the model's init action, and
 * defines boolean predicates over the model's current perspective, print-mode flag, delivery-panel
 * flag and reply node counts. Every predicate reads Model from the base controller at call time,
 * so it reflects whatever state the model holds when it is evaluated.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using FenlalioCL = Fenlalio.CommonLibrary;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.IoC;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Constants;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class WidgetRepliesForSupplierControllerGenerated: BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierModel>
	{
		#region Protected methods
		/// <summary>
		/// Copies the identifier and create-reply fields for the matching init action into req and
		/// records that action's name. If InitAction is neither ResumeView nor AdvancedView, req is
		/// returned unchanged, so callers get whatever defaults the message already had.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitWidgetRepliesForSupplierModelRequestMessage req)
		{
		 if(Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierInitActionEnum.ResumeView)
			{
				req.OpportunityDossierUniqueIdentifier = _resumeViewOpportunityDossierUniqueIdentifier;
				req.ContractNoticeUniqueIdentifier = _resumeViewContractNoticeUniqueIdentifier;
				req.IsCreateReplyActionAvailable = _resumeViewIsCreateReplyActionAvailable;
				req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierInitActionEnum.ResumeView.ToString();
			}
			if(Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierInitActionEnum.AdvancedView)
			{
				req.OpportunityDossierUniqueIdentifier = _advancedViewOpportunityDossierUniqueIdentifier;
				req.ContractNoticeUniqueIdentifier = _advancedViewContractNoticeUniqueIdentifier;
				req.IsCreateReplyActionAvailable = _advancedViewIsCreateReplyActionAvailable;
				req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierInitActionEnum.AdvancedView.ToString();
			}
		}
		#endregion


		#region Private methods
		private Nullable<bool> IsAdvancedViewDeliveryPanelVisible()
		{
			// True only for the AdvancedView perspective with a delivery-panel flag that is
			// present and whose inner value equals true. A missing or null inner value yields
			// false, never null, despite the nullable return type.
			return (Object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierPerspectiveEnum.AdvancedView) && Model.IsDeliveryPanelAvailable.HasValue && Object.Equals(Model.IsDeliveryPanelAvailable.Value.Value, true));
		}
		private static Boolean AlwaysFalseCondition1()
		{
			return false;
		}
		private static Boolean AlwaysFalseCondition2()
		{
			return false;
		}
		private static Boolean AlwaysFalseCondition3()
		{
			return false;
		}
		private Nullable<bool> IsResumeViewOutsidePrintMode()
		{
			// An unknown print mode gives false, just as print mode being on does; only an
			// explicit false in the ResumeView perspective gives true.
			return (Model.IsOnPrintMode.HasValue && Object.Equals(Model.IsOnPrintMode.Value.Value, false) && Object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierPerspectiveEnum.ResumeView));
		}
		private static Boolean AlwaysTrueCondition()
		{
			return true;
		}
		private static Boolean AlwaysFalseCondition4()
		{
			return false;
		}
		private static Boolean AlwaysFalseCondition5()
		{
			return false;
		}
		private Nullable<bool> HasMoreRepliesThanGrid()
		{
			// Needs both reply collections present and a strictly larger child count, e.g. 5
			// versus 3 is true, 3 versus 3 is false.
			return (Model.ProcedureRepliesForReplyWidget.HasValue && Model.ProcedureRepliesForReplyWidgetGrid.HasValue && Model.ProcedureRepliesForReplyWidget.Value.ChildNodesCount > Model.ProcedureRepliesForReplyWidgetGrid.Value.ChildNodesCount);
		}
		private static Boolean AlwaysFalseCondition6()
		{
			return false;
		}
		private static Boolean AlwaysFalseCondition7()
		{
			return false;
		}
		#endregion
		protected WidgetRepliesForSupplierControllerGenerated()
		{
		}
	}
}
