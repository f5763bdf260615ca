/*
 * Builds the view elements for one row of the opening-phases table. These are a bold title span
 * showing "{0} Evaluation" filled with the row's translated envelope phase name, a table cell
 * holding buttons that qualify or disqualify all waiting replies of that phase, and a single-phase
 * div. Every method takes the parent element, the row's OpeningPhaseModelValueNode and the row
 * index. It binds the new element to this controller and the given parent, and suffixes its Id
 * with the row index so ids differ between rows. The container builders call child builders in a
 * fixed order and append the results, so the order of calls sets the rendered order. The qualify
 * button's click behaviour is chosen from Model.HasEvaluations and Model.HasWaitingReplies at the
 * moment the element is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.EventManagement;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.LoggingUtils;
using Fenlalio.CommonLibrary.ModelBuilder.Controls;
using Fenlalio.CommonLibrary.MVCExtension;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Containers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.EventManagement;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TaskManagement;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.PasswordManagement;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.WorkFlows;
using AlneDex.BLTemplate.MetaModel.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataSheets;
using AlneDex.DataSheetManager.MetaModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Contracts.BusinessEntities;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Checklist.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>
	{
		/// <summary>
		/// Returns a span whose text, title and help text all read "{0} Evaluation" with the
		/// translated phase name in place of {0}, plus a data-sentencevalues attribute carrying
		/// that same name.
		/// </summary>
		public virtual MVCViewSpan InitializeOffersQualificationTitleElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
		{
			MVCViewSpan spnOffersQualificationTitle = new MVCViewSpan("BusinessLine.Tendering.ProcedureInboxEdit.spnOffersQualificationTitle@");
			spnOffersQualificationTitle.Controller = this;
			// The row index keeps the id distinct per row, for example row 2 gives
			// "spnOffersQualificationTitle_2".
			spnOffersQualificationTitle.Id = string.Format("spnOffersQualificationTitle_{0}", rowIdxOpeningPhases);
			spnOffersQualificationTitle.CssClass = "BoldSpanHeader";
			spnOffersQualificationTitle.ParentElement = parent;
			// HelpText and Title share this one wrapper instance, while Text below gets its own
			// wrapper with the same format string and value; TranslateEnvelopePhaseNameLabel is
			// called separately for each.
			StringFormatValueWrapper spnOffersQualificationTitleStringFormat = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("{0} Evaluation"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { TranslateEnvelopePhaseNameLabel(item) }) };
			spnOffersQualificationTitle.HelpText = spnOffersQualificationTitleStringFormat;
			spnOffersQualificationTitle.Title = spnOffersQualificationTitleStringFormat;
			spnOffersQualificationTitle.Text = new  StringFormatValueWrapper() { FormatString = new StringValueWrapper("{0} Evaluation"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { TranslateEnvelopePhaseNameLabel(item) }) };
			// Text was assigned a StringFormatValueWrapper on the line above, so this block runs
			// for the span.
			if (spnOffersQualificationTitle.Text is StringFormatValueWrapper)
			{
				List<object> spnOffersQualificationTitleSentenceValues = new List<object>();
				// Only a single entry is written, with an empty Id and the translated name, or an
				// empty string when the label has no value; the label is translated again here
				// rather than read from Text.
				spnOffersQualificationTitleSentenceValues.Add(new { Id = String.Empty, Value = (TranslateEnvelopePhaseNameLabel(item).HasValue ? TranslateEnvelopePhaseNameLabel(item).Value.ToString() : String.Empty) });
				// The list is serialized for use as an HTML attribute, so a phase name label "X"
				// yields one object with Id "" and Value "X".
				spnOffersQualificationTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnOffersQualificationTitleSentenceValues);
			}

			return spnOffersQualificationTitle;
		}

		/// <summary>
		/// Builds the cell that holds the two bulk-assessment buttons for this phase row; the cell
		/// has no text of its own.
		/// </summary>
		public virtual MVCViewTableCell InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsOffersAdmissionAndQualificationsOffersAdmissionOffersQualificationRow1Cell0Element(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
		{
			// A null constructor argument gives the cell no text key, unlike the span and buttons,
			// which pass one.
			MVCViewTableCell tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersQualification_trRow1_tdCell0 = new MVCViewTableCell(null);
			tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersQualification_trRow1_tdCell0.Controller = this;
			tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersQualification_trRow1_tdCell0.Id = string.Format("tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersQualification_trRow1_tdCell0_{0}", rowIdxOpeningPhases);
			tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersQualification_trRow1_tdCell0.ParentElement = parent;
			// The child collection must exist before the buttons are added below, otherwise Add
			// would have nothing to append to.
			tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersQualification_trRow1_tdCell0.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The cell itself is passed as the parent, so each button's ParentElement points at
			// this cell; the qualify button is added first and so precedes the disqualify button.
			MVCViewButton btnQualifyAllWaitingElement = InitializeQualifyAllWaitingElement(tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersQualification_trRow1_tdCell0, item, rowIdxOpeningPhases);
			tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersQualification_trRow1_tdCell0.ChildElements.Add(btnQualifyAllWaitingElement);
			MVCViewButton btnDisqualifyAllWaitingElement = InitializeDisqualifyAllWaitingElement(tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersQualification_trRow1_tdCell0, item, rowIdxOpeningPhases);
			tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersQualification_trRow1_tdCell0.ChildElements.Add(btnDisqualifyAllWaitingElement);
			return tbwOpeningPhases_tblTableSinglePhaseOffersAdmissionAndQualifications_trOffersAdmissionAndQualifications_tdOffersAdmission_tblOffersQualification_trRow1_tdCell0;
		}

		/// <summary>
		/// Builds the "Qualify all Waiting" button; exactly one click trigger is attached, chosen
		/// by whether the model has both evaluations and waiting replies.
		/// </summary>
		public virtual MVCViewButton InitializeQualifyAllWaitingElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
		{
			// One plain string wrapper serves as help text, title and visible text, so all three
			// show the same words.
			StringValueWrapper btnQualifyAllWaitingOpenDialogTitle = new StringValueWrapper("Qualify all Waiting");
			MVCViewButton btnQualifyAllWaiting = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnQualifyAllWaiting@");
			btnQualifyAllWaiting.Controller = this;
			btnQualifyAllWaiting.Id = string.Format("btnQualifyAllWaiting_{0}", rowIdxOpeningPhases);
			btnQualifyAllWaiting.CssClass = "ElementRightAlignWithImage FenlalioButton AcceptButton";
			btnQualifyAllWaiting.ParentElement = parent;
			btnQualifyAllWaiting.HelpText = btnQualifyAllWaitingOpenDialogTitle;
			btnQualifyAllWaiting.Title = btnQualifyAllWaitingOpenDialogTitle;
			btnQualifyAllWaiting.Text = btnQualifyAllWaitingOpenDialogTitle;
			// The sentence-values attribute is written only when Text is a
			// StringFormatValueWrapper; it then holds one entry per format value, with an empty
			// string for values that have none.
			if (btnQualifyAllWaiting.Text is StringFormatValueWrapper)
			{
				List<object> btnQualifyAllWaitingStringFormatValues = new List<object>();
				StringFormatValueWrapper btnQualifyAllWaitingStringFormat = btnQualifyAllWaiting.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> btnQualifyAllWaitingStringFormatValue in btnQualifyAllWaitingStringFormat.Values)
				{
					btnQualifyAllWaitingStringFormatValues.Add(new { Id = string.Empty, Value = (btnQualifyAllWaitingStringFormatValue.HasValue ? btnQualifyAllWaitingStringFormatValue.Value : string.Empty) });
				}
				btnQualifyAllWaiting.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnQualifyAllWaitingStringFormatValues);
			}
			// Triggers added to this collection below run when the button is clicked.
			MVCViewElementTriggerCollection btnQualifyAllWaitingOnClick = btnQualifyAllWaiting.OnClick;
			// This condition is the exact negation of the one further down, so exactly one of the
			// two triggers is added. Without both evaluations and waiting replies, the click posts
			// straight to the action.
			if (!(Model.HasEvaluations.Value == true && Model.HasWaitingReplies.Value == true))
			{
				MVCViewElementCallActionTrigger btnQualifyAllWaitingAction0 = new MVCViewElementCallActionTrigger();
				btnQualifyAllWaitingAction0.AreaName = AREA_NAME;
				btnQualifyAllWaitingAction0.ControllerName = "ProcedureInboxEdit";
				btnQualifyAllWaitingAction0.ActionName = "QualifyAllWaitingAssessmentState";
				// The call goes over AJAX as a POST and blocks the form while it runs.
				btnQualifyAllWaitingAction0.UseAjax = true;
				btnQualifyAllWaitingAction0.BlockForm = true;
				btnQualifyAllWaitingAction0.Method = HttpVerbs.Post;
				// PhaseIndex is read by casting item.Value to OpeningPhaseModelGenerated; if the
				// value is of another type, the cast throws InvalidCastException while the element
				// is being built.
				btnQualifyAllWaitingAction0.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument() { Name = "phaseIndex", Value = (((OpeningPhaseModelGenerated)item.Value).PhaseIndex) },
					new MVCViewArgument() { Name = "phaseId", Value = (item.Value.Id) }
					});
				btnQualifyAllWaitingOnClick.Add(btnQualifyAllWaitingAction0);
			}

			// When both flags are true, the click instead opens a modal support view, and the
			// qualify action is not posted directly from here.
			if (Model.HasEvaluations.Value == true && Model.HasWaitingReplies.Value == true)
			{
				MVCViewElementOpenNewModalSupportViewTrigger btnQualifyAllWaitingOpenDialog = new MVCViewElementOpenNewModalSupportViewTrigger();
				// The dialog is 760 wide by 250 high without a scroll bar; Escape does not close
				// it, while ModalClose is enabled and the title is shown.
				btnQualifyAllWaitingOpenDialog.ModalDialogId = "ChangeReplyAssessmentEnvelopeModal";
				btnQualifyAllWaitingOpenDialog.DialogHeight = 250;
				btnQualifyAllWaitingOpenDialog.DialogWidth = 760;
				btnQualifyAllWaitingOpenDialog.ScrollBar = false;
				btnQualifyAllWaitingOpenDialog.EscClose = false;
				btnQualifyAllWaitingOpenDialog.ModalClose = true;
				btnQualifyAllWaitingOpenDialog.ShowTitle = true;
				btnQualifyAllWaitingOpenDialog.IframeScrollBar = true;
				btnQualifyAllWaitingOpenDialog.AreaName = AREA_NAME;
				btnQualifyAllWaitingOpenDialog.ControllerName = "ChangeReplyAssessmentEnvelopeSupport";
				btnQualifyAllWaitingOpenDialog.ActionName = "Index";
				// The dialog receives the same phase id and index as the direct call, plus the
				// name of the qualify action as callBackAction.
				btnQualifyAllWaitingOpenDialog.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument() { Name = "phaseId", Value = (item.Value.Id) },
					new MVCViewArgument() { Name = "phaseIndex", Value = (((OpeningPhaseModelGenerated)item.Value).PhaseIndex) },
					new MVCViewArgument() { Name = "callBackAction", Value = (new StringValueWrapper("QualifyAllWaitingAssessmentState")) }
					});
				btnQualifyAllWaitingOnClick.Add(btnQualifyAllWaitingOpenDialog);
			}

			// Called after the click triggers are in place, passing the service action name
			// together with the finished button.
			GetServiceActionConfiguration(new string[] {
					"ProcedureInboxEdit.QualifyAllWaitingAssessmentState"
				}, btnQualifyAllWaiting);
			return btnQualifyAllWaiting;
		}

		/// <summary>
		/// Builds the "Disqualify all Waiting" button. Unlike the qualify button, its click trigger
		/// is added unconditionally and never opens a dialog, whatever the model flags say.
		/// </summary>
		public virtual MVCViewButton InitializeDisqualifyAllWaitingElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
		{
			StringValueWrapper btnDisqualifyAllWaitingOpenDialogTitle = new StringValueWrapper("Disqualify all Waiting");
			MVCViewButton btnDisqualifyAllWaiting = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnDisqualifyAllWaiting@");
			btnDisqualifyAllWaiting.Controller = this;
			btnDisqualifyAllWaiting.Id = string.Format("btnDisqualifyAllWaiting_{0}", rowIdxOpeningPhases);
			// The classes match the qualify button except for RejectButton in place of
			// AcceptButton.
			btnDisqualifyAllWaiting.CssClass = "ElementRightAlignWithImage FenlalioButton RejectButton";
			btnDisqualifyAllWaiting.ParentElement = parent;
			btnDisqualifyAllWaiting.HelpText = btnDisqualifyAllWaitingOpenDialogTitle;
			btnDisqualifyAllWaiting.Title = btnDisqualifyAllWaitingOpenDialogTitle;
			btnDisqualifyAllWaiting.Text = btnDisqualifyAllWaitingOpenDialogTitle;
			if (btnDisqualifyAllWaiting.Text is StringFormatValueWrapper)
			{
				List<object> btnDisqualifyAllWaitingStringFormatValues = new List<object>();
				StringFormatValueWrapper btnDisqualifyAllWaitingStringFormat = btnDisqualifyAllWaiting.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> btnDisqualifyAllWaitingStringFormatValue in btnDisqualifyAllWaitingStringFormat.Values)
				{
					btnDisqualifyAllWaitingStringFormatValues.Add(new { Id = string.Empty, Value = (btnDisqualifyAllWaitingStringFormatValue.HasValue ? btnDisqualifyAllWaitingStringFormatValue.Value : string.Empty) });
				}
				btnDisqualifyAllWaiting.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnDisqualifyAllWaitingStringFormatValues);
			}
			MVCViewElementTriggerCollection btnDisqualifyAllWaitingOnClick = btnDisqualifyAllWaiting.OnClick;
			// The direct AJAX POST trigger is set up just like the qualify button's direct path,
			// but it calls the disqualify action.
			MVCViewElementCallActionTrigger btnDisqualifyAllWaitingAction0 = new MVCViewElementCallActionTrigger();
			btnDisqualifyAllWaitingAction0.AreaName = AREA_NAME;
			btnDisqualifyAllWaitingAction0.ControllerName = "ProcedureInboxEdit";
			btnDisqualifyAllWaitingAction0.ActionName = "DisqualifyAllWaitingAssessmentState";
			btnDisqualifyAllWaitingAction0.UseAjax = true;
			btnDisqualifyAllWaitingAction0.BlockForm = true;
			btnDisqualifyAllWaitingAction0.Method = HttpVerbs.Post;
			// The arguments are passed in the same order as for the qualify action, and the same
			// cast of item.Value to OpeningPhaseModelGenerated applies.
			btnDisqualifyAllWaitingAction0.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument() { Name = "phaseIndex", Value = (((OpeningPhaseModelGenerated)item.Value).PhaseIndex) },
					new MVCViewArgument() { Name = "phaseId", Value = (item.Value.Id) }
					});
			btnDisqualifyAllWaitingOnClick.Add(btnDisqualifyAllWaitingAction0);
			// As with the qualify button, the service action name is passed together with the
			// fully configured button.
			GetServiceActionConfiguration(new string[] {
						"ProcedureInboxEdit.DisqualifyAllWaitingAssessmentState"
					}, btnDisqualifyAllWaiting);
			return btnDisqualifyAllWaiting;
		}

		/// <summary>
		/// Builds the container div for a single phase, holding the envelope image and the
		/// next-phase countdown as children.
		/// </summary>
		public virtual MVCViewDiv InitializeOpeningPhasesTableSinglePhaseElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
		{
			// A null constructor argument gives the div no text key.
			MVCViewDiv tbwOpeningPhases_divTableSinglePhase = new MVCViewDiv(null);
			tbwOpeningPhases_divTableSinglePhase.Controller = this;
			tbwOpeningPhases_divTableSinglePhase.Id = string.Format("tbwOpeningPhases_divTableSinglePhase_{0}", rowIdxOpeningPhases);
			tbwOpeningPhases_divTableSinglePhase.CssClass = "SinglePhaseView";
			// The default display value is set explicitly on the div.
			tbwOpeningPhases_divTableSinglePhase.Display = MVCViewElementDisplay.Default;
			tbwOpeningPhases_divTableSinglePhase.ParentElement = parent;
			tbwOpeningPhases_divTableSinglePhase.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The variable is named like a span but holds the div returned by the envelope image
			// builder. It is added before the countdown, so the image comes first in the div.
			MVCViewDiv tbwOpeningPhases_divTableSinglePhase_spnEnvelopeType = InitializeOpeningPhasesTableSinglePhaseEnvelopeImageElement(tbwOpeningPhases_divTableSinglePhase, item, rowIdxOpeningPhases);
			tbwOpeningPhases_divTableSinglePhase.ChildElements.Add(tbwOpeningPhases_divTableSinglePhase_spnEnvelopeType);
			MVCViewDiv tbwOpeningPhases_divTableSinglePhase_NextPhaseCountdown = InitializeOpeningPhasesTableSinglePhaseNextPhaseCountdownElement(tbwOpeningPhases_divTableSinglePhase, item, rowIdxOpeningPhases);
			tbwOpeningPhases_divTableSinglePhase.ChildElements.Add(tbwOpeningPhases_divTableSinglePhase_NextPhaseCountdown);
			return tbwOpeningPhases_divTableSinglePhase;
		}
	}
}
