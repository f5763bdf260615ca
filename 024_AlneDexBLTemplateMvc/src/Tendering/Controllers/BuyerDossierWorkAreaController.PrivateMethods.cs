/*
 * Sets the model's availability flags for the buyer's dossier actions. The current step's action
 * list is searched by action name, and each action's Enabled value is then narrowed by other model
 * data: existing requests, amendments in progress, the amendment deadline, the dossier team, the
 * dossier state and the evaluation model. Those lists and values must be loaded into the model
 * before this runs. If the current step or its actions are absent, no flag is touched and earlier
 * values remain.
 */
using System;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerDossierWorkAreaController : BuyerDossierWorkAreaControllerGenerated
    {
        #region Private Methods

        private void EnableDisableProfileActions()
        {

            // This guard covers the whole body, so a step without an action list leaves every
            // availability flag exactly as it was.
            if (base.Model.CurrentStep != null && base.Model.CurrentStep.HasValue && base.Model.CurrentStep.Value.Actions != null && base.Model.CurrentStep.Value.Actions.HasValue)
            {
                // FirstOrDefault takes the first action whose name matches, so if two actions
                // share a name only the first one's Enabled value counts.
                var createRequestAction = base.Model.CurrentStep.Value.Actions.Value.ChildNodes.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.CreateProcedureRequestActionName.ToString());
                base.Model.IsCreateRequestActionAvailable.Value = createRequestAction != null && createRequestAction.Value.Enabled.Value.Value == true;
                // Copy starts as false and becomes true only when creation is allowed, the copy
                // service is active and at least one request exists.
                base.Model.IsCopyRequestActionAvailable.Value = false;
                if (base.Model.IsCreateRequestActionAvailable.Value == true && this.CurrentUserContext.SessionResourceProvider.CopyProcedureRequestServiceIsActive == true)
                {
                    // The profile document name is refreshed only on this path; otherwise
                    // RequestProfileDocUniqueName keeps whatever value it already had.
                    base.Model.RequestProfileDocUniqueName.Value = base.Model.CurrentStep.Value.GetActionParameterValue<string>(ActionTypeName.CreateProcedureRequestActionName, "DocUniqueName");
                    if (base.Model.RequestList.Value != null && base.Model.RequestList.Value.ChildNodesCount > 0)
                    {
                        base.Model.IsCopyRequestActionAvailable.Value = true;
                        foreach (var itemRequest in base.Model.RequestList.Value.ChildNodes)
                        {
                            // Only a request that has a state, is not archived and uses the same
                            // profile document blocks creation. For example, with requests
                            // [Archived on profile P, Draft on profile P] and current profile P,
                            // the archived one is skipped and the draft one sets both flags to
                            // false. Requests with no state are ignored.
                            if (itemRequest.Value.BaseState.HasValue && itemRequest.Value.BaseState.Value.Value != ProcedureRequestStateDataContract.ProcedureRequestStateArchived && itemRequest.Value.ProfileDocUniqueName.Value == base.Model.RequestProfileDocUniqueName.Value)
                            {
                                //procedimento já foi criado, não devolve campo
                                base.Model.IsCreateRequestActionAvailable.Value = false;
                                base.Model.IsCopyRequestActionAvailable.Value = false;
                                // One blocking request is enough, so the loop stops at the first
                                // match.
                                break;

                            }
                        }
                    }
                }

                var createAmendmentAction = base.Model.CurrentStep.Value.Actions.Value.ChildNodes.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.CreateAmendmentActionName.ToString());
                // A missing amendment action means the action is unavailable, not an error.
                base.Model.IsCreateAmendmentActionAvailable.Value = createAmendmentAction == null ? false : createAmendmentAction.Value.Enabled.Value.Value;

                if (base.Model.AmendmentsList.HasValue == true)
                {
                    // caso tenha uma rascunho fica inválido o botão 
                    base.Model.IsCreateAmendmentActionAvailable.Value = base.Model.AmendmentsList.Value.FirstOrDefault(am => am.Value.BaseState.Value.Value == RequestAmendmentStateDataContract.StateInProgress) == null ? base.Model.IsCreateAmendmentActionAvailable.Value : false;
                }

                //se está na fase de "aguardando envio da retificação"
                if (base.Model.IsCreateAmendmentActionAvailable.Value.Value == true && base.Model.DeadlineToMakeAmendmetsIsLowerThanToday.HasValue == true)
                {
                    // Only an explicit true for "deadline passed" disables amendments. A missing
                    // or false value leaves the flag unchanged.
                    if (base.Model.DeadlineToMakeAmendmetsIsLowerThanToday.Value != null)
                    {
                        if (base.Model.DeadlineToMakeAmendmetsIsLowerThanToday.Value.Value == true)
                        {
                            base.Model.IsCreateAmendmentActionAvailable.Value = false;
                        }
                    }
                }

                var createClarificationAction = base.Model.CurrentStep.Value.Actions.Value.ChildNodes.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.CreateClarificationActionName.ToString());
                // Clarifications also need a team on the current dossier, even when the step
                // enables the action.
                base.Model.IsCreateClarificationAvailable.Value = createClarificationAction != null && createClarificationAction.Value.Enabled.Value.Value == true && base.Model.CurrentDossier.Value.Team.HasValue == true;


                var createNegotiationRequestAction = base.Model.CurrentStep.Value.Actions.Value.ChildNodes.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.CreateNegotiationRequestActionName.ToString());
                // The dossier state must be exactly "DossierUnderAnalysis". The comparison is
                // case-sensitive.
                base.Model.IsCreateNegotiationRequestActionAvailable.Value = createNegotiationRequestAction != null && createNegotiationRequestAction.Value.Enabled.Value.Value == true && base.Model.CurrentDossier.Value.State.Value.Equals("DossierUnderAnalysis");

                var createComparativeMapAction = base.Model.CurrentStep.Value.Actions.Value.ChildNodes.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.CreateComparativeMapActionName.ToString());
                base.Model.IsCreateComparativeMapActionAvailable.Value = createComparativeMapAction != null && createComparativeMapAction.Value.Enabled.Value.Value == true;

                var createEvaluationSheetAction = base.Model.CurrentStep.Value.Actions.Value.ChildNodes.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.CreateEvaluationSheetActionName.ToString());
                // An evaluation sheet is offered only when an evaluation model exists.
                base.Model.IsCreateEvaluationSheetActionAvailable.Value = createEvaluationSheetAction != null && createEvaluationSheetAction.Value.Enabled.Value.Value == true && base.Model.HasEvaluationModel.Value.Value == true;


                var createAwardAction = base.Model.CurrentStep.Value.Actions.Value.ChildNodes.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.CreateAwardActionName.ToString());
                base.Model.IsCreateAwardActionAvailable.Value = createAwardAction != null && createAwardAction.Value.Enabled.Value.Value == true;

                var createRedirectToCreateClarificationsAction = base.Model.CurrentStep.Value.Actions.Value.ChildNodes.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.CreateClarificationActionName.ToString());
                // This looks up the same clarification action but without the team check, so this
                // flag can be true while IsCreateClarificationAvailable is false.
                base.Model.IsRedirectToCreateClarificationsActionAvailable.Value = createRedirectToCreateClarificationsAction != null && createRedirectToCreateClarificationsAction.Value.Enabled.Value.Value == true;

                var createChangeProcedureTeamAction = base.Model.CurrentStep.Value.Actions.Value.ChildNodes.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.ChangeProcedureTeamForProcedureActionName.ToString());
                base.Model.IsChangeProcedureTeamAvailable.Value = createChangeProcedureTeamAction != null && createChangeProcedureTeamAction.Value.Enabled.Value.Value == true;

                // The external proposal flag is recomputed only when it is already true, so this
                // method can turn it off but never on.
                if(base.Model.IsCreateExternalProposalActionAvailable.HasValue == true && base.Model.IsCreateExternalProposalActionAvailable.Value.HasValue == true && base.Model.IsCreateExternalProposalActionAvailable.Value.Value == true)
                {
                var createExternalProposalAction = base.Model.CurrentStep.Value.Actions.Value.ChildNodes.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.CreateExternalProposalActionName.ToString());
                    // An already-true flag stays true only if the step contains an enabled
                    // external proposal action.
                    base.Model.IsCreateExternalProposalActionAvailable.Value = createExternalProposalAction != null && createExternalProposalAction.Value.Enabled.Value.Value == true;
                }
            }
        }
        #endregion
    }
}
