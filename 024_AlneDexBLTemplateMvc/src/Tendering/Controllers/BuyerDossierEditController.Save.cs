/*
 * Validates the buyer dossier being edited, sends it to the tendering service and merges the
 * service's reply back into the page model. The checks run in a fixed order, and the first one
 * that fails posts an error (or opens the migration view) and returns false before anything is
 * sent. Fields that follow from other fields are then set on the model before it is transformed
 * into a SaveProcedureRequestMessage. On success the saved dossier and next step are copied back.
 * Depending on the flag, the step then advances or only DorviFen is updated. Service errors become
 * panel messages or an access-error redirect, and the method returns false.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    #region

    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.SupportData.Models;
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Business;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile;
    using AlneDex.Archive.Client.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using AlneDex.BLTemplate.Mvc.Helpers;
    using System.Web.UI;

    #endregion

    /// <summary>
    /// Defines the <see cref="BuyerDossierEditController" />.
    /// </summary>
    public partial class BuyerDossierEditController
    {
        /// <summary>
        /// The Save.
        /// </summary>
        /// <param name="FinishDossierAndCreateRequest">The FinishDossierAndCreateRequest<see cref="bool"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool Save(bool FinishDossierAndCreateRequest)
        {

            // Team permission checks run only when the model's UsingTeams flag is set. The
            // permission level passed to the helper depends on whether the dossier is new.
            if (Model.UsingTeams.Value.Value)
            {
                if (Model.CurrentDossier.Value.IsNew)
                {
                    // For a new dossier, a true result from ValidateTeamsAreaAlert at the
                    // EditDossiers level refuses the save with the cannot-create message.
                    if (DossierHelper.ValidateTeamsAreaAlert(Model.CurrentDossier.Value.Team.Value,
                        CurrentUserContext.UserCode,
                        Model.CurrentDossier.Value.ProfileDocUniqueName.Value,
                        PermissionLevelsDataContract.EditDossiers))
                    {
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.CannotCreateBuyerDossier.Value);
                        return false;
                    }
                }
                else
                {
                    // An existing dossier is checked at the NoEditDossiers level instead, and a
                    // true result refuses the save with the cannot-edit message.
                    if (DossierHelper.ValidateTeamsAreaAlert(Model.CurrentDossier.Value.Team.Value,
                        CurrentUserContext.UserCode,
                        Model.CurrentDossier.Value.ProfileDocUniqueName.Value,
                        PermissionLevelsDataContract.NoEditDossiers))
                    {
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.CannotEditBuyerDossier.Value);
                        return false;
                    }
                }
            }

            // The helper returns message text when the team has a duplicate user in its step
            // tasks, and null otherwise. That same text is what the panel shows.
            if (DossierHelper.ProcedureTeamHasDuplicateUserInStepTasks(Model.CurrentDossier.Value.Team) != null)
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, DossierHelper.ProcedureTeamHasDuplicateUserInStepTasks(Model.CurrentDossier.Value.Team));
                return false;
            }

            // The second argument is true only when migration options exist and have at least one
            // child node. If an option must be chosen, the migration support view opens and the
            // save stops without adding a panel message.
            if (DossierHelper.MustSelectMigrationOption(Model.CurrentDossier.Value, Model.MigrationOptions != null
                && Model.MigrationOptions.Value != null && Model.MigrationOptions.Value.HasChildNodes && Model.MigrationOptions.Value.ChildNodesCount > 0, null))
            {
                DossierHelper.OpenMigrationSupportView(this);
                return false;
            }

            // A duration without a duration type is rejected. A duration type without a duration
            // passes this check.
            if (Model.CurrentDossier.Value.Duration.HasValue && !Model.CurrentDossier.Value.DurationType.HasValue)
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.BuyerDossierEditSaveExpectedDurationContractValidation.Value);
                return false;
            }

            // The budget range is checked only for non-exact estimates and only when both bounds
            // are set. With either bound missing the check is skipped.
            if (!Model.CurrentDossier.Value.IsEstimatedValueExact.Value.Value)
            {
                if (Model.CurrentDossier.Value.BasePriceFrom.HasValue && Model.CurrentDossier.Value.BasePriceTo.HasValue)
                {
                    decimal priceFrom = Model.CurrentDossier.Value.BasePriceFrom.Value.Value;
                    if (!DossierHelper.ValidateBudgetRange(priceFrom, Model.CurrentDossier.Value.BasePriceTo.Value.Value))
                    {
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.BuyerDossierEditBudgetRangeValidation.Value);
                        return false;
                    }
                }
            }

            // SameAddressOfOperation decides which location must carry an identifier. When it is
            // true, the main location is checked. For any other value, the dossier's own contract
            // location is checked.
            if (Model.CurrentDossier.Value.SameAddressOfOperation.Value == true
                ? !Model.DossierMainLocation.Value.UniqueIdentifier.HasValue
                : !Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.HasValue)
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.BuyerDossierEditContractLocationValidation.Value);
                return false;
            }
            // Setting IsPublic to false here, before the dossier is transformed into the request,
            // means the service receives the forced value for the ContractingServices
            // justification.
            if (Model.CurrentDossier.Value.JustificationTypeOfContractCode.HasValue &&
                Model.CurrentDossier.Value.JustificationTypeOfContractCode.Value.Equals("ContractingServices"))
            {
                Model.CurrentDossier.Value.IsPublic.Value = false;
            }
            // We need to copy country version and norm to the current dossier
            if (!string.IsNullOrEmpty(Model.CurrentDossier.Value.LegalFrameworkCode.Value))
            {
                // Finds the legal framework node whose UniqueIdentifier equals the dossier's
                // LegalFrameworkCode. Its country code, version and norm are then copied onto the
                // procedure fields.
                var selectedLegalFramework = Model.LegalFrameworks.Value.ChildNodes.Where(item => item.Value.UniqueIdentifier.Value ==
                    Model.CurrentDossier.Value.LegalFrameworkCode.Value).FirstOrDefault();
                Model.CurrentDossier.Value.ProcedureCountryCode.Value = selectedLegalFramework.Value.CountryCode.Value;
                Model.CurrentDossier.Value.ProcedureCountryVersion.Value = selectedLegalFramework.Value.CountryVersion.Value;
                Model.CurrentDossier.Value.ProcedureCountryNorm.Value = selectedLegalFramework.Value.CountryNorm.Value;
            }

            // Declared outside the using block so the response is still available after the client
            // is disposed.
            SaveProcedureResponseMessage resp = null;

            using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // The request is built from the current user context, the current step, the
                // dossier, the additional locations and the team id the dossier originally had.
                var req = new SaveProcedureRequestMessage(CurrentUserContext);
                req.CurrentDossierStep = Model.CurrentStep.Value.Transform();
                req.Dossier = Model.CurrentDossier.Value.Transform();
                req.AdditionalLocationsList = Model.AdditionalLocationsList.Value.Transform();
                req.OriginalTeamId = Model.OriginalProcTeamId.Value;
                
                // Adds business transaction process info with an External origin side to the
                // request. It has to run before SaveProcedure so that this info is part of what is
                // sent.
                AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(req, ProcedureOriginSideDataContract.External, Model.CurrentDossier.Value);
                resp = client.SaveProcedure(req);
            }

            // A null or empty ErrorMessage counts as success, whatever ErrorMessageCode holds.
            if (string.IsNullOrEmpty(resp.ErrorMessage))
            {
                if (Model.AvaiableTeams != null && Model.AvaiableTeams.Value != null)
                {
                    var _lst = Model.AvaiableTeams.Value;
                    // When the saved dossier's team id is not among the available teams, the team
                    // is added to the list and assigned to the dossier. The configure-process
                    // element is then rebuilt and rendered again so the page shows the new team.
                    if (!_lst.Exists(t => t.Value.Id.Value == resp.SavedDossier.Team.Id))
                    {
                        var procTeamModel = new ProcedureTeamModelValueNode(ProcedureTeamsModelsAdapter.Transform(null, resp.SavedDossier.Team));
                        Model.AvaiableTeams.Value.AddChildNode(procTeamModel);
                        Model.CurrentDossier.Value.Team.Value = procTeamModel.Value;
                        // We need to update the html Holding Team Element
                        InitializeBuyerDossierConfigureProcessElement();
                        // The writer is disposed as soon as the element has been rendered into it.
                        using (var htmlWriterUpdateGenTm = CreateHtmlTextWriter())
                        { _incBuyerDossierConfigureProcess.Render(htmlWriterUpdateGenTm); }
                    }
                }

                // Copies the service's saved dossier back into the model. This happens after the
                // team list update, so the saved team already exists among the available teams.
                Model.CurrentDossier.Value.Transform(resp.SavedDossier);

                // For a plain save, the step either advances through HandleDorviFen or is replaced
                // in place and the page refreshed. When finishing, only DorviFen changes and the
                // current step stays.
                if (!FinishDossierAndCreateRequest)
                {
                    // Only an explicit true sends the flow through HandleDorviFen. Any other value
                    // replaces the current step directly.
                    if (resp.NeedsRedirectToDorviFen == true)
                    {
                        HandleDorviFen(ProcedureProfileModelsAdapter.Transform(null, resp.NextDossierStep), false);
                    }
                    else
                    {
                        Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform(null, resp.NextDossierStep);
                        // Refreshes the page elements so they reflect the newly assigned step.
                        RefresPageElements();
                    }
                }
                else
                {
                    // We only change the DorviFen
                    Model.DorviFen.Value = ProcedureProfileModelsAdapter.Transform(null, resp.NextDossierStep);
                }
            }
            else
            {
                // An ErrorMessage of exactly "1002" redirects to the access error page. Otherwise,
                // a non-empty ErrorMessageCode looks up a global sentence, with ErrorMessage
                // passed as the second argument. Without a code, the raw ErrorMessage text is
                // added to Messages.
                if (resp.ErrorMessage == "1002")
                {
                    RedirectToAccessErrorPage();
                }
                else if (!string.IsNullOrEmpty(resp.ErrorMessageCode))
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, GetGlobalSentenceValue(resp.ErrorMessageCode, resp.ErrorMessage));
                }
                else
                {
                    Messages.Add(new MVCViewMessage { Text = resp.ErrorMessage, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
                }
                // Every service error path returns false, including the one that redirects.
                return false;
            }
            // Reached only after the service reported no error and the model has been updated from
            // its reply.
            return true;
        }
    }
}
