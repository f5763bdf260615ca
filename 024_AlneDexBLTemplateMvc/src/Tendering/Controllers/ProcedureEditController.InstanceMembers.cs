/*
 * Adjusts a procedure edit screen by overriding initialization hooks of its base controller. Once
 * elements exist, OnAfterInitializeElements sets visibility, enabled state and radio selection
 * from the current perspective, amendment, request and dossier. Per-element overrides then change
 * single elements: the bid maintenance term box, the buyer dossier step, the suppliers step and a
 * time zone dropdown. Most decisions read nullable value wrappers on the model, so what an element
 * shows depends on which model parts have values.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
  #region

  using System;
  using System.Collections.Generic;
  using System.Web;
  using System.Web.Mvc;

  using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
  using AlneDex.BLTemplate.Mvc.Tendering.Models;
  using AlneDex.DataSheetManager.DataSheet.Controllers;
  using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
  using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
  using AlneDex.Mvc.Marketplace.Resources;
  using AlneDex.Mvc.Marketplace.Tendering.Controllers;
  using AlneDex.Mvc.Marketplace.Tendering.Models;
  using AlneDex.Mvc.Marketplace.Tendering.Resources;
  using AlneDex.ProcurementProcedureDocuments.MetaModel;
  using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
  using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;

  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.ListElements;

  using Fenlalio.ReferenceData.Mvc.Core.Models;
  #endregion
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;

  public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController {

    #region Instance members

    #region Public overrides

    /// <summary>
    /// ShowHideProperties runs before the base hook and the approval and team steps run after it,
    /// so base initialization sees the adjusted properties and the later steps can override what
    /// base set.
    /// </summary>
    public override void OnAfterInitializeElements() {

      this.ShowHideProperties();
      base.OnAfterInitializeElements();
      this.ShowHideApprovalArea();
      this.UpdateTeamConfigurationVisibility();


      // The ViewProcedure perspective makes the whole model read-only, whatever individual
      // elements set afterwards.
      if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.ViewProcedure) {
        Model.IsEnabled = false;
      }

      
      CheckBudgetExactRangeRadios();

      if (_fdsFinancialSettings != null) {
        // The delegate is evaluated each time visibility is read, so it follows later model
        // changes. Settings show only when FinancialSettingsVisible is true and
        // WithoutAdvancedContractManagement is false; null in either hides them.
        _fdsFinancialSettings.IsVisible = new DelegateValueWrapper<bool?>(() => 
             Model.FinancialSettingsVisible.HasValue && Model.FinancialSettingsVisible.Value == true &&
            (Model.WithoutAdvancedContractManagement.HasValue && Model.WithoutAdvancedContractManagement.Value == false));
      }

     
      HideQuestionnaire();

      // For amendment requests the questionnaire's current sheet id and unique identifier are
      // copied into the model. CurrentSheet is read without a HasValue check, so a sheet must
      // already be loaded.
      if (this.Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest 
          && this.GetQuestionnaireController() != null) {
        DataSheetManagerController dataShettController = this.GetQuestionnaireController();
        Model.DataSheetID.Value = dataShettController.Model.CurrentSheet.Value.Id.Value;
        Model.DataSheetIdentifier.Value= dataShettController.Model.CurrentSheet.Value.UniqueIdentifier.Value;
      }

      // Visible BPIN items on the current request are cleared to null; the same is done for the
      // current amendment below.
      if (this.Model.CurrentRequest != null && (this.Model.CurrentRequest.HasValue) && this.Model.CurrentRequest.Value.BPINItems != null && this.Model.CurrentRequest.Value.BPINItems.IsVisible) {
        this.Model.CurrentRequest.Value.BPINItems.Value = null;
      }

      if (this.Model.CurrentAmendment != null && this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.BPINItems != null && this.Model.CurrentAmendment.Value.BPINItems.IsVisible) {
        this.Model.CurrentAmendment.Value.BPINItems.Value = null;
      }

      // only for procedure amendment
      if (this.Model.CurrentAmendment != null && this.Model.CurrentAmendment.HasValue && this.CurrentStep != null && this.CurrentStep.Regions.HasValue) {

        // The amendments region decides whether private fields are shown; a missing region or a
        // null visibility flag leaves the link as base set it.
        StepMetaDataRegionModel regionModel = this.CurrentStep.GetRegionByName(RegionTypeName.ProcedureDesignerAmendments);
        if (regionModel != null && regionModel.Visible.HasValue) {
          bool? IsRequestVisible = regionModel.Visible.Value;
          if (IsRequestVisible.HasValue) {
            Boolean showPrivateFields = IsRequestVisible.Value;

            if (showPrivateFields) {
              // The classification change link is enabled only when the amendment is neither a
              // schedule amendment nor a publicity amendment. Both flags are read with
              // .Value.Value, so a null flag throws here.
              this._lnkChangeObjectClassificationP3Gen.IsEnabled = !this.Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value && !this.Model.IsPublicityAmendment.Value.Value;
            }
          }
        }

      }
    }

    /// <summary>
    /// Mirrors the dossier's IsEstimatedValueExact onto the two budget radios, only when both
    /// exist. True checks Exact, false checks Range, and null leaves both radios untouched; for
    /// example a false value sets Range checked and Exact unchecked.
    /// </summary>
    protected void CheckBudgetExactRangeRadios() {
      if (_rdbBudgetChoiceRange != null && _rdbBudgetChoiceExact != null) {
        Boolean? isExact = Model.CurrentDossier.Value.IsEstimatedValueExact.Value;
        if (isExact.GetValueOrDefault() == false && isExact != null) {
          _rdbBudgetChoiceRange.Checked = true;
          _rdbBudgetChoiceExact.Checked = false;
        } else {
          Boolean? isExactValue = Model.CurrentDossier.Value.IsEstimatedValueExact.Value;
          if (isExactValue.GetValueOrDefault() == true && isExactValue != null) {
            _rdbBudgetChoiceRange.Checked = false;
            _rdbBudgetChoiceExact.Checked = true;
          }
        }
      }
    }

    /// <summary>
    /// A schedule amendment locks the bid maintenance term after base initialization; other
    /// amendments and requests keep base's enabled state.
    /// </summary>
    public override void InitializeBidMaintenanceTermBoxElement() {
      base.InitializeBidMaintenanceTermBoxElement();
      if (this.Model.CurrentAmendment.HasValue) {
        if (this.Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value) {
          this._nbxBidMaintenanceTermBox.IsEnabled = false;
        }
      }
    }
    public override void InitializeBuyerDossierInfoElement() {
      base.InitializeBuyerDossierInfoElement();

      // When the current step is the buyer dossier step and it is visible but locked,
      // GoToDorviFen(true) is called on the step manager instead of staying on it.
      if (Model.StepManager.CurrentStep.Id.Equals(_stpBuyerDossierInfo.Id)) {
        if (_stpBuyerDossierInfo.IsVisible.Value.Value && _stpBuyerDossierInfo.IsLocked) {
          Model.StepManager.GoToDorviFen(true);
        }
      }
    }
    /// <summary>
    /// Initializes the suppliers step element.
    /// </summary>
    public override void InitializeSuppliersStepElement() {
      // The suppliers step is built only when a request exists and the perspective is
      // ViewProcedure; every other case removes it from the step manager by its id.
      if (this.Model.CurrentRequest != null && this.Model.CurrentPerspective.Equals(ProcedureEditPerspectiveEnum.ViewProcedure)) {
        base.InitializeSuppliersStepElement();
      } else {
        this.Model.StepManager.RemoveStep("stpSuppliersStep");
      }
    }


    public override void InitializeListTimeZonesElement() {

      // The dropdown is built only once, so repeated calls keep the first instance and its
      // options.
      if (this._selListTimeZones == null) {

        // Options come from Model.GetTimeZones, each using the description as text and the code as
        // value; an option is selected when the request's TimeZoneCode has a value equal to that
        // code.
        _selListTimeZones = new MVCViewSelect("BusinessLine.Tendering.ProcedureRequestEdit.selListTimeZones") {
            Controller = this,Id = "selListTimeZones", Name = "selListTimeZones",
            ValueNode = () => Model.CurrentRequest.Value.TimeZoneCode, ParentElement = _tdUniqueTimeCell2,
            HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""), Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""), LoadMSDropdownScript = false,
            DropDownOrientation =
                MVCViewEnumDropDownOrientation
                    .Up,
            ItemCreator =
                new MVCViewOptionValueNodeCollectionCreator
                    <TimeZoneRefDataModelValueNode,
                        TimeZoneRefDataModel>(
                    Model.GetTimeZones(),
                    new MVCViewOptionValueNodeCreator
                        <TimeZoneRefDataModelValueNode,
                            TimeZoneRefDataModel>(
                        item =>
                        new MVCViewOption((string)null) {
                                                  Text = item.Value.Description,
                                                  Value = item.Value.Code,
                                                  Selected = Model.CurrentRequest.Value.TimeZoneCode.HasValue &&
                                                             Model.CurrentRequest.Value.TimeZoneCode.Value.Equals(
                                                                 item.Value.Code.Value)
                                              })),
        };
        
        MVCViewElementNodeIdentifier labelAndModelName = null;
        // The node identifier ties the request's TimeZoneCode value node to the element name
        // selListTimeZones and gives it the label text Timezone, which the associated label below
        // reuses.
        labelAndModelName = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.TimeZoneCode) {
            Name =
                "selListTimeZones"
        };
        Model.CurrentRequest.Value.TimeZoneCode.NodeId = labelAndModelName;
        labelAndModelName.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Timezone");
        
        MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.ProcedureRequestEdit.selListTimeZones") {Id ="ListTimeZonesLabel", Controller = this, Text = labelAndModelName.Label};
        _selListTimeZones.AssociatedLabel = label;
        // The dropdown is registered under the key ListTimeZones.
        this.AddViewElementInstance("ListTimeZones", _selListTimeZones);
        
      }
    }


    #endregion

    #endregion Instance members
  }
}
