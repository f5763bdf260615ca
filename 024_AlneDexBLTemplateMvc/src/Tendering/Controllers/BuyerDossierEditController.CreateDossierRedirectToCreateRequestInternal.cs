/*
 * Adds the buyer dossier edit controller's request-creation flow, toolbar button styling,
 * approve-button wiring and the validation run before a document state change. To create a
 * request, the dossier is saved, the procedure profile service is asked whether the user may run
 * the CreateRequest action, and then the tendering service creates the request and the page
 * redirects to the step it returns. Toolbar styling runs after the base toolbar setup and changes
 * each button's enabled state and CSS class by matching text in its id. State-change validation
 * creates and loads the two included sub-elements on demand before collecting their validation
 * nodes.
 */
using System;
using System.Linq;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Messages;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerDossierEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerDossierEditControllerGenerated
    {        
        /// <summary>
        /// Always returns an empty result; the outcome reaches the user only through the panel
        /// messages or the redirect issued inside CreateDossierAndRedirect.
        /// </summary>
        protected override ActionResult CreateDossierRedirectToCreateRequestInternal(FormCollection frmData)
        {
            CreateDossierAndRedirect();
            return new EmptyResult();
        }

        private void CreateDossierAndRedirect()
        {
            // If Save(true) returns false, nothing else happens here: no service call is made and
            // no message is added by this method.
            if (Save(true))
            {
                VerifyAccessForActionResponseMessage verifyAccessResponse = null;

                using (var client = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
                {
                    // The document names come from the Submit action's parameters while the
                    // checked action is CreateRequest; StepMetaData is transformed from DorviFen
                    // before its executed action name is changed below.
                    var verifyAccessRequestMessage =
                            new VerifyAccessForActionRequestMessage(CurrentUserContext)
                            {
                                DocumentUniqueName = CurrentStep.GetActionParameterValue(ActionTypeName.Submit, "DocUniqueName"),
                                RequestDocumentUniqueName = CurrentStep.GetActionParameterValue(ActionTypeName.Submit, "RequestDocUniqueName"),
                                ProcedureProfileInstance = Model.CurrentDossier.Value.PPI.Value,
                                userCode = CurrentUserContext.UserCode,
                                StepMetaData = Model.DorviFen.Value.Transform(),
                                ActionName = ActionTypeName.CreateRequest.ToString()
                            };
                    verifyAccessResponse = client.VerifyAccessForAction(verifyAccessRequestMessage);
                }

                // A null response counts as a failed check and only adds the generic error
                // message; a non-null response without access takes the warning branch instead.
                if (verifyAccessResponse != null)
                {
                    if (verifyAccessResponse.HasAccess)
                    {
                        // Order matters: the executed action name on DorviFen must be set before
                        // DorviFen is transformed into the request's CurrentStep below.
                        OnDocumentExecutedAction(ActionTypeName.CreateRequest);
                        // The CurrentStep built from DorviFen a few lines below therefore carries
                        // CreateDossier as its executed action name.
                        Model.DorviFen.Value.ExecutedActionName.Value = ActionTypeName.CreateDossier.ToString();


                        using (TenderingServiceClient client = new TenderingServiceClient())
                        {
                            // DocUniqueName comes from the CreateDossier action's parameters and
                            // PPI from CurrentStep. PPCDefaultLanguage is sent only when it is
                            // set, and null otherwise.
                            var request = new CreateProcedureRequestRequestMessage(CurrentUserContext)
                            {
                                DocUniqueName = CurrentStep.GetActionParameterValue(ActionTypeName.CreateDossier, "DocUniqueName"),
                                PPI = CurrentStep.PPI.Value,
                                BuyerDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value,
                                CurrentStep = Model.DorviFen.Value.Transform(),
                                PPCDefaultLanguage = Model.PPCDefaultLanguage != null && Model.PPCDefaultLanguage.HasValue ? Model.PPCDefaultLanguage.Value : null,
                            };
                            // Adds buyer-side business transaction process information to the
                            // request before it is sent.
                            AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request, ProcedureOriginSideDataContract.Buyer, this.CurrentDocument);
                            CreateProcedureRequestResponseMessage serviceResponse = client.CreateProcedureRequest(request);
                            // A null or empty ErrorMessage counts as success; any other text is
                            // shown as an error and the redirect is skipped.
                            if (!string.IsNullOrEmpty(serviceResponse.ErrorMessage))
                            {
                                Messages.Add(new MVCViewMessage()
                                {
                                    Text = serviceResponse.ErrorMessage,
                                    MessageType = MessageType.Error,
                                });
                            }
                            else 
                            {
                                // The step returned by the service is turned into a view model so
                                // the redirect can open the newly created request by its unique
                                // identifier.
                                StepMetaDataModel currentStep = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, serviceResponse.DorviFen);
                                RedirectToStep(currentStep, serviceResponse.CreatedRequestUniqueIdentifier, null);
                            }
                        }
                    }
                    else
                    {
                        // When access is denied, a warning is shown and DorviFen is handled again,
                        // so the user stays on the dossier.
                        AddMessageToPanel(MessageType.Warning, TenderingMessages.BuyerDossierEditCreateDossierRedirectToCreateRequestUserPermissionsValidation.Value);
                        HandleDorviFen(Model.DorviFen.Value);
                    }
                }
                else
                {
                    AddMessageToPanel(MessageType.Error, TenderingMessages.BuyerDossierEditCreateDossierRedirectToCreateRequestError.Value);
                }

            }
        }

        /// <summary>
        /// The button text is always set to NextActionLabel. Its click triggers are replaced only
        /// when the current step has an action named "BuyerDossier_ApproveDossier"; otherwise the
        /// existing triggers stay as they are.
        /// </summary>
        private void ApproveButtonConfig(MVCViewButton approveButton)
        {
            StepMetaDataActionModelValueNode approveAction = null;
            if (Model.CurrentStep.HasValue && Model.CurrentStep.Value.Actions.HasValue)
            {
                // Only the first action with that name is used; if there are no actions or no
                // match, approveAction stays null.
                approveAction = Model.CurrentStep.Value.Actions.Value.FirstOrDefault(o => o.Value.Name.Value == "BuyerDossier_ApproveDossier");
            }

            approveButton.Text = Model.NextActionLabel;

            if (approveAction != null)
            {
                // Clears every existing trigger so that the Approve postback, with that action's
                // NextDocStateName as its command argument, is the only one that fires.
                approveButton.OnClick.RemoveAll(o => true);
                approveButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    ActionName = "Approve",
                    UseAjax = true,
                    BlockForm = true,
                    CommandArguments = approveAction.Value.NextDocStateName
                });
            }
        }

        protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
        {
            base.OnPageToolBarInitialize(toolbar);

            // When the step has options, every toolbar button whose id contains "Finish" gets the
            // selected style; other buttons are not changed in this pass.
            if (CurrentStep != null && CurrentStep.Options.HasValue && CurrentStep.Options.Value.ChildNodesCount > 0 && toolbar.RightElements.Count > 0)
            {
                foreach (var btn_ in toolbar.RightElements)
                {
                    if(btn_ is MVCViewButton)
                    {
                        var btn = btn_ as MVCViewButton;
                        if (btn.Id.Contains("Finish"))
                        {
                            btn.CssClass = "ActionButtonSelected";
                        }
                    } 
                }
            }

            // The rules for each button run in this order: the CreateDossier perspective disables
            // everything except SaveCurrentDossier; ApproveDossier is re-enabled when the team has
            // a value and no missing task assignments; then every enabled button other than the
            // save button is highlighted. Example: in CreateDossier with a fully assigned team,
            // ApproveDossier is disabled, re-enabled and then highlighted.
            if (CurrentStep != null && CurrentStep.Actions.HasValue && CurrentStep.Actions.Value.ChildNodesCount > 0 && toolbar.RightElements.Count > 0)
            {
                foreach (var btn_ in toolbar.RightElements)
                {
                    if(btn_ is MVCViewButton)
                    {
                        var btn = btn_ as MVCViewButton;
                        if (Model.CurrentPerspective == BuyerDossierEditPerspectiveEnum.CreateDossier && !btn.Id.Contains("SaveCurrentDossier"))
                        {
                            btn.IsEnabled = false;
                        }

                        // Because this check runs after the perspective rule, it can re-enable the
                        // approve button even in the CreateDossier perspective.
                        if (Model.CurrentDossier.Value.Team.HasValue && !DossierHelper.ProcedureTeamHasMissAssignTasks(Model.CurrentDossier.Value.Team))
                        {
                            if (btn.Id.Contains("ApproveDossier"))
                            {
                                btn.IsEnabled = true;
                            }
                        }


                        // The save button is never given the selected style here, even when it is
                        // enabled.
                        if (btn.IsEnabled && !btn.Id.Contains("SaveCurrentDossier"))
                        {
                            btn.CssClass = "ActionButtonSelected";
                        }
                    }
                }
            }
        }

        protected override void AddValidationNodesForChangeDocState()
        {
            // PostBackArguments must match the NextDocStateName of one of the options; First
            // throws InvalidOperationException when no option matches.
            var selectedOption = CurrentStep.Options.Value.First(o => o.Value.NextDocStateName.Value == PostBackArguments).Value;

            AddCategoryToValidationNodes();
            AddJustificationTypeOfContractFreeTextToValidationNodes();

            // The included elements may not have been created during this request; LoadModel gives
            // them a model so they can supply validation nodes below.
            if (_incBuyerDossierGeneralInformation == null)
            {
                InitializeBuyerDossierGeneralInformationElement();
                _incBuyerDossierGeneralInformation.ModelCreator.LoadModel(_incBuyerDossierGeneralInformation);
            }

            if (_incBuyerDossierConfigureProcess == null)
            {
                InitializeBuyerDossierConfigureProcessElement();
                _incBuyerDossierConfigureProcess.ModelCreator.LoadModel(_incBuyerDossierConfigureProcess);
            }

            // The nodes added from each included controller are chosen by the selected option's
            // Name, not by its NextDocStateName.
            NodeValidationContext.Current.AddNodes(_incBuyerDossierGeneralInformation.IncludedController.GetDocumentNodesForValidation(selectedOption.Name.Value));
            NodeValidationContext.Current.AddNodes(_incBuyerDossierConfigureProcess.IncludedController.GetDocumentNodesForValidation(selectedOption.Name.Value));
        }
    }
}
