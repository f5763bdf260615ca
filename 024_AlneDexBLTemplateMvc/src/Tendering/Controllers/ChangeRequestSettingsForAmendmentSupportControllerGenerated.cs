/*
 * Renders the budget-settings amendment fieldset to an HTML string for printing, with its controls
 * shown but not editable. The method first runs element setup, raises the model's print flag, and
 * then adjusts each element: it sets Edit view mode and either disables input or hides the
 * element, depending on which SIIF budget-origin fields are visible. It swaps the row creators of
 * the BPIN grid and the CDP/vigencias-futuras grid for ones that build disabled rows from the
 * current amendment's collections. It then renders the fieldset and an inline popup-toggle script
 * into a string writer, lowers the print flag, and returns the markup. The order matters: setup
 * comes before the adjustments, and the flag is reset only after rendering.
 */
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using AlneDex.Mvc.Marketplace.Tendering.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using system = System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Paging;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MetaModels.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Common.Collections;





namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
	public partial class ChangeRequestSettingsForAmendmentSupportController : Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated {

		/// <summary>
		/// Returns the markup rather than a view result, so the caller decides where the printable
		/// HTML goes; every adjustment below acts on controller element fields and on the shared
		/// Model.
		/// </summary>
		public string PrintBudgetSettingsHTML() {
			// Element setup runs before any property is adjusted; every later line only changes
			// element properties, so moving this call after them could let setup overwrite those
			// changes.
			InitializeBudgetSettingsAmendmentElement();
			var stringWriter = new System.IO.StringWriter();
			// This placeholder is always replaced by the rendered text before the method returns.
			string viewResponse = string.Empty;
			// The print flag stays true for the whole render so that anything reading it while the
			// elements are written sees print mode; it is lowered again after rendering.
			this.Model.IsOnPrintMode.Value = true;
			// The same pattern recurs throughout: an element is put in Edit mode and then
			// disabled, so its current value is written out as a control that cannot be changed,
			// instead of being hidden.
			this._fdsBudgetSettingsAmendment.ViewMode = MVCViewElementViewMode.Edit;
			this._fdsBudgetSettingsAmendmentTblBugetSettingsTable.ViewMode = MVCViewElementViewMode.Edit;
			this._fdsBudgetSettingsAmendmentTblSIIFIntegrationTable.ViewMode = MVCViewElementViewMode.Edit;
			// Clearing the auto-refresh instruction keeps the printed markup from carrying a
			// refresh action for the authorization code.
			this._arfAuthCodeAutoRefresh.AutoRefreshInstruction = null;
			this._selFrameworkAgreementAmendmentPointsSelect.ViewMode = MVCViewElementViewMode.Edit;
			this._selFrameworkAgreementAmendmentPointsSelect.IsEnabled = false;
			this._selFrameworkAgreementPillarsAmendmentSelect.ViewMode = MVCViewElementViewMode.Edit;
			this._selFrameworkAgreementPillarsAmendmentSelect.IsEnabled = false;
			this._selExpenseTypeSelect.ViewMode = MVCViewElementViewMode.Edit;
			this._selExpenseTypeSelect.IsEnabled = false;
			// When the single budget-origin select is visible, disabling it is the only
			// budget-origin change; the per-source checkbox table is left as setup made it.
			if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.BudgetOrigin.IsVisible) {
				this._selBudgetOriginSelect.ViewMode = MVCViewElementViewMode.Edit;
				this._selBudgetOriginSelect.IsEnabled = false;
			}
			else if (!this.Model.CurrentAmendment.Value.SIIFIntegration.Value.BudgetOrigin.IsVisible && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.IsVisible && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.IsVisible) {
				// The cell and table are forced visible so the per-source breakdown appears on the
				// printout in place of the hidden select.
				this._trBudgetOriginRowTdCell1.ViewMode = MVCViewElementViewMode.Edit;
				this._trBudgetOriginRowTdCell1.IsVisible = new BooleanValueWrapper(true);
				this._tblBudgetOriginTable.ViewMode = MVCViewElementViewMode.Edit;
				this._tblBudgetOriginTable.IsVisible = new BooleanValueWrapper(true);
				// Each source value box and the total box are disabled, so the printed amounts are
				// shown as they stand.
				this._cbxBudgetOriginGNBValue.ViewMode = MVCViewElementViewMode.Edit;
				this._cbxBudgetOriginGNBValue.IsEnabled = false;
				this._cbxBudgetOriginGSPValue.ViewMode = MVCViewElementViewMode.Edit;
				this._cbxBudgetOriginGSPValue.IsEnabled = false;
				this._cbxBudgetOriginGRSValue.ViewMode = MVCViewElementViewMode.Edit;
				this._cbxBudgetOriginGRSValue.IsEnabled = false;
				this._cbxOwnResourcesAGRIValue.ViewMode = MVCViewElementViewMode.Edit;
				this._cbxOwnResourcesAGRIValue.IsEnabled = false;
				this._cbxBudgetOriginCreditResourcesValue.ViewMode = MVCViewElementViewMode.Edit;
				this._cbxBudgetOriginCreditResourcesValue.IsEnabled = false;
				this._cbxBudgetOriginOwnResourcesValue.ViewMode = MVCViewElementViewMode.Edit;
				this._cbxBudgetOriginOwnResourcesValue.IsEnabled = false;
				this._cbxBudgetOriginTotalValue.ViewMode = MVCViewElementViewMode.Edit;
				this._cbxBudgetOriginTotalValue.IsEnabled = false;
				// HasBudgetSettingsDetails is a wrapper around a nullable bool; the detail
				// controls are disabled only when it holds a value that is true, and a false or
				// missing value leaves them as setup made them.
				if (this.Model.HasBudgetSettingsDetails.HasValue) {
					bool? val = this.Model.HasBudgetSettingsDetails.Value;
					if (val == true) {
						// Most detail categories pair a radio group with a value box, and both are
						// disabled together.
						this._rdbgBudgetOriginGNBCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Edit;
						this._rdbgBudgetOriginGNBCheckValueP2Gen.IsEnabled = false;
						this._rdbgBudgetOriginGSPCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Edit;
						this._rdbgBudgetOriginGSPCheckValueP2Gen.IsEnabled = false;
						this._rdbgBudgetOriginPFECheckValueP2Gen.ViewMode = MVCViewElementViewMode.Edit;
						this._rdbgBudgetOriginPFECheckValueP2Gen.IsEnabled = false;
						this._cbxBudgetOriginPFEValue.ViewMode = MVCViewElementViewMode.Edit;
						this._cbxBudgetOriginPFEValue.IsEnabled = false;
						this._rdbgBudgetOriginPFHCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Edit;
						this._rdbgBudgetOriginPFHCheckValueP2Gen.IsEnabled = false;
						this._cbxBudgetOriginPFHValue.ViewMode = MVCViewElementViewMode.Edit;
						this._cbxBudgetOriginPFHValue.IsEnabled = false;
						this._rdbgBudgetOriginGPPCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Edit;
						this._rdbgBudgetOriginGPPCheckValueP2Gen.IsEnabled = false;
						this._cbxBudgetOriginGPPValue.ViewMode = MVCViewElementViewMode.Edit;
						this._cbxBudgetOriginGPPValue.IsEnabled = false;
						this._rdbgBudgetOriginSARCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Edit;
						this._rdbgBudgetOriginSARCheckValueP2Gen.IsEnabled = false;
						this._cbxBudgetOriginSARValue.ViewMode = MVCViewElementViewMode.Edit;
						this._cbxBudgetOriginSARValue.IsEnabled = false;
						this._rdbgBudgetOriginCultureCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Edit;
						this._rdbgBudgetOriginCultureCheckValueP2Gen.IsEnabled = false;
						this._cbxBudgetOriginCultureValue.ViewMode = MVCViewElementViewMode.Edit;
						this._cbxBudgetOriginCultureValue.IsEnabled = false;
						this._rdbgBudgetOriginGPFICheckValueP2Gen.ViewMode = MVCViewElementViewMode.Edit;
						this._rdbgBudgetOriginGPFICheckValueP2Gen.IsEnabled = false;
						this._cbxBudgetOriginGPFIValue.ViewMode = MVCViewElementViewMode.Edit;
						this._cbxBudgetOriginGPFIValue.IsEnabled = false;
						this._rdbgBudgetOriginGPUCCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Edit;
						this._rdbgBudgetOriginGPUCCheckValueP2Gen.IsEnabled = false;
						this._cbxBudgetOriginGPUCValue.ViewMode = MVCViewElementViewMode.Edit;
						this._cbxBudgetOriginGPUCValue.IsEnabled = false;
						this._rdbgBudgetOriginSACheckValueP2Gen.ViewMode = MVCViewElementViewMode.Edit;
						this._rdbgBudgetOriginSACheckValueP2Gen.IsEnabled = false;
						this._cbxBudgetOriginSAValue.ViewMode = MVCViewElementViewMode.Edit;
						this._cbxBudgetOriginSAValue.IsEnabled = false;
						this._rdbgBudgetOriginIRCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Edit;
						this._rdbgBudgetOriginIRCheckValueP2Gen.IsEnabled = false;
						this._cbxBudgetOriginIRValue.ViewMode = MVCViewElementViewMode.Edit;
						this._cbxBudgetOriginIRValue.IsEnabled = false;
						this._rdbgBudgetOriginSFPCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Edit;
						this._rdbgBudgetOriginSFPCheckValueP2Gen.IsEnabled = false;
						this._cbxBudgetOriginSFPValue.ViewMode = MVCViewElementViewMode.Edit;
						this._cbxBudgetOriginSFPValue.IsEnabled = false;
						this._rdbgBudgetOriginMBMRCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Edit;
						this._rdbgBudgetOriginMBMRCheckValueP2Gen.IsEnabled = false;
						this._cbxBudgetOriginMBMRValue.ViewMode = MVCViewElementViewMode.Edit;
						this._cbxBudgetOriginMBMRValue.IsEnabled = false;
						this._rdbgBudgetOriginDWBSCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Edit;
						this._rdbgBudgetOriginDWBSCheckValueP2Gen.IsEnabled = false;
						this._cbxBudgetOriginDWBSValue.ViewMode = MVCViewElementViewMode.Edit;
						this._cbxBudgetOriginDWBSValue.IsEnabled = false;
						this._rdbgBudgetOriginCECCCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Edit;
						this._rdbgBudgetOriginCECCCheckValueP2Gen.IsEnabled = false;
						this._cbxBudgetOriginCECCValue.ViewMode = MVCViewElementViewMode.Edit;
						this._cbxBudgetOriginCECCValue.IsEnabled = false;
						// These four radio groups have no value box here because their value boxes
						// were already disabled above.
						this._rdbgBudgetOriginGRSCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Edit;
						this._rdbgBudgetOriginGRSCheckValueP2Gen.IsEnabled = false;
						this._rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen.ViewMode = MVCViewElementViewMode.Edit;
						this._rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen.IsEnabled = false;
						this._rdbgBudgetOriginCreditResourcesCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Edit;
						this._rdbgBudgetOriginCreditResourcesCheckValueP2Gen.IsEnabled = false;
						this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Edit;
						this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen.IsEnabled = false;
					}
				}
			}
			// The actions row and its div are hidden, so no action buttons reach the printout.
			this._trActionsRow.ViewMode = MVCViewElementViewMode.Edit;
			this._trActionsRow.IsVisible = new BooleanValueWrapper(false);
			this._divActionsDiv.ViewMode = MVCViewElementViewMode.Edit;
			this._divActionsDiv.IsVisible = new BooleanValueWrapper(false);
			// The CDP and vigencia-futura balance boxes and the SIIF company-registration radio
			// group are printed read-only whatever branch ran above.
			this._cbxCDPBalanceTextbox.ViewMode = MVCViewElementViewMode.Edit;
			this._cbxCDPBalanceTextbox.IsEnabled = false;
			this._cbxVigenciaFuturaBalanceTextbox.ViewMode = MVCViewElementViewMode.Edit;
			this._cbxVigenciaFuturaBalanceTextbox.IsEnabled = false;
			this._rdbgCompanyRegisteredInSIIFValue.ViewMode = MVCViewElementViewMode.Edit;
			this._rdbgCompanyRegisteredInSIIFValue.IsEnabled = false;
			// When the framework-agreement field exists and is currently required, its required
			// check is replaced so it no longer reports as required in the printed form. Nothing
			// in this method sets it back, unlike the print flag.
			if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.FrameworkAgreement != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.FrameworkAgreement.IsRequiredAttribute.Value) {
				// The delegate wrapper is evaluated when the value is read and always yields
				// false.
				this.Model.CurrentAmendment.Value.SIIFIntegration.Value.FrameworkAgreement.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate () {
					return false;
				});
			}
			this._rdbgFrameworkAgreementValue.ViewMode = MVCViewElementViewMode.Edit;
			this._rdbgFrameworkAgreementValue.IsEnabled = false;
			// The info help text is hidden so explanatory text does not appear on the printout.
			this._spnInfoHelpTextSpan.ViewMode = MVCViewElementViewMode.Edit;
			this._spnInfoHelpTextSpan.IsVisible = new BooleanValueWrapper(false);
			// The grid's existing row creator is dropped and replaced below with one that builds
			// rows for printing.
			this._grdBPINGrid.RowCreator = null;
			// Called once per BPIN item with its row index, this builds a row with five cells:
			// selection, code, year, state and validation. Only the code and year inputs are
			// disabled here.
			var _grdBPINGridRowsCreator = new MVCViewGridRowCreator<BPINItemModelValueNode>((rowIdxBPINGrid, item) => {
				var _trBPINGridRowRow = new MVCViewGridRow(this._grdBPINGrid, rowIdxBPINGrid, null);
				_trBPINGridRowRow.Controller = this;
				// Each row takes the grid's visibility, so a hidden grid yields hidden rows.
				_trBPINGridRowRow.IsVisible = this._grdBPINGrid.IsVisible;
				var _tdBPINSelectionColCol = new MVCViewGridColumn(_trBPINGridRowRow);
				// Cell ids prefix the header name with the grid name plus "td_", and header ids
				// use the grid name plus "_". For example, the code cell is
				// "grdBPINGridtd_thBPINCodeCol" under header "grdBPINGrid_thBPINCodeCol".
				_tdBPINSelectionColCol.Id = "grdBPINGridtd_thBPINSelectionCol";
				_tdBPINSelectionColCol.HeaderId = "grdBPINGrid_thBPINSelectionCol";
				_trBPINGridRowRow.Columns.Add(_tdBPINSelectionColCol);
				var _tdBPINCodeColCol = new MVCViewGridColumn(_trBPINGridRowRow);
				_tdBPINCodeColCol.Id = "grdBPINGridtd_thBPINCodeCol";
				_tdBPINCodeColCol.HeaderId = "grdBPINGrid_thBPINCodeCol";
				_trBPINGridRowRow.Columns.Add(_tdBPINCodeColCol);
				var _BPINCodeValue = InitializeBPINCodeValueTextBoxElement(_tdBPINCodeColCol, item, rowIdxBPINGrid);
				// The BPIN code text box is disabled so the printed code cannot be edited.
				_BPINCodeValue.IsEnabled = false;
				_tdBPINCodeColCol.Elements.Add(_BPINCodeValue);
				var _tdBPINYearColCol = new MVCViewGridColumn(_trBPINGridRowRow);
				_tdBPINYearColCol.Id = "grdBPINGridtd_thBPINYearCol";
				_tdBPINYearColCol.HeaderId = "grdBPINGrid_thBPINYearCol";
				_trBPINGridRowRow.Columns.Add(_tdBPINYearColCol);
				var _BPINYearCombo = InitializeBPINYearComboElement(_tdBPINYearColCol, item, rowIdxBPINGrid);
				_BPINYearCombo.IsEnabled = false;
				_tdBPINYearColCol.Elements.Add(_BPINYearCombo);
				var _tdBPInStateColCol = new MVCViewGridColumn(_trBPINGridRowRow);
				_tdBPInStateColCol.Id = "grdBPINGridtd_thBPInStateCol";
				_tdBPInStateColCol.HeaderId = "grdBPINGrid_thBPInStateCol";
				_trBPINGridRowRow.Columns.Add(_tdBPInStateColCol);
				// Both the not-valid and valid state labels are added to the same cell; this
				// lambda does not choose between them.
				var _BPInStateNotValidLabel = InitializesBPINStateNotValidLabelElement(_tdBPInStateColCol, item, rowIdxBPINGrid);
				_tdBPInStateColCol.Elements.Add(_BPInStateNotValidLabel);
				var _BPInStateValidLabel = InitializeBPINStateValidLabelElement(_tdBPInStateColCol, item, rowIdxBPINGrid);
				_tdBPInStateColCol.Elements.Add(_BPInStateValidLabel);
				var _tdBPINValidationColCol = new MVCViewGridColumn(_trBPINGridRowRow);
				_tdBPINValidationColCol.Id = "grdBPINGridtd_thBPINValidationCol";
				_tdBPINValidationColCol.HeaderId = "grdBPINGrid_thBPINValidationCol";
				_trBPINGridRowRow.Columns.Add(_tdBPINValidationColCol);
				// The consult button, consult link and details popup share the validation cell;
				// the script written after rendering toggles such popups by element id.
				var _BPINConsultButton = InitializeBPINConsultButtonElement(_tdBPINValidationColCol, item, rowIdxBPINGrid);
				_tdBPINValidationColCol.Elements.Add(_BPINConsultButton);
				var _BpinConsultLink = InitializeBpinConsultLinkElement(_tdBPINValidationColCol, item, rowIdxBPINGrid);
				_tdBPINValidationColCol.Elements.Add(_BpinConsultLink);
				var _BPINDetailsViewPopup = InitializeBPINDetailsViewPopupElement(_tdBPINValidationColCol, item, rowIdxBPINGrid);
				_tdBPINValidationColCol.Elements.Add(_BPINDetailsViewPopup);
				return _trBPINGridRowRow;
			});
			// Rows are produced from the current amendment's BPINItems collection, with one call
			// of the lambda above for each item.
			this._grdBPINGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<BPINItemModelValueNode, BPINItemModel>(this.Model.CurrentAmendment.Value.BPINItems, _grdBPINGridRowsCreator );
			this._grdCDPVigenciasFuturasGrid.RowCreator = null;
			// Builds one row per SIIF integration item with eight cells. The selection and actions
			// cells receive no elements, so each row keeps the same column count as the headers
			// while showing nothing in those cells.
			var _grdCDPVigenciasFuturasGridRowsCreator = new MVCViewGridRowCreator<SIIFIntegrationItemModelValueNode>((rowIdxCDPVigenciasFuturasGrid, item) => {
				var _trCDPVigenciasFuturasGridRowRow = new MVCViewGridRow(this._grdCDPVigenciasFuturasGrid, rowIdxCDPVigenciasFuturasGrid, null);
				_trCDPVigenciasFuturasGridRowRow.Controller = this;
				_trCDPVigenciasFuturasGridRowRow.IsVisible = this._grdCDPVigenciasFuturasGrid.IsVisible;
				var _tdSelectionColCol = new MVCViewGridColumn(_trCDPVigenciasFuturasGridRowRow);
				_tdSelectionColCol.Id = "grdCDPVigenciasFuturasGridtd_thSelectionCol";
				_tdSelectionColCol.HeaderId = "grdCDPVigenciasFuturasGrid_thSelectionCol";
				_trCDPVigenciasFuturasGridRowRow.Columns.Add(_tdSelectionColCol);
				var _tdCodeColCol = new MVCViewGridColumn(_trCDPVigenciasFuturasGridRowRow);
				_tdCodeColCol.Id = "grdCDPVigenciasFuturasGridtd_thCodeCol";
				_tdCodeColCol.HeaderId = "grdCDPVigenciasFuturasGrid_thCodeCol";
				_trCDPVigenciasFuturasGridRowRow.Columns.Add(_tdCodeColCol);
				var _SIIFIntegrationItemCode = InitializeSIIFIntegrationItemCodeElement(_tdCodeColCol, item, rowIdxCDPVigenciasFuturasGrid);
				_tdCodeColCol.Elements.Add(_SIIFIntegrationItemCode);
				var _tdTypeColCol = new MVCViewGridColumn(_trCDPVigenciasFuturasGridRowRow);
				_tdTypeColCol.Id = "grdCDPVigenciasFuturasGridtd_thTypeCol";
				_tdTypeColCol.HeaderId = "grdCDPVigenciasFuturasGrid_thTypeCol";
				_trCDPVigenciasFuturasGridRowRow.Columns.Add(_tdTypeColCol);
				var _SIIFIntegrationType = InitializeSIIFIntegrationTypeElement(_tdTypeColCol, item, rowIdxCDPVigenciasFuturasGrid);
				_tdTypeColCol.Elements.Add(_SIIFIntegrationType);
				var _tdSIIFStateColCol = new MVCViewGridColumn(_trCDPVigenciasFuturasGridRowRow);
				_tdSIIFStateColCol.Id = "grdCDPVigenciasFuturasGridtd_thSIIFStateCol";
				_tdSIIFStateColCol.HeaderId = "grdCDPVigenciasFuturasGrid_thSIIFStateCol";
				_trCDPVigenciasFuturasGridRowRow.Columns.Add(_tdSIIFStateColCol);
				var _SIIFIntegrationState = InitializeSIIFIntegrationStateElement(_tdSIIFStateColCol, item, rowIdxCDPVigenciasFuturasGrid);
				_tdSIIFStateColCol.Elements.Add(_SIIFIntegrationState);
				var _tdBalanceColCol = new MVCViewGridColumn(_trCDPVigenciasFuturasGridRowRow);
				_tdBalanceColCol.Id = "grdCDPVigenciasFuturasGridtd_thBalanceCol";
				_tdBalanceColCol.HeaderId = "grdCDPVigenciasFuturasGrid_thBalanceCol";
				// The balance and used-value cells are right-aligned with an inline style so
				// amounts line up in the printout.
				_tdBalanceColCol.Attributes.Add("style", "text-align:right;");
				_trCDPVigenciasFuturasGridRowRow.Columns.Add(_tdBalanceColCol);
				var _SIIFIntegrationBalance = InitializeSIIFIntegrationBalanceElement(_tdBalanceColCol, item, rowIdxCDPVigenciasFuturasGrid);
				_tdBalanceColCol.Elements.Add(_SIIFIntegrationBalance);
				var _tdUsedValueColCol = new MVCViewGridColumn(_trCDPVigenciasFuturasGridRowRow);
				_tdUsedValueColCol.Id = "grdCDPVigenciasFuturasGridtd_thUsedValueCol";
				_tdUsedValueColCol.HeaderId = "grdCDPVigenciasFuturasGrid_thUsedValueCol";
				_tdUsedValueColCol.Attributes.Add("style", "text-align:right;");
				_trCDPVigenciasFuturasGridRowRow.Columns.Add(_tdUsedValueColCol);
				var _SIIFIntegrationUsedValue = InitializeSIIFIntegrationUsedValueElement(_tdUsedValueColCol, item, rowIdxCDPVigenciasFuturasGrid);
				_tdUsedValueColCol.Elements.Add(_SIIFIntegrationUsedValue);
				var _tdPciCodeColCol = new MVCViewGridColumn(_trCDPVigenciasFuturasGridRowRow);
				_tdPciCodeColCol.Id = "grdCDPVigenciasFuturasGridtd_thPciCodeCol";
				_tdPciCodeColCol.HeaderId = "grdCDPVigenciasFuturasGrid_thPciCodeCol";
				_trCDPVigenciasFuturasGridRowRow.Columns.Add(_tdPciCodeColCol);
				var _SIIFPCICodeSpanValue = InitializeSIIFPCICodeSpanValueElement(_tdPciCodeColCol, item, rowIdxCDPVigenciasFuturasGrid);
				_tdPciCodeColCol.Elements.Add(_SIIFPCICodeSpanValue);
				var _tdItemStateColCol = new MVCViewGridColumn(_trCDPVigenciasFuturasGridRowRow);
				_tdItemStateColCol.Id = "grdCDPVigenciasFuturasGridtd_thItemStateCol";
				_tdItemStateColCol.HeaderId = "grdCDPVigenciasFuturasGrid_thItemStateCol";
				_trCDPVigenciasFuturasGridRowRow.Columns.Add(_tdItemStateColCol);
				// As with the BPIN grid, both the invalid and valid state spans are added to the
				// item-state cell.
				var _InvalidStateSpanValue = InitializeInvalidStateSpanValueElement(_tdItemStateColCol, item, rowIdxCDPVigenciasFuturasGrid);
				_tdItemStateColCol.Elements.Add(_InvalidStateSpanValue);
				var _ValidStateSpanValue = InitializeValidStateSpanValueElement(_tdItemStateColCol, item, rowIdxCDPVigenciasFuturasGrid);
				_tdItemStateColCol.Elements.Add(_ValidStateSpanValue);
				var _tdActionsColCol = new MVCViewGridColumn(_trCDPVigenciasFuturasGridRowRow);
				_tdActionsColCol.Id = "grdCDPVigenciasFuturasGridtd_thActionsCol";
				_tdActionsColCol.HeaderId = "grdCDPVigenciasFuturasGrid_thActionsCol";
				// The actions cell is added empty, so no row actions are printed.
				_trCDPVigenciasFuturasGridRowRow.Columns.Add(_tdActionsColCol);
				return _trCDPVigenciasFuturasGridRowRow;
			});
			// This grid is bound to the Items of the current amendment's SIIF integration, the
			// same object whose visibility flags chose the budget-origin branch above.
			this._grdCDPVigenciasFuturasGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SIIFIntegrationItemModelValueNode, SIIFIntegrationItemModel>(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.Items, _grdCDPVigenciasFuturasGridRowsCreator);
			// The HtmlTextWriter wraps the StringWriter; the using block disposes it once the
			// fieldset and script are written.
			var stringHtmlTextWriter = new HtmlTextWriter(stringWriter);
			using(stringHtmlTextWriter) {
				this._fdsBudgetSettingsAmendment.Render(stringHtmlTextWriter);
				// The script lets only one BPIN details popup be open at a time. Clicking the link
				// of a hidden modal while bpinViewEnabled is true shows it, changes '+' to '-' in
				// the link text and clears the flag. While one is open, clicks on other hidden
				// modals do nothing. Clicking the open one hides it, changes '-' back to '+' and
				// sets the flag again.
				stringHtmlTextWriter.Write("<script>var bpinViewEnabled = true;function showBPINDetails(modalId, linkId) {var modal = document.getElementById(modalId);var link = document.getElementById(linkId);if(bpinViewEnabled && modal.style.display === \"none\"){link.innerText = link.innerText.replace('+','-');modal.style.display = \"block\";bpinViewEnabled = false;}else if(!bpinViewEnabled && modal.style.display === \"none\"){return;}else if(!bpinViewEnabled && modal.style.display === \"block\"){link.innerText = link.innerText.replace('-','+');modal.style.display = \"none\";bpinViewEnabled = true;}}</script>");
			}
			// The StringWriter's buffer is read after the using block ends; its text is still
			// available even though the wrapping writer has been disposed.
			viewResponse = stringWriter.ToString();
			// Lowering the print flag lets later renders of the same model behave normally; this
			// line runs only if rendering finished without throwing.
			this.Model.IsOnPrintMode.Value = false;
			return viewResponse;
		}
	}
}
