/*
 * Adjusts how the award edit screen builds several of its view elements. Each override first calls
 * the base initializer and then changes the text, legend, visibility or enabled state of the
 * element it returns or stores. The award type of the current award decides two things: whether
 * the fieldset legend and confirm button use the qualification messages, and whether the confirm
 * button is enabled only once every listed party or item has a qualification decision. Objection
 * rows get a fallback state label and an action link whose visibility is checked each time it is
 * read.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validate;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Newtonsoft.Json;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Xml.Serialization;
using AlneDex.Services.Marketplace.Contracts.Core;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class AwardEditController : Generated.AwardEditControllerGenerated, 
		Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController, 
		Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewPaginatedFlatTreeController, 
		Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeInfiniteScrollComponent 
    {
		public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeViewNonCompliancesLinkElement(
		Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement viewNonCompliancesColColumn, 
		AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode item, 
		int rowIdxPartyAndItemsQualificationList)
		{
			// The base builds the link and only its text is replaced, so every other setting from
			// the base stays. The text is the count in parentheses with a leading space: a count
			// of 3 gives " (3)". The count's Value is read without a null check, so the count must
			// be present.
			var viewElement = base.InitializeViewNonCompliancesLinkElement(viewNonCompliancesColColumn, item, rowIdxPartyAndItemsQualificationList);
			viewElement.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Format(" ({0})", item.Value.NotesAndNonCompliancesCount.Value));
			return viewElement;
		}

		public override void InitializeAward_FieldSetElement()
		{
			base.InitializeAward_FieldSetElement();

			// Only the Awarded and EconomicallyMostFavouriteOffer types get the qualification
			// legend; every other award type keeps the legend the base set. The message's own
			// value is used when it has one, otherwise its default value.
			if (this.Model.CurrentAward.Value.AwardType.Value.Value == AwardTypeDataContract.Awarded || this.Model.CurrentAward.Value.AwardType.Value.Value == AwardTypeDataContract.EconomicallyMostFavouriteOffer)
			{
				this._fdsAward_FieldSet.Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(TenderingMessages.Award_Qualification_Fieldset.HasValue ? TenderingMessages.Award_Qualification_Fieldset.Value : TenderingMessages.Award_Qualification_Fieldset.DefaultValue.Value);
			}
		}

		public override void InitializeButtonConfirmationAwardbtnElement()
		{
			base.InitializeButtonConfirmationAwardbtnElement();

			// The caption follows the same rule as the fieldset legend: the qualification caption
			// for the two award types, otherwise the base caption.
			if (this.Model.CurrentAward.Value.AwardType.Value.Value == AwardTypeDataContract.Awarded || this.Model.CurrentAward.Value.AwardType.Value.Value == AwardTypeDataContract.EconomicallyMostFavouriteOffer)
			{
				this._btnButtonConfirmationAwardbtn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(TenderingMessages.Award_Qualification_ConfirmButton.HasValue ? TenderingMessages.Award_Qualification_ConfirmButton.Value : TenderingMessages.Award_Qualification_ConfirmButton.DefaultValue.Value);
			}

			// For Awarded, the button is enabled only when the number of parties whose IsQualified
			// holds a value equals ChildNodesCount, so every party must be marked one way or the
			// other. With 4 parties and 3 decided, 3 differs from 4 and the button is disabled. If
			// the party list is missing, the else branch does not match an Awarded award either,
			// so IsEnabled keeps the base value.
			if (this.Model.CurrentAward.Value.AwardType.Value.Value == AwardTypeDataContract.Awarded && this.Model.AvailablePartiesForQualification != null && this.Model.AvailablePartiesForQualification.Value != null)
			{
				this._btnButtonConfirmationAwardbtn.IsEnabled = this.Model.AvailablePartiesForQualification.Value.ChildNodesCount == this.Model.AvailablePartiesForQualification.Value.Count(p => p.Value.IsQualified != null && p.Value.IsQualified.Value.HasValue);
			}
			else
			if (this.Model.CurrentAward.Value.AwardType.Value.Value == AwardTypeDataContract.EconomicallyMostFavouriteOffer && this.Model.AwardQualificationItems != null && this.Model.AwardQualificationItems.Value != null && this.Model.AwardQualificationItems.Value.Any())
			{
				// For EconomicallyMostFavouriteOffer, the same all-decided rule applies to the
				// qualification items, but only when the list has at least one item. An empty or
				// missing list leaves the enabled state the base set.
				this._btnButtonConfirmationAwardbtn.IsEnabled = this.Model.AwardQualificationItems.Value.ChildNodesCount == this.Model.AwardQualificationItems.Value.Count(p => p.Value.IsQualified != null && p.Value.IsQualified.Value.HasValue);
			}

			// This runs for every award type, so a button disabled by the base or by the checks
			// above gets the disabled style. The assignment replaces any CSS class the base set.
			if (!this._btnButtonConfirmationAwardbtn.IsEnabled)
			{
				this._btnButtonConfirmationAwardbtn.CssClass = "buttonQuestionnaireDisabled";
			}
		}

		public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeObjectionsStateSpanElement(
		Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
		AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListRepeaterItem,
		int rowIdxObjectionsListRepeater,
		AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item,
		int rowIdxPreliminaryReportsRepeater)
		{
			var viewElement = base.InitializeObjectionsStateSpanElement(parent, objectionsListRepeaterItem, rowIdxObjectionsListRepeater, item, rowIdxPreliminaryReportsRepeater);

			// An objection with no decision state is shown as accepted. The translation key is the
			// state prefix plus the enum name, and the enum name is also the fallback text.
			if (objectionsListRepeaterItem.Value.State == null || !objectionsListRepeaterItem.Value.State.Value.HasValue)
			{
				viewElement.Text = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
				{
					ScreenCode = "Marketplace.Tendering.ObjectionDecisionState." + ObjectionDecisionStateDataContract.ObjectionAccepted.ToString(),
					ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label,
					DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ObjectionDecisionStateDataContract.ObjectionAccepted.ToString())
				};
			}

			return viewElement;
		}

		public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeViewObjectionActionElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
			AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListRepeaterItem, 
			int rowIdxObjectionsListRepeater, 
			AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, 
			int rowIdxPreliminaryReportsRepeater)
		{
			var viewElement = base.InitializeViewObjectionActionElement(parent, objectionsListRepeaterItem, rowIdxObjectionsListRepeater, item, rowIdxPreliminaryReportsRepeater);

			// The visibility is a delegate, so it is worked out when the wrapper is read rather
			// than here. The link shows only while the named step action is enabled and the
			// objection has a decision id. Both values are read without null checks.
			viewElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>
			{
				return this.Model.CurrentStep.Value.GetActionByName(ActionTypeName.provideEssentialInformationOriginator_editAward_requestRevision_action1).Enabled.Value.Value && objectionsListRepeaterItem.Value.DecisionId.Value.HasValue;
			});

			return viewElement;
		}

		public override void InitializePreliminarReportObjectionsDueDateRowElement()
		{
			base.InitializePreliminarReportObjectionsDueDateRowElement();

			// This can only turn a hidden row back on, never hide a visible one. All of these must
			// hold: the base explicitly hid the row (wrapper and value present and false), the
			// award has a base state other than Objected, and a preliminary report exists with no
			// submission date.
			if (this._trPreliminarReportObjectionsDueDateRow.IsVisible != null && 
				(this._trPreliminarReportObjectionsDueDateRow.IsVisible.Value != null && !this._trPreliminarReportObjectionsDueDateRow.IsVisible.Value.Value) && 
			    this.Model.CurrentAward.Value.BaseState.HasValue
			    && this.Model.CurrentAward.Value.BaseState.Value != AwardStateDataContract.Objected 
			    && this.Model.CurrentPreliminaryReport != null 
			    && this.Model.CurrentPreliminaryReport.Value != null
			    && (this.Model.CurrentPreliminaryReport.Value.PreliminarReportSubmissionDate == null
			    || this.Model.CurrentPreliminaryReport.Value.PreliminarReportSubmissionDate.Value == null))
			{
				// Even when those conditions hold, the row is shown only if an objections due date
				// is set; without one it stays hidden.
				if (this.Model.CurrentPreliminaryReport.Value.PreliminarReportObjectionsDueDate != null
				    && this.Model.CurrentPreliminaryReport.Value.PreliminarReportObjectionsDueDate.Value != null)
				{
					this._trPreliminarReportObjectionsDueDateRow.IsVisible =
						new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
				}
			}
		}
	}
}
