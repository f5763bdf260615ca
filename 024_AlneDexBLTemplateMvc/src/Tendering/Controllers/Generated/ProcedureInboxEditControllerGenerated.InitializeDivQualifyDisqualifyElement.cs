/*
 * Builds, for one envelope row inside one opening phase row of the procedure inbox edit view, a
 * container with a disqualify button and a qualify button. InitializeDivQualifyDisqualifyElement
 * creates the div and gives it a deferred visibility rule. It then calls the two button
 * initializers with the same parent and row indexes and adds the buttons in that order. The
 * disqualify button gets localized text and an enabled rule taken from the envelope's assessment
 * state. It also gets exactly one click trigger: a modal dialog when the model has evaluations and
 * the envelope is in REPLY state, otherwise a direct AJAX post to QualifyOrDisqualifyEnvelope.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.Helpers;
	using AlneDex.Mvc.Common.Utilities;
	using AlneDex.Mvc.Community.Helpers;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using Fenlalio.BI.Utils;
	using Fenlalio.CommonLibrary.Core.Utils;
	using Fenlalio.CommonLibrary.EntityFrameworkEntity;
	using Fenlalio.CommonLibrary.ExceptionHandling.WebExceptions;
	using Fenlalio.CommonLibrary.MvcLib.Common.Enum;
	using Fenlalio.CommonLibrary.MvcLib.Common.Enum.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Common.ModelBinder;
	using Fenlalio.CommonLibrary.MvcLib.Common.Utils;
	using Fenlalio.CommonLibrary.MvcLib.Contexts;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.JsonResults;
	using Fenlalio.CommonLibrary.MvcLib.Messages;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using System.Xml.Serialization;
	using Newtonsoft.Json;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	
	/// <summary>
	/// The controller class that is associated with the ProcedureInboxEdit view.
	/// </summary>
	public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>
	{
		#region Init element - QualifyDisqualifyElement:
		
		/// <summary>
		/// Initiate element and necessary sub elements.
		/// </summary>
		public virtual MVCViewDiv InitializeDivQualifyDisqualifyElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
		{
			// The id puts the phase index first and the envelope index second, so phase 2 and
			// envelope 5 give "divDivQualifyDisqualify_2_5", unique across the nested rows.
			// Visibility is a delegate that is evaluated later, and every condition must hold:
			// phase Active, not a negotiation, envelope OPENED, assessment enabled in the inbox,
			// no lots on the envelope, and phase assessment state OPEN. IsNegotiation and
			// HasAssessmentInProcedureInbox must carry values when it runs.
			var divQualifyDisqualifyElement = new MVCViewDiv()
			{
				Controller = this,
				Id = "divDivQualifyDisqualify_" + rowIdxOpeningPhases + "_" + rowIdxEnvelopes,
				CssClass = "LastCell",
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.BaseState.Value == OpeningPhaseStateDataContract.Active && !item.Value.IsNegotiation.Value.Value && envelopesItem.Value.OpeningState.Value == InboxEnvelopeOpeningStateDataContract.OPENED && Model.HasAssessmentInProcedureInbox.Value.Value && !envelopesItem.Value.Lots.HasValue && item.Value.AssessmentState.HasValue && item.Value.AssessmentState.Value == OpeningPhaseAssessmentStateDataContract.OPEN),
				
				ParentElement = parent,
			};
			// The collection must exist before the buttons are added below.
			divQualifyDisqualifyElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// Both buttons take this div as parent and reuse the caller's indexes, so their ids
			// share the same suffix.
			var disqualifyEnvelopeElement = InitializeDisqualifyEnvelopeElement(divQualifyDisqualifyElement, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
			divQualifyDisqualifyElement.ChildElements.Add(disqualifyEnvelopeElement);
			
			// Added after the disqualify button, so it comes second in the child collection.
			var qualifyEnvelopeElement = InitializeQualifyEnvelopeElement(divQualifyDisqualifyElement, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
			divQualifyDisqualifyElement.ChildElements.Add(qualifyEnvelopeElement);
			return divQualifyDisqualifyElement;
		}
		#endregion
		#region Init element - DisqualifyEnvelopeElement:
		
		/// <summary>
		/// Initiate element and necessary sub elements.
		/// </summary>
		public virtual MVCViewButton InitializeDisqualifyEnvelopeElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
		{
			// One localized string is used as help text, title and text of the button.
			var localizedStringsManager = LocalizedStringsManager.GetManagerWithSharedResources();
			var helpText = new StringValueWrapper(localizedStringsManager.GetValue("BusinessLine.Tendering.ProcedureInboxEdit.btnDisqualifyEnvelope", "@@"));
			// IsEnabled is computed once, here, not through a delegate. It is true when the
			// envelope has no assessment state yet, or when the state is REPLY or DISQUALIFY.
			var disqualifyEnvelopeElement = new MVCViewButton(value: helpText)
			{
				Controller = this,
				Id = "btnDisqualifyEnvelope_" + rowIdxOpeningPhases + "_" + rowIdxEnvelopes,
				CssClass = @"ElementRightAlignWithImage FenlalioButton RejectButton",
				IsEnabled = envelopesItem.Value.AssessmentState.HasValue == false || envelopesItem.Value.AssessmentState.Value == AssessmentStateDataContract.REPLY || envelopesItem.Value.AssessmentState.Value == AssessmentStateDataContract.DISQUALIFY,
				
				ParentElement = parent,
				HelpText = helpText,
				Title = helpText,
				Text = helpText,
			};
			// This runs only when the text is a format wrapper. Each format value becomes an entry
			// with an empty key, and an empty value becomes an empty string, for example two
			// values "A" and none give [{"",A},{"",""}]. The list is written to the
			// data-sentencevalues attribute.
			var disqualifyEnvelopeElementAsStringFormat = disqualifyEnvelopeElement.Text as StringFormatValueWrapper;
			if (disqualifyEnvelopeElementAsStringFormat != default(StringFormatValueWrapper)) 
			{
			    var sentenceValues = new List<object>();
			    foreach (var value in disqualifyEnvelopeElementAsStringFormat.Values)
			    {
			        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });   
			    }
			    disqualifyEnvelopeElement.Attributes["data-sentencevalues"] = (sentenceValues).SerializeToHtmlAttribute();
			}
			// This condition and the one further down are exact complements, so exactly one click
			// trigger is attached. With evaluations present and state REPLY the modal is used; in
			// any other combination the direct call is used.
			if (base.Model.HasEvaluations.Value.Value && envelopesItem.Value.AssessmentState.Value == AssessmentStateDataContract.REPLY)
			{
				// The modal opens the ChangeReplyAssessmentEnvelopeSupport controller. It passes
				// the same envelope and phase identifiers as the direct call, plus callBackAction
				// naming the action the direct path posts to.
				disqualifyEnvelopeElement.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
						{
							ModalDialogId = "ChangeReplyAssessmentEnvelopeModal",
							DialogHeight = 250,
							DialogWidth = 760,
							ScrollBar = false,
							EscClose = false,
							ModalClose = true,
							ShowTitle = true,
							IframeScrollBar = true,
							AreaName = AREA_NAME,
							ControllerName = "ChangeReplyAssessmentEnvelopeSupport",
							ActionName = "Index",
							Arguments = new MVCViewArgumentCollection()
								{
									new MVCViewArgument()
									{
										// The argument names are the parameter names the target
										// action receives under MVC binding by name.
										Name = "envelopeId",
										Value = envelopesItem.Value.Id,
									},
									new MVCViewArgument()
									{
										Name = "envelopeIndex",
										Value = envelopesItem.Value.EnvelopeIndex,
									},
									new MVCViewArgument()
									{
										Name = "phaseId",
										Value = item.Value.Id,
									},
									new MVCViewArgument()
									{
										Name = "phaseIndex",
										Value = item.Value.PhaseIndex,
									},
									new MVCViewArgument()
									{
										Name = "assessmentState",
										Value = new StringValueWrapper("DISQUALIFY"),
									},
									new MVCViewArgument()
									{
										Name = "callBackAction",
										Value = new StringValueWrapper("QualifyOrDisqualifyEnvelope"),
									},
								},
						});
			}
			// In this path the state is posted straight to the action through AJAX, with the form
			// blocked while the request runs.
			if (!base.Model.HasEvaluations.Value.Value || envelopesItem.Value.AssessmentState.Value != AssessmentStateDataContract.REPLY)
			{
				disqualifyEnvelopeElement.OnClick.Add(new MVCViewElementCallActionTrigger()
						{
							AreaName = AREA_NAME,
							ControllerName = "ProcedureInboxEdit",
							ActionName = "QualifyOrDisqualifyEnvelope",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Post,
							Arguments = new MVCViewArgumentCollection()
								{
									new MVCViewArgument()
									{
										Name = "envelopeId",
										Value = envelopesItem.Value.Id,
									},
									new MVCViewArgument()
									{
										Name = "envelopeIndex",
										Value = envelopesItem.Value.EnvelopeIndex,
									},
									new MVCViewArgument()
									{
										Name = "phaseId",
										Value = item.Value.Id,
									},
									new MVCViewArgument()
									{
										Name = "phaseIndex",
										Value = item.Value.PhaseIndex,
									},
									new MVCViewArgument()
									{
										Name = "assessmentState",
										Value = new StringValueWrapper("DISQUALIFY"),
									},
								},
						});
			}
			
			// Passes the button together with the name of the service action that its triggers
			// invoke.
			GetServiceActionConfiguration(new List<string>{ "ProcedureInboxEdit.QualifyOrDisqualifyEnvelope" }, disqualifyEnvelopeElement);
			return disqualifyEnvelopeElement;
		}
		#endregion
		}
}
