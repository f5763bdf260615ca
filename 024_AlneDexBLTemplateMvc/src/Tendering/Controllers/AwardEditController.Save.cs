/*
 * Saves the award being edited. It checks the lot selection for new awards and merges the edited
 * preliminary report into the award. It then sends a SaveAwardRequestMessage through
 * TenderingServiceClient and replaces the model's award and its active reports with the ones
 * returned. Next it either calls HandleDorviFen or clears cached classification tree data and, if
 * asked, refreshes the page. For an award with a unique identifier, a second service call then
 * deals with the procurement contract state. The steps share Model state, so the report merge must
 * happen before the award is transformed for the request.
 */
using System;
using System.Linq;
using System.Web;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
  public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
  {
    /// <summary>
    /// The current step is sent only when sendCurrentStepInfo is true, and is null otherwise.
    /// refreshPage has an effect only when no DorviFen redirect is needed. successMsg is shown, if
    /// it is not null or empty, only after both service calls have returned.
    /// </summary>
    private void Save(bool sendCurrentStepInfo, bool refreshPage, string successMsg = null)
    {
      // #10073: Propagar eventuais alterações no CoCP ao contrato e às regras de fornecedores adjudicados
      UpdateDataFromQualifiedParties();

      // Stays null unless a new lot or procedure award has lots available, in which case
      // LotIdentifiers in the request is built from null.
      CustomList <string> selectedLotIdentifiers = null;
      if (Model.CurrentAward.Value.IsNew)
      {
        if (((AlneDex.Services.Marketplace.Contracts.Tendering.AwardTypeDataContract?)(Model.CurrentAward.Value.AwardType.Value) == AwardTypeDataContract.LotAward) || ((AlneDex.Services.Marketplace.Contracts.Tendering.AwardTypeDataContract?)(Model.CurrentAward.Value.AwardType.Value) == AwardTypeDataContract.ProcedureAward))
        {
          // With no available lots, the selection check is skipped and the save goes on with no
          // lot identifiers.
          if (Model.AvailableRequestLots.Value.ChildNodesCount > 0)
          {
            selectedLotIdentifiers = new CustomList<string>(Model.AvailableRequestLots.Value.Where(lot => lot.Value.IsSelected.Value.Value).Select(lot => lot.Value.Identifier.Value));
            // If lots exist but none is selected, the error is shown and the method returns before
            // any service call, so nothing is saved. For example, three available lots that are
            // all unselected give a count of 0 here.
            if (selectedLotIdentifiers.Count == 0)
            {
              AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.AwardEditSaveLotValidation.Value);
              return;
            }
          }
        }
      }

      // Each null and HasValue check comes before the next member access. The due date is copied
      // onto the award only when the preliminary report holds a non-null one, so an existing award
      // date is never cleared here.
      if (Model.CurrentPreliminaryReport != null && Model.CurrentPreliminaryReport.HasValue && Model.CurrentPreliminaryReport.Value.PreliminarReportObjectionsDueDate.HasValue)
      {
        if (Model.CurrentPreliminaryReport.Value.PreliminarReportObjectionsDueDate.Value != null)
        {
          Model.CurrentAward.Value.PreliminarReportObjectionsDueDate.Value = Model.CurrentPreliminaryReport.Value.PreliminarReportObjectionsDueDate.Value;
        }
      }

      if (Model.CurrentPreliminaryReport != null && Model.CurrentPreliminaryReport.HasValue && Model.CurrentAward.Value.PreliminaryReports.HasValue)
      {
        // SingleOrDefault throws if more than one preliminary report is marked active, and when
        // none is active nothing is replaced.
        PreliminaryReportModelValueNode oldCurrentPreliminaryReport = Model.CurrentAward.Value.PreliminaryReports.Value.SingleOrDefault(o => o.Value.IsActive.Value.Value);
        if (oldCurrentPreliminaryReport != null && oldCurrentPreliminaryReport.HasValue)
        {
          // Replacing the active entry puts the edited preliminary report into the award's
          // collection before the award is transformed into the request below.
          oldCurrentPreliminaryReport.Value = Model.CurrentPreliminaryReport.Value;
        }
      }

      // OnDocumentExecutedAction is called with the final report action only when neither an
      // executed action name nor an executed option name is set, so an action or option chosen
      // earlier is kept.
      if (Model.CurrentStep.Value.ExecutedActionName == null || String.IsNullOrEmpty(Model.CurrentStep.Value.ExecutedActionName.Value))
      {
        if (Model.CurrentStep.Value.ExecutedOptionName == null || String.IsNullOrEmpty(Model.CurrentStep.Value.ExecutedOptionName.Value))
        {
          OnDocumentExecutedAction(ActionTypeName.BL_AlneDex_Tendering_Award_FinalReport);
        }
      }

      using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tc = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
      {
        SaveAwardRequestMessage request = new SaveAwardRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext)
        {
          CurrentStep = sendCurrentStepInfo ? AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value) : null,
          Award = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentAward.Value),
          LotIdentifiers = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>(selectedLotIdentifiers),
          PCICode = (string)Model.PCICode,
          PreviousGeneratedReportToRemove = ReportDocumentToRemove,
          AwardQualificationItems = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.AwardQualificationItems.Value)
        };
        // Cleared right after being copied into the request, so a later save sends null here
        // unless it is set again.
        ReportDocumentToRemove = null;

        // Fills the request's business transaction process info with the client origin side and
        // the current document before the request is sent.
        AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract.Client, CurrentDocument);

        SaveAwardResponseMessage response = tc.SaveAward(request);

        // The model's award is rebuilt from the saved award in the response, so values set by the
        // service replace the edited ones.
        Model.CurrentAward.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, response.SavedAward);

        if (Model.CurrentPreliminaryReport.HasValue && response.SavedAward != null && response.SavedAward.PreliminaryReports != null)
        {
          // As with the preliminary reports above, more than one active entry makes
          // SingleOrDefault throw. With none active, the current report model is left as it was.
          if (response.SavedAward.PreliminaryReports.ExistingEntities.Items.SingleOrDefault(o => o.IsActive == true) != null)
          {
            Model.CurrentPreliminaryReport.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, response.SavedAward.PreliminaryReports.ExistingEntities.Items.SingleOrDefault(o => o.IsActive == true));
          }
        }

        if (Model.CurrentFinalReport.HasValue && response.SavedAward != null && response.SavedAward.FinalReports != null)
        {
          if (response.SavedAward.FinalReports.ExistingEntities.Items.SingleOrDefault(o => o.IsActive == true) != null)
          {
            Model.CurrentFinalReport.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, response.SavedAward.FinalReports.ExistingEntities.Items.SingleOrDefault(o => o.IsActive == true));
          }
        }

        // A DorviFen redirect skips both the removal of the classification flat tree data and the
        // page refresh.
        if (response.NeedsRedirectToDorviFen)
        {
          HandleDorviFen(ProcedureProfileModelsAdapter.Transform(null, response.DorviFen), true);
        }
        else
        {
          if (HasElementData(CLASSIFICATION_FLAT_TREE_DATA_KEY))
            RemoveElementData(CLASSIFICATION_FLAT_TREE_DATA_KEY);

          if (refreshPage)
            RefresPageElements();
        }

        // #10073: Atualizar a entidade de contrato, sempre que se aceda a construção do CoCP/regras de fornecedores adjudicados, quando este seja inválido/bloqueado.
        if (Model.CurrentAward.HasValue && Model.CurrentAward.Value.UniqueIdentifier.HasValue)
        {
          using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tsclient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
          {
            // NeedsToChangeState is true whenever AllowToEditProcurementContract is not true. For
            // example, a value of false gives NeedsToChangeState true.
            var changeStateMsg = new ProcurementContractChangeStateNotEditableRequestMessage(CurrentUserContext)
            {
              AwardUniqueidentifier = Model.CurrentAward.Value.UniqueIdentifier.Value,
              PPI = (string)Model.CurrentAward.Value.PPI,
              NeedsToChangeState = !Model.CurrentAward.Value.AllowToEditProcurementContract.Value.Value.Equals(true)
            };

            tsclient.ProcurementContractChangeStateNotEditable(changeStateMsg);
          }
          // In the CreateAward perspective, the contract edition elements and the awarded
          // suppliers list are not refreshed. In every other perspective, both are refreshed after
          // the state call.
          if (Model.CurrentPerspective != AwardEditPerspectiveEnum.CreateAward)
          {
            RefreshContractEditionElements();
            RefreshAwardedSuppliersList();
          }
        }

        if (!string.IsNullOrEmpty(successMsg))
        {
          AddMessageToPanel(MessageType.Success, successMsg);
        }
      }
    }
  }
}
