/*
 * Prepares the init request for the annual purchasing plan workflow view and supplies small
 * helpers for its team selection and approval-step conditions. The request is filled according to
 * the model's init action. Team options are marked selected by comparing each team's id with the
 * current plan's team id. Two nested condition classes carry a step item in a field and give
 * complementary answers on whether that step has a required approval count.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Services.Contracts.Workflow;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.Mvc.Common.Controllers;
using AlneDex.Mvc.Common.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Reporting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Providers;
using Fenlalio.CommonLibrary.MvcLib.Tasks;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Querying;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.BI.MvcLib.Controls;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Models.Generated;
using System;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanWorkflowViewControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanWorkflowViewModel>
    {
        /// <summary>
        /// Only the EditRequest and View init actions change the request; any other action leaves
        /// it as passed in. EditRequest also copies the stored procedure profile name and version.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitAnnualPurchasingPlanWorkflowViewModelRequestMessage req)
        {
            if ((base.Model.InitAction == AnnualPurchasingPlanWorkflowViewInitActionEnum.EditRequest))
            {
                req.ProcedureProfileName = this._editRequestProcedureProfileName;
				req.ProfileVersion = this._editRequestProfileVersion;
				req.ControllerInitActionName = AnnualPurchasingPlanWorkflowViewInitActionEnum.EditRequest.ToString();
			}
			if ((base.Model.InitAction == AnnualPurchasingPlanWorkflowViewInitActionEnum.View))
            {
                req.ControllerInitActionName = AnnualPurchasingPlanWorkflowViewInitActionEnum.View.ToString();
			}
		}
		
		protected AnnualPurchasingPlanWorkflowViewControllerGenerated() : 
				base()
		{
		}

		/// <summary>
		/// Reads through the plan, its team and the team value without checks, so each of those
		/// levels must be present.
		/// </summary>
		private INode GetCurrentPlanTeamId()
		{
			return base.Model.CurrentAnnualPurchasingPlan.Value.Team.Value.Id;
		}

		private MVCViewOption CreateTeamOption(ProcedureTeamModelValueNode item)
		{
			return new MVCViewOption()
			{
				Text = item.Value.Name,
				Value = item.Value.Id,
				Selected = base.Model.CurrentAnnualPurchasingPlan.Value.Team.Value.Id.HasValue && base.Model.CurrentAnnualPurchasingPlan.Value.Team.Value.Id.Value.Equals(item.Value.Id.Value)
			};
		}

		private MVCViewElement GetTeamSelect()
		{
			return this._selTeamSelect;
		}

		/// <summary>
		/// Yields true only when a team is set and its id has a value; the result is never null.
		/// </summary>
		private Nullable<bool> HasSelectedTeam()
		{
			return new Nullable<bool>(base.Model.Team.HasValue 
			 && base.Model.Team.Value.Id.HasValue);
		}

		/// <summary>
		/// Returns a constant false, as do the next two methods.
		/// </summary>
		private static Boolean AlwaysFalseFirst()
		{
			return false;
		}

		private static Boolean AlwaysFalseSecond()
		{
			return false;
		}

		private static Boolean AlwaysFalseThird()
		{
			return false;
		}

		private sealed class StepWithRequiredApprovalsCondition
		{
			/// <summary>
			/// Must be assigned before HasApprovalsRequired is called, since that method
			/// dereferences it.
			/// </summary>
			public AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem;

			public StepWithRequiredApprovalsCondition() : 
					base()
			{
			}

			public Nullable<bool> HasApprovalsRequired()
			{
				return new Nullable<bool>(stepsItem.Value.ApprovalsRequiredForSuccess.HasValue);
			}
		}

		private sealed class StepWithoutRequiredApprovalsCondition
		{
			public AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem;

			public StepWithoutRequiredApprovalsCondition() : 
					base()
			{
			}

			/// <summary>
			/// Exact negation of HasApprovalsRequired for the same step, so each step meets exactly
			/// one of the two conditions.
			/// </summary>
			public Nullable<bool> HasNoApprovalsRequired()
			{
				return new Nullable<bool>(!stepsItem.Value.ApprovalsRequiredForSuccess.HasValue);
			}
		}
    }
}
