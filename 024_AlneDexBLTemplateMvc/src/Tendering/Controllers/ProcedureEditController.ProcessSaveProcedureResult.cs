/*
 * Applies the response of a procedure save to the controller's model and decides how the page
 * continues. It also mirrors dossier header edits onto the request. ProcessSaveProcedureResult
 * passes each saved part to the model adapters, refreshes teams, invitations and main category
 * codes, and then either calls HandleDorviFen or sets CurrentStep and may refresh the page and
 * drop the questionnaire model. Errors go to an access error page, a translated panel message or
 * the raw message list. UpdateRequestReference copies enabled, dirty dossier fields to the request
 * and re-renders the post-it container when any were copied.
 */
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Views;
using AlneDex.Mvc.Marketplace.ProcedureTeams;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.ProcurementProcedureDocuments.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Mvc.Categories;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.BLTemplate.Services.Contracts.Entities;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Archive.Utils;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController {
        /// <summary>
        /// Returns true only for a non-null response with an empty error message, so callers can
        /// tell whether the save was applied. The three flags matter only on that success path.
        /// </summary>
        bool ProcessSaveProcedureResult(AlneDex.BLTemplate.Services.Contracts.Tendering.SaveProcedureResponseMessage result, bool refreshPageElements, bool finishDossierAndCreateRequest, bool changedBaseSate) {
            if (result != null) {
                if (string.IsNullOrEmpty(result.ErrorMessage)) {
                    // The saved dossier and request are transformed without null checks, unlike
                    // the invitation config and the next dossier step below.
                    AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentDossier.Value, result.SavedDossier);
                    AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentRequest.Value, result.SavedRequest);

                    // Invitation config is optional in the response. The model is updated before
                    // the element is initialized and rendered, so the rendered invitations reflect
                    // the saved state.
                    if (result.RequestInvitationConfig != null) {
                        AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentRequestInvitations.Value, result.RequestInvitationConfig);
                        this.InitializeInvitationsElement();
                        using (HtmlTextWriter writer = this.CreateHtmlTextWriter()) {
                            _incInvitations.Render(writer);
                        }
                    }


                    // The team model is updated before the approval workflow and available team
                    // handlers run, so both see the saved team.
                    AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.CurrentDossier.Value.Team.Value, result.Team);
                    HandleTeamApprovalWorkflows();
                    HandleAvailableTeams();

                    // The buyer dossier category codes change only when a main category exists;
                    // otherwise the earlier codes stay.
                    CategorizationItemModel mainCategory = Model.CurrentDossier.Value.VirtualCategory.Value.GetMainCategory();
                    if (mainCategory != null) {
                        Model.BuyerDossierMainCategoryTypeCode.Value = mainCategory.CategoryTypeRefDataCode;
                        Model.BuyerDossierMainCategoryCode.Value = mainCategory.CategoryRefDataCode;
                    }
                    AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.ContractDocumentList.Value, result.SavedContractDocumentList);
                    AlneDex.Mvc.Marketplace.Eauctions.Models.EauctionsModelsAdapter.Transform(Model.Auction.Value, result.SavedAuction);
                    AlneDex.Mvc.Marketplace.Eauctions.Models.EauctionsModelsAdapter.Transform(Model.CurrentEAuctionRequest.Value, result.SavedEAuctionRequest);

                    AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.RequestAttestationDocs.Value, result.SavedRequestAttestationList);

                    if (result.NextDossierStep != null)
                        AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentDossierStep.Value, result.NextDossierStep);
                        
                    // When finishDossierAndCreateRequest is set, no redirect, step change or
                    // refresh happens here, and the method just returns true.
                    if (!finishDossierAndCreateRequest) {
                        if (result.NeedsRedirectToDorviFen) {
                            // With a current request, the questionnaire is retrieved again and the
                            // request's next step is used; without one, the dossier's next step is
                            // used. Transform with a null target returns the step value passed to
                            // HandleDorviFen.
                            if (Model.CurrentRequest.HasValue) {
                                ForceRetrieveQuestionnaire();
                                this.HandleDorviFen(ProcedureProfileModelsAdapter.Transform(null, result.NextRequestStep), false, null);
                            } else
                                this.HandleDorviFen(ProcedureProfileModelsAdapter.Transform(null, result.NextDossierStep), false, null);
                        } else {
                            // CurrentStep takes the value returned when the next request step is
                            // transformed into the current request step model.
                            CurrentStep = ProcedureProfileModelsAdapter.Transform(Model.CurrentRequestStep.Value, result.NextRequestStep);

                            if (refreshPageElements)
                                RefresPageElements();
                            // If the questionnaire controller still holds a model, it is disposed
                            // and both its key and this model's key are cleared, so no stored key
                            // refers to the disposed model.
                            if(changedBaseSate) {
                                DataSheetManagerController ctrl = GetQuestionnaireController();
                                if(ctrl.Model != null) {
                                    ctrl.Model.Dispose();
                                    ctrl.ModelKey = null;
                                    Model.QuestionnaireModelKey.Value = null;
                                }
                            }
                        }
                    }
                    
                    return true;

                } else {
                    // An exact match on this message wins over any error code. A code is looked up
                    // through GetGlobalSentenceValue with the message as a second argument; with
                    // no code, the raw message text is added.
                    if (result.ErrorMessage == "1002")
                        RedirectToAccessErrorPage();
                    else if (!string.IsNullOrEmpty(result.ErrorMessageCode))
                        AddMessageToPanel(MessageType.Error, GetGlobalSentenceValue(result.ErrorMessageCode, result.ErrorMessage));
                    else
                        Messages.Add(new MVCViewMessage() { Text = result.ErrorMessage, MessageType = MessageType.Error });
                    
                }
            }
            // Reached for a null response and for every error branch.
            return false;
        }


        /// <summary>
        /// A field is copied only when it is both enabled and dirty on the dossier. For example, if
        /// only Name is enabled and dirty, only the request's Name changes and refresh becomes
        /// true.
        /// </summary>
        void UpdateRequestReference() {
            bool refresh = false;
            if (Model.CurrentDossier.Value.Reference.IsEnabled && Model.CurrentDossier.Value.Reference.IsDirty) {
                refresh = true;
                Model.CurrentRequest.Value.Reference.Value = Model.CurrentDossier.Value.Reference.Value;
            }
            if (Model.CurrentDossier.Value.Name.IsEnabled && Model.CurrentDossier.Value.Name.IsDirty) {
                refresh = true;
                Model.CurrentRequest.Value.Name.Value = Model.CurrentDossier.Value.Name.Value;
            }
            if (Model.CurrentDossier.Value.Description.IsEnabled && Model.CurrentDossier.Value.Description.IsDirty) {
                refresh = true;
                Model.CurrentRequest.Value.Description.Value = Model.CurrentDossier.Value.Description.Value;
            }

            // The post-it container is rebuilt and rendered only when at least one field was
            // copied.
            if (refresh) {
                InitializePostItContainerElement();
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter()) {
                    _divPostItContainer.Render(writer);
                }
            }
        }
    }
}
