/*
 * Handles the buyer catalog and framework agreement actions of the procedure edit page. Selecting
 * a catalog from the popup or from autocomplete stores its id and name on the current request, and
 * both paths then call BuyerCatalogSelected. That method saves the procedure through
 * SaveProcedureForCatalog, then asks the tendering service to add one lot or a list of lots, and
 * writes a redirect to Update when this succeeds. The popup path first stores the chosen lot
 * identifiers and the selection type in fields, which BuyerCatalogSelected reads afterwards. The
 * other actions search catalogs for autocomplete or update the agreement point and pillar, then
 * write refreshed HTML and return an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
  public partial class ProcedureEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
  {
    #region ControllerActions
    #region BuyerCatalog

    protected override ActionResult OnBuyerCatalogSelectedInternal()
    {
      // The popup's model is fetched by its key and holds the chosen catalog, the lots ticked in
      // the popup and the popup's current perspective.
      var popupModel = this.GetModelInstance<SelectBuyerCatalogLotsModel>(OnBuyerCatalogSelectedPopupModelKey);

      Model.CurrentRequest.Value.OriginBuyerCatalogId.Value = popupModel.SelectedBuyerCatalogId.Value;
      Model.CurrentRequest.Value.OriginBuyerCatalogName.Value = popupModel.SelectedBuyerCatalogName.Value;

      buyerCatalogPopupLotsSelected = new CustomListDataContract<string>();
      // A new list replaces any earlier selection, and it holds the inner Value of each selected
      // lot entry.
      buyerCatalogPopupLotsSelected.AddRange(popupModel.LotsSelected.Value.Select(obj => obj.Value).ToList());

      // SingleLot maps to Single and AllLots to Multiple. Any other perspective leaves
      // seleciontType as it was before.
      if (popupModel.CurrentPerspective == SelectBuyerCatalogLotsPerspectiveEnum.SingleLot)
      {
        seleciontType = SelectionType.Single;
      }

      if (popupModel.CurrentPerspective == SelectBuyerCatalogLotsPerspectiveEnum.AllLots)
      {
        seleciontType = SelectionType.Multiple;
      }

      return BuyerCatalogSelected();
    }

    protected override ActionResult OnBuyerCatalogSelectedAutoCompleteInternal()
    {
      Model.CurrentRequest.Value.OriginBuyerCatalogId.Value = OnBuyerCatalogSelectedAutoCompleteId.Value;
      Model.CurrentRequest.Value.OriginBuyerCatalogName.Value = OnBuyerCatalogSelectedAutoCompleteName;

      return BuyerCatalogSelected();
    }

    private void RecreateLotList()
    {
      // The stored lots tree data is removed before the two initializers run, so they start
      // without the previously stored tree data. The rebuilt list is then rendered straight to the
      // response.
      Model.RemoveElementData(LOTS_TREE_DATA_KEY);

      InitializeLotsListTreeElement();

      InitializeLotsListElement();

      using(var writer = CreateHtmlTextWriter())
        _fdsLotsList.Render(writer);
    }

    private ActionResult BuyerCatalogSelected()
    {
      //-1 => current user doesnt have any buyer catalog associated
      if (this.Model.CurrentRequest.Value.OriginBuyerCatalogId.HasValue)
      {
        var buyerCatalogId = this.Model.CurrentRequest.Value.OriginBuyerCatalogId.Value;

        // A missing or non-positive id, such as -1 for a user with no catalog, skips the save
        // because && stops early. Nothing is added and no output is written.
        if (buyerCatalogId.HasValue && buyerCatalogId.Value > 0 && SaveProcedureForCatalog(false, false, null))
        {
          //1. Add Lot(s)
          var success = false;
          if (seleciontType == SelectionType.Single)
          {
            // The Single path sends only the first identifier of buyerCatalogPopupLotsSelected.
            // First() throws if that list is empty.
            using (var proxy = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
              var addLotFromCatalog = new AddLotToProcedureRequestFromBuyerCatalogRequestMessage(UserContext.CurrentUserContext);
              addLotFromCatalog.BuyerCatalogId = Model.CurrentRequest.Value.OriginBuyerCatalogId.Value.Value;
              addLotFromCatalog.RequestId = Model.CurrentRequest.Value.Id.Value.Value;
              addLotFromCatalog.LotIdentifier = buyerCatalogPopupLotsSelected.First();

              var addLotFromCatalogResponse = proxy.AddLotToProcedureRequestFromBuyerCatalog(addLotFromCatalog);

              success = addLotFromCatalogResponse.Success;
            }
          }

          if (seleciontType == SelectionType.Multiple)
          {
            // The Multiple path sends the whole lot list in one framework agreement change
            // request.
            using (var proxy = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
              var addLotFromCatalog = new ChangeRequestForFrameworkAgreementRequestMessage(UserContext.CurrentUserContext);
              addLotFromCatalog.BuyerCatalogId = Model.CurrentRequest.Value.OriginBuyerCatalogId.Value.Value;
              addLotFromCatalog.RequestId = Model.CurrentRequest.Value.Id.Value.Value;
              addLotFromCatalog.LotList = buyerCatalogPopupLotsSelected;

              var addLotFromCatalogResponse = proxy.ChangeRequestForFrameworkAgreement(addLotFromCatalog);

              success = addLotFromCatalogResponse.Success;
            }
          }

          // On success the written redirect reloads Update for this document's unique identifier.
          // On failure nothing is written, and both outcomes return an empty result.
          if (success)
          {
              using (var writer = CreateHtmlTextWriter())
                WriteRedirectToAction(writer, "Tendering", "ProcedureEdit", "Update", 
                new Dictionary<string, object>() { { 
                    "DocUniqueIdentifier", 
                    this.Model.CurrentRequest.Value.UniqueIdentifier.Value 
                } }, 
                    false);
          }
        }
      }

      return new EmptyResult();
    }

    /// <summary>
    /// Checks run in a fixed order and each one stops the save with false: document availability,
    /// then auction and visit due date, then working hours. Only a failed document check posts a
    /// message to the panel here.
    /// </summary>
    private bool SaveProcedureForCatalog(bool refreshPageElements, bool changedBaseSate, MVCViewMessage succesMessage)
    {
      bool result = true;
      string message = null;
      MessageType messageType = default(MessageType);
      result = DocumentsAvailable(out messageType, out message);
      if (!result)
      {
        AddMessageToPanel(messageType, message);
        return false;
      }

      // If the auction check fails, the visit due date is never checked.
      if (!ValidateAuction() || !ValidDueDateForVisit())
        return false;

      if (!ValidateWorkingHours())
        return false;

      var evaluationController = GetEvaluationController();
      // Pending evaluation configuration is committed only when an evaluation is loaded, and
      // before the view models are saved.
      if (evaluationController.Model != null && evaluationController.Model.CurrentEval != null)
      {
        evaluationController.CommitEvaluationConfigChange();
      }

      var saveModelSucceed = SaveViewModel(this.SaveViewModelsDataJSONStringBusinessItemValues, this.SaveViewModelsDataJSONPricelistLineValues,
                                           this.SaveViewModelsDataJSONStringEvaluation, this.SaveviewModelsDataJSONLotValues);

      // The procedure team is validated only when the view models saved. If saving them fails, the
      // code still goes on to finalize the save.
      if (saveModelSucceed)
      {
        if (!ValidateProcedureTeam())
        {
          return false;
        }
      }

      SaveProcedureResponseMessage saveProcedureResponse = FinalizeSaveProcedure(false, true, false);

      // The overall result comes from ProcessSaveProcedureResult. The caller's refreshPageElements
      // and changedBaseSate values are passed on here.
      return ProcessSaveProcedureResult(saveProcedureResponse, refreshPageElements, false, changedBaseSate);
    }

    #endregion

    #region Buyer Catalog autocomplete

    protected override ActionResult GetBuyerCatalogsInternal()
    {
      using (var proxy = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
      {
        CustomListDataContract<BuyerCatalogSimpleSearchQueryResultSetDataContract> buyerCatalogsResult = null;

        var searchBuyerCatalogRequest = new BuyerCatalogSimpleSearchRequestMessage(UserContext.CurrentUserContext);

        //Nullable values need to be setted explicitly.
        searchBuyerCatalogRequest.QueryParameters = new BuyerCatalogSimpleSearchQueryParametersDataContract
        {
          CompanyCode = CurrentUserContext.CurrentCompanyCode,
          InputText = "%" + this.GetBuyerCatalogsInputText + "%",
          StartIdx = 1,
          EndIdx = 10,
          ActivationState = BaseStateDataContract.Active,
          CatalogType = BuyerCatalogTypeDataContract.STANDARD
        };

        var response = proxy.BuyerCatalogSimpleSearch(searchBuyerCatalogRequest);

        buyerCatalogsResult = response.QueryResult;

        // The service results are transformed into the model's FoundBuyerCatalogs, which the
        // select element reads when it is re-initialized below.
        this.Model.FoundBuyerCatalogs.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, buyerCatalogsResult);
      }

      this.InitializeOriginBuyerCatalogSelectElement();

      using (var writer = this.CreateHtmlTextWriter())
      {
        // Only the autocomplete part of the lookup is rendered, not the whole select element.
        this._lkpOriginBuyerCatalogSelect.AutoComplete.Render(writer);
      }

      return new EmptyResult();
    }

    public override void InitializeOriginBuyerCatalogSelectElement()
    {
      // Base initialization runs first, and then the text field and the autocomplete flag are
      // turned off on the element it built.
      base.InitializeOriginBuyerCatalogSelectElement();

      this._lkpOriginBuyerCatalogSelect.TextField.IsEnabled = false;
      this._lkpOriginBuyerCatalogSelect.UseAutoComplete = false;
    }

    protected override ActionResult FrameworkAgreementValueChangedInternal()
    {
      this.Model.CurrentRequest.Value.SIIFIntegration.Value.FrameworkAgreement.Value = FrameworkAgreementValueChangedValue;

      // Turning framework agreement off clears both the point code and the pillar code. A null
      // value here would throw when .Value reads it.
      if (!this.Model.CurrentRequest.Value.SIIFIntegration.Value.FrameworkAgreement.Value.Value)
      {
        this.Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPointCode.Value = null;
        this.Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPillarCode.Value = null;
      }

      // Both rows are rebuilt from the updated model and written back, so the page shows the
      // cleared or newly available point and pillar choices.
      this.InitializeFrameworkAgreementPointsRowElement();
      this.InitializeFrameworkAgreementPillarsRowElement();

      using (var writer = this.CreateHtmlTextWriter())
      {
        this.WriteRow(writer, this._trFrameworkAgreementPointsRow);
        this.WriteRow(writer, this._trFrameworkAgreementPillarsRow);
      }

      return new EmptyResult();
    }

    protected override ActionResult AgreementPointChangedInternal()
    {
      this.Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPointCode.Value = AgreementPointChangedValue;

      // The pillar depends on the point, so clearing the point also clears the pillar. Only the
      // pillar row is then rebuilt and written.
      if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPointCode.Value == null)
      {
        this.Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPillarCode.Value = null;
      }

      this.InitializeFrameworkAgreementPillarsRowElement();

      using (var writer = this.CreateHtmlTextWriter())
      {
        this.WriteRow(writer, this._trFrameworkAgreementPillarsRow);
      }

      return new EmptyResult();
    }

    #endregion

    #endregion ControllerActions
  }
}
