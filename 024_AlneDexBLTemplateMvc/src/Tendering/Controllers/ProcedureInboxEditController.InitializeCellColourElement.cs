/*
 * Customizes the generated inbox edit controller for a tendering procedure. Each envelope gets a
 * thin coloured status cell, and late arrivals get red text. Redirect buttons are hidden when the
 * model forbids them, a waiting-for-replies warning text is loaded from the administration
 * service, and the publish-bidders-list buttons are relabelled once the list is published. Every
 * override calls its base generated initializer first and then adjusts the element it returns or
 * stores, so these changes sit on top of the generated behaviour. The two publish-bidders-list
 * initializers share one flag, so CheckIfBiddersListCanBePublished runs at most once, whichever of
 * them runs first.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Infrastructure;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.Mvc.Marketplace.Companies.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.CompaniesService.Contracts;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Global;
using AlneDex.Services.Marketplace.TenderingService.Contracts;
using AlneDex.Services.Community.Contracts.Reporting;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Marketplace.Contracts.Companies;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using Fenlalio.CommonLibrary.Client.ErrorHandling;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Storage.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Data;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ProcedureInboxEditController : ProcedureInboxEditControllerGenerated
	{
		/// <summary>
		/// Assessment state takes precedence over acceptance state. Once AssessmentState has a
		/// value, the colour comes only from it and acceptance state is never read. Assessed gives
		/// #FFCC00, ForEvaluation or Evaluated give green, Excluded gives red, and any other state
		/// keeps the base cell as it is.
		/// </summary>
		public override MVCViewTableCell InitializeCellColourElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxAllEnvelopes)
		{
			MVCViewTableCell element = base.InitializeCellColourElement(parent, envelopesItem, rowIdxEnvelopes, item, rowIdxAllEnvelopes);
			#region Assesment State
			if (envelopesItem.Value.AssessmentState.HasValue)
			{
				var state = envelopesItem.Value.AssessmentState.Value;
				if (state != null)
				{
					if (state == AssessmentStateDataContract.Assessed)
					{
						// Assigning the "style" key sets the whole inline style for the cell. The
						// 2px width keeps the cell a narrow colour strip beside the row.
						element.AddAttributes["style"] = new StringValueWrapper("background: #FFCC00; width:2px;");
						return element;
					}

					if (envelopesItem.Value.AssessmentState.Value == AssessmentStateDataContract.ForEvaluation || envelopesItem.Value.AssessmentState.Value == AssessmentStateDataContract.Evaluated)
					{
						element.AddAttributes["style"] = new StringValueWrapper("background: green; width:2px;");
						return element;
					}

					if (envelopesItem.Value.AssessmentState.Value == AssessmentStateDataContract.Excluded)
					{
						element.AddAttributes["style"] = new StringValueWrapper("background: red; width:2px;");
						return element;
					}
					// A recognised but uncoloured assessment state still returns here, so the
					// acceptance colours below never apply once an assessment state exists.
					return element;
				}

			}
			#endregion

			#region Open Proposal Rejected
			// Reached only when AssessmentState has no value. NotChecked reuses the yellow of
			// Assessed, Accepted uses green and Rejected uses dark grey.
			var acceptanceState = envelopesItem.Value.AcceptanceState.Value;
			if (acceptanceState.Value == InboxEnvelopeAcceptanceStateDataContract.NotChecked)
			{
				element.AddAttributes["style"] = new StringValueWrapper("background: #FFCC00; width:2px;");
				return element;
			}
			var acceptanceState1 = envelopesItem.Value.AcceptanceState.Value;
			if (acceptanceState1.Value == InboxEnvelopeAcceptanceStateDataContract.Accepted)
			{
				element.AddAttributes["style"] = new StringValueWrapper("background: green; width:2px;");
				return element;
			}
			if (envelopesItem.Value.AcceptanceState.Value.Value == InboxEnvelopeAcceptanceStateDataContract.Rejected)
			{
				element.AddAttributes["style"] = new StringValueWrapper("background: #525252; width:2px;");
				return element;
			}
			#endregion

			// An acceptance state matching none of the three cases leaves the cell with only the
			// base styling.
			return element;
		}

		

		/// <summary>
		/// Only the Late arrival situation changes the label, turning its font red; every other
		/// situation keeps the base colour.
		/// </summary>
		public override MVCViewSpan InitializeArrivalSituationLabelElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxPhases)
		{
			var el = base.InitializeArrivalSituationLabelElement(parent, envelopesItem, rowIdxEnvelopes, item, rowIdxPhases);

			if (envelopesItem.Value.ArrivalSituation.Value.Value == InboxEnvelopeArrivalSituationDataContract.Late)
			{
				el.FontColor = "red";
			}
			return el;
		}

		/// <summary>
		/// Runs the profile-action toggling, then the six redirect-button initializers, then the
		/// optional warning-text load, and only after those the assessment and bidders-list button
		/// visibility handlers.
		/// </summary>
		public override void OnAfterInitializeElements()
		{
			base.OnAfterInitializeElements();
			EnableDisableProfileActions();

			InitializeCanRedirectToEvaluationElement();
			InitializeCanRedirectToComparativeAnalysisElement();
			InitializeCanRedirectToAwardElement();
			InitializeToolBarPlaceHolderCanRedirectToEvaluationElement();
			InitializeToolBarPlaceHolderCanRedirectToComparativeAnalysisElement();
			InitializeToolBarPlaceHolderCanRedirectToAwardElement();

			// IsWaitingForReplies is a wrapper around a nullable bool, so both layers must have a
			// value, and the warning text is fetched only when the flag is true.
			if (Model.IsWaitingForReplies.HasValue)
			if (Model.IsWaitingForReplies.Value.HasValue)
			{
				if (Model.IsWaitingForReplies.Value.Value)
				{
					// The using block disposes the service client as soon as the single lookup
					// finishes.
					using (AdministrationServiceClient client = new AdministrationServiceClient())
					{
						// Looks up the active terms-of-use version for the tendering-procedure
						// target, keyed by the model's warning term code and sent with the current
						// user's context.
						var res = client.TermsOfUseVersionGetActiveVersionByTargetAndUniqueIdentifier(new TermsOfUseVersionGetActiveVersionByTargetAndUniqueIdentifierRequestMessage(this.CurrentUserContext)
						{
							TargetType = TargetTypesDataContract.TenderingProcedure,
							UniqueIdentifier = (string)Model.RepliesInQueueWarningTermCode
						});
						// Each level of the response is checked in turn; if any is missing,
						// IsWaitingForRepliesContent keeps whatever value it already had.
						if (res != null && res.TermsOfUseVersion != null && res.TermsOfUseVersion.Content != null)
						{
							Model.IsWaitingForRepliesContent.Value = res.TermsOfUseVersion.Content.CurrentValue;
						}
					}
				}
			}


			HandleAssessmentButtonsVisibility();
			HandlePublishBiddersListButtonsVisibility();
		}

		/// <summary>
		/// Hides the button only when CanRedirecToEvaluation explicitly holds false. A null
		/// wrapper, a missing value or true leaves the visibility the base set.
		/// </summary>
		public override void InitializeCanRedirectToEvaluationElement()
		{
			base.InitializeCanRedirectToEvaluationElement();

			if (_btnCanRedirectToEvaluation != null)
			{
				if (Model.CanRedirecToEvaluation != null)
				{
					if (Model.CanRedirecToEvaluation.Value.HasValue)
					{
						if (!Model.CanRedirecToEvaluation.Value.Value)
						{
							_btnCanRedirectToEvaluation.IsVisible = new BooleanValueWrapper(false);
						}
					}
				}
			}
		}

		/// <summary>
		/// Same rule as the evaluation button: only an explicit false in
		/// CanRedirectToComparativeAnalysis hides this button.
		/// </summary>
		public override void InitializeCanRedirectToComparativeAnalysisElement()
		{
			base.InitializeCanRedirectToComparativeAnalysisElement();

			if (_btnCanRedirectToComparativeAnalysis != null)
			{
				if (Model.CanRedirectToComparativeAnalysis != null)
				{
					if (Model.CanRedirectToComparativeAnalysis.Value.HasValue)
					{
						if (!Model.CanRedirectToComparativeAnalysis.Value.Value)
						{
							_btnCanRedirectToComparativeAnalysis.IsVisible = new BooleanValueWrapper(false);
						}
					}
				}
			}
		}

		/// <summary>
		/// Only an explicit false in CanRedirectToAward hides the award button; otherwise the base
		/// visibility stands.
		/// </summary>
		public override void InitializeCanRedirectToAwardElement()
		{
			base.InitializeCanRedirectToAwardElement();

			if (_btnCanRedirectToAward != null)
			{
				if (Model.CanRedirectToAward != null)
				{
					if (Model.CanRedirectToAward.Value.HasValue)
					{
						if (!Model.CanRedirectToAward.Value.Value)
						{
							_btnCanRedirectToAward.IsVisible = new BooleanValueWrapper(false);
						}
					}
				}
			}
		}


		/// <summary>
		/// Toolbar copy of the evaluation button, hidden under the same model flag so the two stay
		/// consistent.
		/// </summary>
		public override void InitializeToolBarPlaceHolderCanRedirectToEvaluationElement()
		{
			base.InitializeToolBarPlaceHolderCanRedirectToEvaluationElement();
			if (_tbToolBarPlaceHolderBtnCanRedirectToEvaluation != null)
			{
				if (Model.CanRedirecToEvaluation != null)
				{
					if (Model.CanRedirecToEvaluation.Value.HasValue)
					{
						if (!Model.CanRedirecToEvaluation.Value.Value)
						{
							_tbToolBarPlaceHolderBtnCanRedirectToEvaluation.IsVisible = new BooleanValueWrapper(false);
						}
					}
				}
			}
		}


		/// <summary>
		/// Toolbar copy of the comparative-analysis button, driven by the same flag as the in-page
		/// button.
		/// </summary>
		public override void InitializeToolBarPlaceHolderCanRedirectToComparativeAnalysisElement()
		{
			base.InitializeToolBarPlaceHolderCanRedirectToComparativeAnalysisElement();
			if (_tbToolBarPlaceHolderBtnCanRedirectToComparativeAnalysis != null)
			{
				if (Model.CanRedirectToComparativeAnalysis != null)
				{
					if (Model.CanRedirectToComparativeAnalysis.Value.HasValue)
					{
						if (!Model.CanRedirectToComparativeAnalysis.Value.Value)
						{
							_tbToolBarPlaceHolderBtnCanRedirectToComparativeAnalysis.IsVisible = new BooleanValueWrapper(false);
						}
					}
				}
			}
		}

		/// <summary>
		/// Toolbar copy of the award button, hidden only when CanRedirectToAward is explicitly
		/// false.
		/// </summary>
		public override void InitializeToolBarPlaceHolderCanRedirectToAwardElement()
		{
			base.InitializeToolBarPlaceHolderCanRedirectToAwardElement();
			if (_tbToolBarPlaceHolderBtnCanRedirectToAward != null)
			{
				if (Model.CanRedirectToAward != null)
				{
					if (Model.CanRedirectToAward.Value.HasValue)
					{
						if (!Model.CanRedirectToAward.Value.Value)
						{
							_tbToolBarPlaceHolderBtnCanRedirectToAward.IsVisible = new BooleanValueWrapper(false);
						}
					}
				}
			}
		}

		/// <summary>
		/// The received-offers panel is switched to block display only when a phase is selected;
		/// with no selected phase, the base display setting is kept.
		/// </summary>
		public override void InitializeReceivedOffersViewElement()
		{
			base.InitializeReceivedOffersViewElement();
			if (Model.SelectedPhaseId.HasValue)
			if (Model.SelectedPhaseId.Value.HasValue)
			{
				_divReceivedOffersView.Display = MVCViewElementDisplay.Block;
			}
		}

		/// <summary>
		/// Same selected-phase rule as the received-offers panel, applied to the procedure summary
		/// panel.
		/// </summary>
		public override void InitializeProcedureSummaryDataViewElement()
		{
			base.InitializeProcedureSummaryDataViewElement();
			if (Model.SelectedPhaseId.HasValue)
			if (Model.SelectedPhaseId.Value.HasValue)
			{
				_divProcedureSummaryDataView.Display = MVCViewElementDisplay.Block;
			}
		}

		/// <summary>
		/// The check runs before the base initializer is called. Setting the shared flag keeps the
		/// toolbar variant from repeating it.
		/// </summary>
		public override void InitializePublishBiddersListElement()
		{
			if (!hasCheckedIfBiddersListCanBePublished)
			{
				CheckIfBiddersListCanBePublished();
				hasCheckedIfBiddersListCanBePublished = true;
			}

			base.InitializePublishBiddersListElement();
			if (Model.BiddersListIsPublished.HasValue)
			if (Model.BiddersListIsPublished.Value.HasValue)
			if (Model.BiddersListIsPublished.Value.Value)
			{
				// Once the list is published, the button's help text, title and label all read as
				// viewing the list. The data-translated attribute is set to "True", which is the
				// string form of true in .NET.
				_btnPublishBiddersList.HelpText = TenderingMessages.ViewBiddersList;
				_btnPublishBiddersList.Title = TenderingMessages.ViewBiddersList;
				_btnPublishBiddersList.Text = TenderingMessages.ViewBiddersList;
				_btnPublishBiddersList.Attributes["data-translated"] = true.ToString();
			}
		}

		/// <summary>
		/// Mirrors InitializePublishBiddersListElement for the toolbar button and shares the same
		/// one-time check flag.
		/// </summary>
		public override void InitializeToolBarPlaceHolderPublishBiddersListElement()
		{
			if (!hasCheckedIfBiddersListCanBePublished)
			{
				CheckIfBiddersListCanBePublished();
				hasCheckedIfBiddersListCanBePublished = true;
			}

			base.InitializeToolBarPlaceHolderPublishBiddersListElement();
			if (Model.BiddersListIsPublished.HasValue)
			if (Model.BiddersListIsPublished.Value.HasValue)
			if (Model.BiddersListIsPublished.Value.Value)
			{
				// Same relabelling as the in-page button, so both buttons read the same once the
				// list is published.
				_tbToolBarPlaceHolderBtnPublishBiddersList.HelpText = TenderingMessages.ViewBiddersList;
				_tbToolBarPlaceHolderBtnPublishBiddersList.Title = TenderingMessages.ViewBiddersList;
				_tbToolBarPlaceHolderBtnPublishBiddersList.Text = TenderingMessages.ViewBiddersList;
				_tbToolBarPlaceHolderBtnPublishBiddersList.Attributes["data-translated"] = true.ToString();
			}
		}
	}
}
