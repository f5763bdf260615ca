/*
 * Builds, once per controller instance, the view elements for the countdown, two divs and the step
 * manager of the procedure edit page. Each Initialize method checks its backing field for null,
 * creates the element bound to this controller, and registers it twice: in ViewData under the
 * element Id and through AddViewElementInstance under a shorter name. Countdown visibility and
 * value are lambdas over Model, so they are read when evaluated rather than at creation. The step
 * manager's initializer also runs the step-element initializers and wires a validation link to an
 * AJAX action.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Web.Hosting;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Exceptions;
using System.Net.Mail;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using System;
using Fenlalio.ReferenceData.Mvc.ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{

		#region Editor/Designer fields (controller members)
		protected MVCViewCountdown _ctdCountDown;
		protected MVCViewDiv _divApprovalArea;
		protected MVCViewDiv _divDivClear;

		#endregion

		#region View elements initialization

		public virtual void InitializeCountDownElement()
		{
			// The null guard makes repeated calls harmless: the second call neither rebuilds the
			// element nor re-registers it.
			if (_ctdCountDown == null)
			{
				// TimeZoneCode is copied from the current request at creation, unlike IsVisible
				// and ValueNode, which re-read Model each time they are invoked.
				_ctdCountDown = new MVCViewCountdown
				{
					Controller = this,
					Id = "ctdCountdown",
					ValueNode = () => Model.CountDownDate,
					IsVisible = new DelegateValueWrapper<bool?>(() =>
						object.Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure)
						&& Model.CurrentRequest.Value.BaseState.HasValue
						&& !object.Equals(Model.CurrentRequest.Value.BaseState.Value, ProcedureRequestStateDataContract.Cancelled)
						&& (Model.CurrentRequest.Value.DueDateForReceivingReplies.HasValue
						|| object.Equals(Model.CountDownDateDefinedInPPI.Value.Value, true)
						) && (Model.CurrentRequest.Value.BaseState.HasValue
						&& !object.Equals(Model.CurrentRequest.Value.BaseState.Value, ProcedureRequestStateDataContract.Saved))),
					TimeZoneCode = Model.CurrentRequest.Value.TimeZoneCode,
					DaysText = new TranslatorValueWrapper { ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownDaysText", ScopeCode = SentenceTypeDataContract.CommonMessages, DefaultValue = new StringValueWrapper("days") },
					HoursText = new TranslatorValueWrapper { ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownHoursText", ScopeCode = SentenceTypeDataContract.CommonMessages, DefaultValue = new StringValueWrapper("hours") },
					MinutesText = new TranslatorValueWrapper { ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownMinutesText", ScopeCode = SentenceTypeDataContract.CommonMessages, DefaultValue = new StringValueWrapper("mins") },
					SecondsText = new TranslatorValueWrapper { ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownSecondsText", ScopeCode = SentenceTypeDataContract.CommonMessages, DefaultValue = new StringValueWrapper("secs") }
				};
				// A node identifier is attached only to an existing, enabled CountDownDate node.
				// Its Name matches the element Id "ctdCountdown", which ties that model node to
				// this element.
				if (Model.CountDownDate != null && Model.CountDownDate.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.CountDownDate);
					nodeId.Name = "ctdCountdown";
					Model.CountDownDate.NodeId = nodeId;
				}
				ViewData["ctdCountdown"] = _ctdCountDown;
				AddViewElementInstance("CountDown", _ctdCountDown);
			}
		}

		/// <summary>
		/// Creates a plain div with Id divApprovalArea and no further settings.
		/// </summary>
		public virtual void InitializeApprovalAreaElement()
		{
			if (_divApprovalArea == null)
			{
				_divApprovalArea = new MVCViewDiv
				{
					Controller = this,
					Id = "divApprovalArea"
				};
				ViewData["divApprovalArea"] = _divApprovalArea;
				AddViewElementInstance("ApprovalArea", _divApprovalArea);
			}
		}

		public virtual void InitializeDivClearElement()
		{
			if (_divDivClear == null)
			{
				// The ClearBoth CSS class is the only setting that differs from the approval-area
				// div.
				_divDivClear = new MVCViewDiv
				{
					Controller = this,
					Id = "divDivClear",
					CssClass = "ClearBoth"
				};
				ViewData["divDivClear"] = _divDivClear;
				AddViewElementInstance("DivClear", _divDivClear);
			}
		}

		public virtual void InitializeStepManagerElement()
		{
			if (_stpmStepManager == null)
			{
				_stpmStepManager = new MVCViewStepManager
				{
					Controller = this,
					Id = "stpmStepManager",
					RealManager = Model.StepManager
				};
				// These settings are assigned after the object initializer, so Model and the three
				// display flags are in place before any step element is created.
				_stpmStepManager.Model = Model;
				_stpmStepManager.ShowProgress = true;
				_stpmStepManager.ShowValidation = true;
				_stpmStepManager.ShowStepNumber = true;
				// Creates the step elements before the validator button and PostElement are
				// attached.
				InitializeBuyerDossierInfoElement();
				InitializeAmendmentElement();
				InitializeRequestSettingsElement();
				InitializeQuestionnaireStepElement();
				InitializeEvaluationStepElement();
				InitializeContractDocumentsStepElement();
				InitializeAttestationDocumentsElement();
				InitializeEnvelopesStepElement();
				InitializeOpeningPhasesStepElement();
				InitializeInvitationConfigurationElement();
				InitializeChooseProcedureStepElement();
				InitializeSuppliersStepElement();
				// The button Id is derived from the manager Id, giving "stpmStepManager_Validate".
				_stpmStepManager.ValidatorButton = new MVCViewLink { Id = _stpmStepManager.Id + "_Validate", Controller = this };
				// Clicking calls ProcedureEdit/StepManagerValidate in this controller's area as an
				// AJAX GET and blocks the form while the call runs.
				_stpmStepManager.ValidatorButton.OnClick.Add(
					new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = "ProcedureEdit",
						ActionName = "StepManagerValidate",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
					});
				// PostElement receives whatever _stphStepPlace holds at this moment, because this
				// method does not initialize that field.
				_stpmStepManager.PostElement = _stphStepPlace;
				ViewData["stpmStepManager"] = _stpmStepManager;
				AddViewElementInstance("StepManager", _stpmStepManager);
			}
		}

		#endregion

	}
}
