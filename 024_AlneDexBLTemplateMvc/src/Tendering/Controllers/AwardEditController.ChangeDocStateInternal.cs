/*
 * Moves an award document to a new state, either to a state posted by the page or to the state
 * named by the current step's confirmation option. Both paths validate the award and the
 * assessment, then record the target state and a "ChangeDoc" callback on the model. When the
 * preliminary report region is displayed, a first pass stores the target in NewState and opens a
 * modal dialog instead of changing state. The dialog is written through CreateHtmlTextWriter, and
 * its close button is written again when the disclaimer agreement changes.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Files;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : Generated.AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        #region ChangeDocStateInternal

        /// <summary>
        /// Each early exit returns EmptyResult, so the page gets only the messages or markup
        /// written along the way. The state change itself runs only after every check passes and no
        /// dialog is opened.
        /// </summary>
        protected override ActionResult ChangeDocStateInternal(FormCollection frmData)
        {
// CODE TO BE MODIFIED STARTS HERE 0

            if (RemoveSpecialCharactersInComment())
            {
                // The state change stops before any model field is reset, and the user gets a
                // warning instead.
                AddMessageToPanel(MessageType.Warning, CommonLibrarySentences.MessagesMessages.MessageHasSpecialCharacters.Value);
                return new EmptyResult();
            }
            // Clearing these three fields first keeps values from an earlier postback out of this
            // one. They are filled again only when validation passes.
            Model.NewState.Value = null;
            Model.ChangeDocStatePostbackArguments.Value = null;
            Model.AwardTaskAlertsCallbackAction.Value = null;
            if (IsValidAward(false, false, true))
            {
                // PostBackArguments holds the target state, which the dialog branch below copies
                // into NewState.
                Model.ChangeDocStatePostbackArguments.Value = PostBackArguments;
                Model.AwardTaskAlertsCallbackAction.Value = "ChangeDoc";
            }
            else
                return new EmptyResult();

            if (!IsAssessementFinished(true))
                return new EmptyResult();
            if (Model.DisplayPreliminaryReportRegion.Value.Value)
            {
                // The dialog opens only on a first pass: no warning or error already on the model,
                // no state held in NewState yet, and a non-empty target state to remember.
                // FirstOrDefault finds any warning or error message that is present.
                if (Model.Messages.FirstOrDefault(msg => msg.MessageType.Equals(MessageType.Warning) || msg.MessageType.Equals(MessageType.Error)) == null && String.IsNullOrEmpty(Model.NewState.Value) && Model.ChangeDocStatePostbackArguments.HasValue && !String.IsNullOrEmpty(Model.ChangeDocStatePostbackArguments.Value))
                {
                    Model.NewState.Value = Model.ChangeDocStatePostbackArguments.Value;
                    ValidatePreliminaryReportNotSend();
                    return new EmptyResult();
                }
            }
            // This is reached when the region is hidden or the dialog condition fails. The event
            // is raised before the state change continues.
            OnDocumentChangedState(PostBackArguments);
            return ContinueChangeDocStateInternal();

            // CODE TO BE MODIFIED ENDS HERE 0
        }

        #endregion



        #region ConfirmationAwardActionInternal

        /// <summary>
        /// Here the target state comes from the current step's options, not from the postback. The
        /// method always returns EmptyResult and ignores the result of
        /// ContinueChangeDocStateInternal.
        /// </summary>
        protected override ActionResult ConfirmationAwardActionInternal(FormCollection frmData)
        {
// CODE TO BE MODIFIED STARTS HERE 1

            Model.NewState.Value = null;
            Model.ChangeDocStatePostbackArguments.Value = null;
            Model.AwardTaskAlertsCallbackAction.Value = null;

            string optionConfirmationNextDocStateName = null;

            // For example, a step with a "Confirm" option that has a NextDocStateName yields that
            // name. A step with neither "Confirm" nor "Finish" yields null, which sends control to
            // the action branch further down.
            string executedOptionNextDocStateName = GetConfirmationOptionInExecutedStep();
            if (!String.IsNullOrEmpty(executedOptionNextDocStateName))
                optionConfirmationNextDocStateName = executedOptionNextDocStateName;

            if (IsValidAward(false, false, true))
            {
                // This may store null. In that case the dialog condition below fails its non-empty
                // check and the dialog is skipped.
                Model.ChangeDocStatePostbackArguments.Value = optionConfirmationNextDocStateName;
                Model.AwardTaskAlertsCallbackAction.Value = "ChangeDoc";
            }
            else
                return new EmptyResult();

            if (!IsAssessementFinished(true))
                return new EmptyResult();

            if (Model.DisplayPreliminaryReportRegion.Value.Value)
            {
                if (Model.Messages.FirstOrDefault(msg => msg.MessageType.Equals(MessageType.Warning) || msg.MessageType.Equals(MessageType.Error)) == null && String.IsNullOrEmpty(Model.NewState.Value) && Model.ChangeDocStatePostbackArguments.HasValue && !String.IsNullOrEmpty(Model.ChangeDocStatePostbackArguments.Value))
                {
                    Model.NewState.Value = Model.ChangeDocStatePostbackArguments.Value;
                    ValidatePreliminaryReportNotSend();
                    return new EmptyResult();
                }
            }

            // A non-empty option name means the step defines a state transition. Otherwise the
            // step is treated as an action, and the award is concluded directly after
            // ProceedAwardNoEAuction is set to true.
            if (!String.IsNullOrEmpty(executedOptionNextDocStateName))
            {
                OnDocumentExecutedOption(executedOptionNextDocStateName);

                ContinueChangeDocStateInternal();
            }
            else
            {
                OnDocumentExecutedAction(GetConfirmationActionInExecutedStep());
                Model.ProceedAwardNoEAuction.Value = true;
                ConcludeAward();
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Returns ConfirmationArAward only when some action of the current step carries that name.
        /// A step with no actions, or none with that name, yields ConfirmationNonArAward.
        /// </summary>
        private ActionTypeName GetConfirmationActionInExecutedStep()
        {
            if (Model.CurrentStep.Value.Actions.HasValue &&
                Model.CurrentStep.Value.Actions.Value.ChildNodesCount > 0)
                if (Model.CurrentStep.Value.Actions.Value.Exists(o => o.Value.Name.HasValue && o.Value.Name.Value == ActionTypeName.ConfirmationArAward.ToString()))
                {
                    return ActionTypeName.ConfirmationArAward;
                }
            return ActionTypeName.ConfirmationNonArAward;
        }

        private string GetConfirmationOptionInExecutedStep()
        {
            if (Model.CurrentStep.Value.Options.HasValue && Model.CurrentStep.Value.Options.Value.ChildNodesCount > 0)
            {
                // SingleOrDefault throws InvalidOperationException if more than one option is
                // named "Confirm", and the same holds for "Finish" below. "Confirm" takes
                // precedence, and "Finish" is checked only when there is no "Confirm" option.
                AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModelValueNode optionConfirm = Model.CurrentStep.Value.Options.Value.SingleOrDefault(o => o.Value.Name.HasValue && o.Value.Name.Value == "Confirm");
                // The returned name can itself be null or empty. Callers treat that the same as
                // having no option.
                if (optionConfirm != null)
                    return optionConfirm.Value.NextDocStateName.Value;
                else
                {
                    AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModelValueNode optionFinish = Model.CurrentStep.Value.Options.Value.SingleOrDefault(o => o.Value.Name.HasValue && o.Value.Name.Value == "Finish");
                    if (optionFinish != null)
                        return optionFinish.Value.NextDocStateName.Value;
                }
            }
            return null;
        }
        #endregion



        #region DisclaimerAgreementChangeInternal

        /// <summary>
        /// The close button of the dialog is rebuilt and its markup is written through the HTML
        /// writer. The ActionResult itself carries nothing.
        /// </summary>
        protected override ActionResult DisclaimerAgreementChangeInternal(FormCollection frmData)
        {
            InitializeClosePreliminaryDocumentNotSendElement();
            using (HtmlTextWriter twCustomControl = CreateHtmlTextWriter())
            {
                this._btnClosePreliminaryDocumentNotSend.Render(twCustomControl);
            }
            return new EmptyResult();
        }
        #endregion


        private void ValidatePreliminaryReportNotSend()
        {
            // Each opening of the dialog starts with the disclaimer unchecked, so an earlier
            // agreement is not carried over.
            Model.DisclaimerAgreement.Value = false;
            // The dialog element is built once and reused on later calls on the same controller
            // instance.
            if(_mdboxPreliminaryDocumentNotSend == null)
                InitializePreliminaryDocumentNotSendElement();
            MVCViewElementOpenModalDialogBoxTrigger openModalTrigger = new MVCViewElementOpenModalDialogBoxTrigger
            {
                ModalDialogId = _mdboxPreliminaryDocumentNotSend.ClientId,
                WrapWithScriptTags = true
            };
            _mdboxPreliminaryDocumentNotSend.DialogTitle = new StringValueWrapper(BusinessLineSentences.TenderingMessages.ModalDialogPreliminaryDocumentNotSendTitle.Value);
            // This only ever sets visibility to true; nothing here sets it back to false.
            if (HasEAuctionNotFinished())
                _spnNoEAuctionForDossier.IsVisible = BooleanValueWrapper.TRUE;

            using (HtmlTextWriter twCustomControl = CreateHtmlTextWriter())
            {
                // The dialog markup is written before the trigger script, which opens the dialog
                // by its ClientId under the name "openPreliminaryDocumentNotSend".
                this._mdboxPreliminaryDocumentNotSend.Render(twCustomControl);
                openModalTrigger.Render(this._mdboxPreliminaryDocumentNotSend, twCustomControl, "openPreliminaryDocumentNotSend");
            }
        }

        /// <summary>
        /// If HasEAuctions is unset or false, the result is false with no service call. A
        /// QueryResult reporting HasFinished also gives false. A null QueryResult, or one with
        /// HasFinished false, gives true.
        /// </summary>
        private bool HasEAuctionNotFinished()
        {
            bool value = false;
            if(Model.HasEAuctions.HasValue)
            {
                if(Model.HasEAuctions.Value == true)
                { 
                    // The using block disposes the client on every exit, including the early
                    // return inside it.
                    using (EauctionsServiceClient eauctionsServiceClient = new EauctionsServiceClient())
                    {
                        GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierRequestMessage getEAuctionIsFinishedByBuyerDossierUniqueIdentifierRequestMessage = new GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierRequestMessage(UserContext.CurrentUserContext);
                        getEAuctionIsFinishedByBuyerDossierUniqueIdentifierRequestMessage.QueryParameters = new GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierQueryParametersDataContract()
                        {
                            BuyerDossierUniqueIdentifier = this.Model.CurrentAward.Value.BuyerDossierUniqueIdentifier
                        };
                        GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierRequestMessage requestMessage = getEAuctionIsFinishedByBuyerDossierUniqueIdentifierRequestMessage;
                        GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierResponseMessage response = eauctionsServiceClient.GetEAuctionIsFinishedByBuyerDossierUniqueIdentifier(requestMessage);
                        if (response.QueryResult != null)
                        {
                            if (response.QueryResult.HasFinished)
                                return value;
                        }
                        // This line is reached both when QueryResult is null and when the
                        // e-auction is not finished, so a missing result counts as an unfinished
                        // e-auction.
                        value = true;
                    }
                }
            }
            return value;
        }

    }
}
