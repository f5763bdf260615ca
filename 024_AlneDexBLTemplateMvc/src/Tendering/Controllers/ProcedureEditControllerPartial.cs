/*
 * Produces a print-ready HTML string for the budget settings fieldset of the procedure edit
 * controller. The method first sets up the budget settings element. It then puts the model into
 * print mode and switches a long list of controls to the Hidden view mode, most of them also
 * disabled. Next it rebuilds the row creators of the BPIN grid and the CDP/vigencia futura grid
 * over the current request's collections, renders the fieldset through an HtmlTextWriter into a
 * StringWriter, and appends an inline script. Two pieces of shared model state are changed only
 * for the duration of the render and then restored: Model.IsOnPrintMode and the framework
 * agreement's IsRequiredAttribute.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utility;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Engines;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using AlneDex.Mvc.Community.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Returns the rendered markup as a string rather than writing to the response. The order
        /// matters: the element is set up first, then the view settings and row creators are
        /// applied, and only then is the markup rendered. Most element changes made here stay on
        /// the controller's fields after the method returns. The exceptions are the print-mode flag
        /// and the framework agreement requirement, which are put back at the end.
        /// </summary>
        public string PrintBudgetSettingsHTML()
        {
            #region Retrieving correct HTML

            // Runs before any field below is touched, so the view modes, enabled flags and row
            // creators set afterwards apply to the elements it sets up.
            InitializeBudgetSettingsElement();
            // Collects all rendered output. It is wrapped by the HtmlTextWriter further down and
            // read with ToString after that writer's using block ends. A StringWriter still
            // returns its accumulated text after the writer wrapping it has been disposed.
            System.IO.StringWriter stringWriter = new System.IO.StringWriter();
            string partialHtml = String.Empty;

            // Stays true for the whole configuration and render, and is set back to false only
            // after the HTML has been captured and the framework agreement requirement restored.
            Model.IsOnPrintMode.Value = true;
            // The fieldset itself and both of its tables, the budget settings table and the SIIF
            // integration table, get the Hidden view mode before any of their child controls are
            // adjusted.
            _fdsBudgetSettings.ViewMode = MVCViewElementViewMode.Hidden;
            _fdsBudgetSettingsTblBugetSettingsTable.ViewMode = MVCViewElementViewMode.Hidden;
            _fdsBudgetSettingsTblSIIFIntegrationTable.ViewMode = MVCViewElementViewMode.Hidden;

            // Clearing the instruction leaves the auto-refresh element with nothing to trigger in
            // the printed markup. This method never restores it.
            _arfAuthCodeAutoRefresh.AutoRefreshInstruction = null;

            #region Other Details

            // The framework agreement points, pillars and expense type selects each receive the
            // same pair of settings: the Hidden view mode and IsEnabled false. The same pair is
            // repeated for most controls below.
            _selFrameworkAgreementPointsSelect.ViewMode = MVCViewElementViewMode.Hidden;
            _selFrameworkAgreementPointsSelect.IsEnabled = false;

            _selFrameworkAgreementPillarsSelect.ViewMode = MVCViewElementViewMode.Hidden;
            _selFrameworkAgreementPillarsSelect.IsEnabled = false;

            _selExpenseTypeSelect.ViewMode = MVCViewElementViewMode.Hidden;
            _selExpenseTypeSelect.IsEnabled = false;

            // Exactly one of two treatments applies. If BudgetOrigin is visible, only its select
            // is changed. Otherwise the whole budget origin table is changed, but only when all
            // six source flags are visible. For example, if BudgetOrigin is not visible and
            // CreditResources is also not visible, neither branch runs and every budget origin
            // control keeps its current settings.
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.BudgetOrigin.IsVisible)
            {
                _selBudgetOriginSelect.ViewMode = MVCViewElementViewMode.Hidden;
                _selBudgetOriginSelect.IsEnabled = false;
            }
            else if (!Model.CurrentRequest.Value.SIIFIntegration.Value.BudgetOrigin.IsVisible
                    && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible
                    && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible
                    && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible
                    && Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible
                    && Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.IsVisible
                    && Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.IsVisible)
            {
                // The row cell and the table get the Hidden view mode while their IsVisible
                // wrappers are set to true. This differs from the actions row and div further
                // down, which are given IsVisible false.
                _trBudgetOriginRowTdCell1.ViewMode = MVCViewElementViewMode.Hidden;
                _trBudgetOriginRowTdCell1.IsVisible = new BooleanValueWrapper(true); ;

                _tblBudgetOriginTable.ViewMode = MVCViewElementViewMode.Hidden;
                _tblBudgetOriginTable.IsVisible = new BooleanValueWrapper(true);

                // These seven checkbox values match the six visibility flags tested above, plus
                // the total. Each one is hidden and disabled.
                _cbxBudgetOriginGNBValue.ViewMode = MVCViewElementViewMode.Hidden;
                _cbxBudgetOriginGNBValue.IsEnabled = false;

                _cbxBudgetOriginGSPValue.ViewMode = MVCViewElementViewMode.Hidden;
                _cbxBudgetOriginGSPValue.IsEnabled = false;

                _cbxBudgetOriginGRSValue.ViewMode = MVCViewElementViewMode.Hidden;
                _cbxBudgetOriginGRSValue.IsEnabled = false;

                _cbxOwnResourcesAGRIValue.ViewMode = MVCViewElementViewMode.Hidden;
                _cbxOwnResourcesAGRIValue.IsEnabled = false;

                _cbxBudgetOriginCreditResourcesValue.ViewMode = MVCViewElementViewMode.Hidden;
                _cbxBudgetOriginCreditResourcesValue.IsEnabled = false;

                _cbxBudgetOriginOwnResourcesValue.ViewMode = MVCViewElementViewMode.Hidden;
                _cbxBudgetOriginOwnResourcesValue.IsEnabled = false;

                _cbxBudgetOriginTotalValue.ViewMode = MVCViewElementViewMode.Hidden;
                _cbxBudgetOriginTotalValue.IsEnabled = false;

                // HasBudgetSettingsDetails holds a nullable bool inside a wrapper. The outer
                // HasValue checks the wrapper and the inner one checks the nullable, so both must
                // hold before Value.Value is read. A missing value, null or false all skip the
                // radio groups below and leave them as they were.
                if (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.HasValue)
                {
                    if (Model.HasBudgetSettingsDetails.Value.Value)
                    {
                        // Each radio group is followed by its paired checkbox value, and both are
                        // hidden and disabled in turn. The pairs run from GNB through CECC.
                        _rdbgBudgetOriginGNBCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Hidden;
                        _rdbgBudgetOriginGNBCheckValueP2Gen.IsEnabled = false;

                        _rdbgBudgetOriginGSPCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Hidden;
                        _rdbgBudgetOriginGSPCheckValueP2Gen.IsEnabled = false;

                        _rdbgBudgetOriginPFECheckValueP2Gen.ViewMode = MVCViewElementViewMode.Hidden;
                        _rdbgBudgetOriginPFECheckValueP2Gen.IsEnabled = false;

                        _cbxBudgetOriginPFEValue.ViewMode = MVCViewElementViewMode.Hidden;
                        _cbxBudgetOriginPFEValue.IsEnabled = false;

                        _rdbgBudgetOriginPFHCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Hidden;
                        _rdbgBudgetOriginPFHCheckValueP2Gen.IsEnabled = false;

                        _cbxBudgetOriginPFHValue.ViewMode = MVCViewElementViewMode.Hidden;
                        _cbxBudgetOriginPFHValue.IsEnabled = false;

                        _rdbgBudgetOriginGPPCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Hidden;
                        _rdbgBudgetOriginGPPCheckValueP2Gen.IsEnabled = false;

                        _cbxBudgetOriginGPPValue.ViewMode = MVCViewElementViewMode.Hidden;
                        _cbxBudgetOriginGPPValue.IsEnabled = false;

                        _rdbgBudgetOriginSARCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Hidden;
                        _rdbgBudgetOriginSARCheckValueP2Gen.IsEnabled = false;

                        _cbxBudgetOriginSARValue.ViewMode = MVCViewElementViewMode.Hidden;
                        _cbxBudgetOriginSARValue.IsEnabled = false;

                        _rdbgBudgetOriginCultureCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Hidden;
                        _rdbgBudgetOriginCultureCheckValueP2Gen.IsEnabled = false;

                        _cbxBudgetOriginCultureValue.ViewMode = MVCViewElementViewMode.Hidden;
                        _cbxBudgetOriginCultureValue.IsEnabled = false;

                        _rdbgBudgetOriginGPFICheckValueP2Gen.ViewMode = MVCViewElementViewMode.Hidden;
                        _rdbgBudgetOriginGPFICheckValueP2Gen.IsEnabled = false;

                        _cbxBudgetOriginGPFIValue.ViewMode = MVCViewElementViewMode.Hidden;
                        _cbxBudgetOriginGPFIValue.IsEnabled = false;

                        _rdbgBudgetOriginGPUCCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Hidden;
                        _rdbgBudgetOriginGPUCCheckValueP2Gen.IsEnabled = false;

                        _cbxBudgetOriginGPUCValue.ViewMode = MVCViewElementViewMode.Hidden;
                        _cbxBudgetOriginGPUCValue.IsEnabled = false;

                        _rdbgBudgetOriginSACheckValueP2Gen.ViewMode = MVCViewElementViewMode.Hidden;
                        _rdbgBudgetOriginSACheckValueP2Gen.IsEnabled = false;

                        _cbxBudgetOriginSAValue.ViewMode = MVCViewElementViewMode.Hidden;
                        _cbxBudgetOriginSAValue.IsEnabled = false;

                        _rdbgBudgetOriginIRCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Hidden;
                        _rdbgBudgetOriginIRCheckValueP2Gen.IsEnabled = false;

                        _cbxBudgetOriginIRValue.ViewMode = MVCViewElementViewMode.Hidden;
                        _cbxBudgetOriginIRValue.IsEnabled = false;

                        _rdbgBudgetOriginSFPCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Hidden;
                        _rdbgBudgetOriginSFPCheckValueP2Gen.IsEnabled = false;

                        _cbxBudgetOriginSFPValue.ViewMode = MVCViewElementViewMode.Hidden;
                        _cbxBudgetOriginSFPValue.IsEnabled = false;

                        _rdbgBudgetOriginMBMRCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Hidden;
                        _rdbgBudgetOriginMBMRCheckValueP2Gen.IsEnabled = false;

                        _cbxBudgetOriginMBMRValue.ViewMode = MVCViewElementViewMode.Hidden;
                        _cbxBudgetOriginMBMRValue.IsEnabled = false;

                        _rdbgBudgetOriginDWBSCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Hidden;
                        _rdbgBudgetOriginDWBSCheckValueP2Gen.IsEnabled = false;

                        _cbxBudgetOriginDWBSValue.ViewMode = MVCViewElementViewMode.Hidden;
                        _cbxBudgetOriginDWBSValue.IsEnabled = false;

                        _rdbgBudgetOriginCECCCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Hidden;
                        _rdbgBudgetOriginCECCCheckValueP2Gen.IsEnabled = false;

                        _cbxBudgetOriginCECCValue.ViewMode = MVCViewElementViewMode.Hidden;
                        _cbxBudgetOriginCECCValue.IsEnabled = false;

                        // The last four radio groups (GRS, OwnResourcesAGRI, CreditResources and
                        // OwnResources) have no paired checkbox here, because their checkbox
                        // values were already handled in the enclosing branch.
                        _rdbgBudgetOriginGRSCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Hidden;
                        _rdbgBudgetOriginGRSCheckValueP2Gen.IsEnabled = false;

                        _rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen.ViewMode = MVCViewElementViewMode.Hidden;
                        _rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen.IsEnabled = false;

                        _rdbgBudgetOriginCreditResourcesCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Hidden;
                        _rdbgBudgetOriginCreditResourcesCheckValueP2Gen.IsEnabled = false;

                        _rdbgBudgetOriginOwnResourcesCheckValueP2Gen.ViewMode = MVCViewElementViewMode.Hidden;
                        _rdbgBudgetOriginOwnResourcesCheckValueP2Gen.IsEnabled = false;
                    }
                }
            }

            // The actions row and the actions div receive both the Hidden view mode and IsVisible
            // false.
            _trActionsRow.ViewMode = MVCViewElementViewMode.Hidden;
            _trActionsRow.IsVisible = new BooleanValueWrapper(false);

            _divActionsDiv.ViewMode = MVCViewElementViewMode.Hidden;
            _divActionsDiv.IsVisible = new BooleanValueWrapper(false);


            // The CDP balance and vigencia futura balance textboxes and the
            // company-registered-in-SIIF radio group are hidden and disabled whichever budget
            // origin branch ran above.
            _cbxCDPBalanceTextbox.ViewMode = MVCViewElementViewMode.Hidden;
            _cbxCDPBalanceTextbox.IsEnabled = false;

            _cbxVigenciaFuturaBalanceTextbox.ViewMode = MVCViewElementViewMode.Hidden;
            _cbxVigenciaFuturaBalanceTextbox.IsEnabled = false;

            _rdbgCompanyRegisteredInSIIFValue.ViewMode = MVCViewElementViewMode.Hidden;
            _rdbgCompanyRegisteredInSIIFValue.IsEnabled = false;

            // Together these locals record whether the framework agreement requirement was relaxed
            // for this render and which wrapper it held before. The restore step after rendering
            // reads both.
            bool requiredFrameworkAgreement = false;
            IValueWrapper<bool> originalFrameworkAgreementRequired = null;
            // The null check comes first, so a request without a FrameworkAgreement never has
            // IsRequiredAttribute read. A requirement that is already false is also left alone, so
            // no restore is needed in that case.
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.FrameworkAgreement != null
                && Model.CurrentRequest.Value.SIIFIntegration.Value.FrameworkAgreement.IsRequiredAttribute.Value)
            {
                requiredFrameworkAgreement = true;
                originalFrameworkAgreementRequired = Model.CurrentRequest.Value.SIIFIntegration.Value.FrameworkAgreement.IsRequiredAttribute;
                // The replacement is a delegate-backed wrapper that returns false on every read.
                // Anything evaluated during the render therefore sees the framework agreement as
                // not required.
                Model.CurrentRequest.Value.SIIFIntegration.Value.FrameworkAgreement.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                });
            }

            // The framework agreement radio group itself is hidden and disabled whether or not its
            // requirement was relaxed above.
            _rdbgFrameworkAgreementValue.ViewMode = MVCViewElementViewMode.Hidden;
            _rdbgFrameworkAgreementValue.IsEnabled = false;

            // Like the actions row, the help text span gets IsVisible false as well as the Hidden
            // view mode.
            _spnInfoHelpTextSpan.ViewMode = MVCViewElementViewMode.Hidden;
            _spnInfoHelpTextSpan.IsVisible = new BooleanValueWrapper(false);

            #endregion
            #region BPIN LIST

            // The old creator is dropped first, and a new one is built whose lambda receives a row
            // index and a BPIN item node. The lambda builds five columns in this order: selection,
            // code, year, state and validation. Each column's Id uses the prefix grdBPINGridtd_
            // and its HeaderId uses grdBPINGrid_, with the same suffix, which pairs each cell with
            // its header.
            _grdBPINGrid.RowCreator = null;
            MVCViewGridRowCreator<BPINItemModelValueNode> rowCreatorBPINGrid = new MVCViewGridRowCreator<BPINItemModelValueNode>((rowIdxBPINGrid, item) =>
            {
                // Each row points back to this controller and shares the grid's own IsVisible
                // wrapper, so every row follows the visibility of the grid.
                var row_BPINGrid = new MVCViewGridRow(_grdBPINGrid, rowIdxBPINGrid) { Controller = this };
                row_BPINGrid.IsVisible = _grdBPINGrid.IsVisible;

                var col_thBPINSelectionCol = new MVCViewGridColumn(row_BPINGrid)
                {
                    Id = "grdBPINGridtd_thBPINSelectionCol",
                    HeaderId = "grdBPINGrid_thBPINSelectionCol"
                };
                // The selection column is added with no elements, so it renders as an empty cell
                // in every row.
                row_BPINGrid.Columns.Add(col_thBPINSelectionCol);

                var col_thBPINCodeCol = new MVCViewGridColumn(row_BPINGrid)
                {
                    Id = "grdBPINGridtd_thBPINCodeCol",
                    HeaderId = "grdBPINGrid_thBPINCodeCol"
                };
                row_BPINGrid.Columns.Add(col_thBPINCodeCol);

                // Only the code text box and the year combo are disabled after their initializers
                // return. The state labels, the consult button, the link and the popup are added
                // exactly as their initializers return them.
                var txtBPINCodeValue_TextBox = InitializeBPINCodeValueTextBoxElement(col_thBPINCodeCol, item, rowIdxBPINGrid);
                txtBPINCodeValue_TextBox.IsEnabled = false;
                col_thBPINCodeCol.Elements.Add(txtBPINCodeValue_TextBox);

                var col_thBPINYearCol = new MVCViewGridColumn(row_BPINGrid)
                {
                    Id = "grdBPINGridtd_thBPINYearCol",
                    HeaderId = "grdBPINGrid_thBPINYearCol"
                };
                row_BPINGrid.Columns.Add(col_thBPINYearCol);
                
                var cbxBPINYearValue_Select = InitializeBPINYearComboElement(col_thBPINYearCol, item, rowIdxBPINGrid);
                cbxBPINYearValue_Select.IsEnabled = false;
                col_thBPINYearCol.Elements.Add(cbxBPINYearValue_Select);

                var col_thBPInStateCol = new MVCViewGridColumn(row_BPINGrid)
                {
                    Id = "grdBPINGridtd_thBPInStateCol",
                    HeaderId = "grdBPINGrid_thBPInStateCol"
                };
                row_BPINGrid.Columns.Add(col_thBPInStateCol);

                // Both the not-valid label and the valid label are created for every row and
                // placed in the same state cell.
                var lblBPInStateNotValidLabel_Label = InitializesBPINStateNotValidLabelElement(col_thBPInStateCol, item, rowIdxBPINGrid);
                col_thBPInStateCol.Elements.Add(lblBPInStateNotValidLabel_Label);
                var lblBPInStateValidLabel_Label = InitializeBPINStateValidLabelElement(col_thBPInStateCol, item, rowIdxBPINGrid);
                col_thBPInStateCol.Elements.Add(lblBPInStateValidLabel_Label);

                var col_thBPINValidationCol = new MVCViewGridColumn(row_BPINGrid)
                {
                    Id = "grdBPINGridtd_thBPINValidationCol",
                    HeaderId = "grdBPINGrid_thBPINValidationCol"
                };
                row_BPINGrid.Columns.Add(col_thBPINValidationCol);

                // The validation cell holds three elements in order: the consult button, the
                // consult link and the details popup.
                var btnBPINConsultButton_Button = InitializeBPINConsultButtonElement(col_thBPINValidationCol, item, rowIdxBPINGrid);
                col_thBPINValidationCol.Elements.Add(btnBPINConsultButton_Button);
                var lnkBPINConsultLink_Link = InitializeBpinConsultLinkElement(col_thBPINValidationCol, item, rowIdxBPINGrid);
                col_thBPINValidationCol.Elements.Add(lnkBPINConsultLink_Link);
                var divBPINDetailsViewPopup_Div = InitializeBPINDetailsViewPopupElement(col_thBPINValidationCol, item, rowIdxBPINGrid);
                col_thBPINValidationCol.Elements.Add(divBPINDetailsViewPopup_Div);

                return row_BPINGrid;
            });

            // The rows creator is bound to Model.CurrentRequest.Value.BPINItems and calls the
            // lambda for each item with its index, giving one grid row per item. An empty
            // collection gives a grid with no rows.
            _grdBPINGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<BPINItemModelValueNode, BPINItemModel>(Model.CurrentRequest.Value.BPINItems, rowCreatorBPINGrid);
            #endregion
            #region CDP/VIGENCIA FUTURA LIST

            // The same pattern is used with nine columns: selection, code, type, SIIF state,
            // balance, used value, PCI code, item state and actions. The selection and actions
            // columns are left empty. Unlike the BPIN grid, none of these cell elements is
            // disabled here.
            _grdCDPVigenciasFuturasGrid.RowCreator = null;
            MVCViewGridRowCreator<SIIFIntegrationItemModelValueNode> rowCreatorCDPVigenciasFuturasGrid = new MVCViewGridRowCreator<SIIFIntegrationItemModelValueNode>((rowIdxCDPVigenciasFuturasGrid, item) =>
            {
                var row_CDPVigenciasFuturasGrid = new MVCViewGridRow(_grdCDPVigenciasFuturasGrid, rowIdxCDPVigenciasFuturasGrid) { Controller = this };
                row_CDPVigenciasFuturasGrid.IsVisible = _grdCDPVigenciasFuturasGrid.IsVisible;

                var col_thSelectionCol = new MVCViewGridColumn(row_CDPVigenciasFuturasGrid)
                {
                    Id = "grdCDPVigenciasFuturasGridtd_thSelectionCol",
                    HeaderId = "grdCDPVigenciasFuturasGrid_thSelectionCol"
                };
                row_CDPVigenciasFuturasGrid.Columns.Add(col_thSelectionCol);

                var col_thCodeCol = new MVCViewGridColumn(row_CDPVigenciasFuturasGrid)
                {
                    Id = "grdCDPVigenciasFuturasGridtd_thCodeCol",
                    HeaderId = "grdCDPVigenciasFuturasGrid_thCodeCol"
                };
                row_CDPVigenciasFuturasGrid.Columns.Add(col_thCodeCol);

                var txtSIIFIntegrationItemCode_Span = InitializeSIIFIntegrationItemCodeElement(col_thCodeCol, item, rowIdxCDPVigenciasFuturasGrid);
                col_thCodeCol.Elements.Add(txtSIIFIntegrationItemCode_Span);

                var col_thTypeCol = new MVCViewGridColumn(row_CDPVigenciasFuturasGrid)
                {
                    Id = "grdCDPVigenciasFuturasGridtd_thTypeCol",
                    HeaderId = "grdCDPVigenciasFuturasGrid_thTypeCol"
                };
                row_CDPVigenciasFuturasGrid.Columns.Add(col_thTypeCol);

                var txtSIIFIntegrationType_Span = InitializeSIIFIntegrationTypeElement(col_thTypeCol, item, rowIdxCDPVigenciasFuturasGrid);
                col_thTypeCol.Elements.Add(txtSIIFIntegrationType_Span);

                var col_thSIIFStateCol = new MVCViewGridColumn(row_CDPVigenciasFuturasGrid)
                {
                    Id = "grdCDPVigenciasFuturasGridtd_thSIIFStateCol",
                    HeaderId = "grdCDPVigenciasFuturasGrid_thSIIFStateCol"
                };
                row_CDPVigenciasFuturasGrid.Columns.Add(col_thSIIFStateCol);

                var txtSIIFIntegrationState_Span = InitializeSIIFIntegrationStateElement(col_thSIIFStateCol, item, rowIdxCDPVigenciasFuturasGrid);
                col_thSIIFStateCol.Elements.Add(txtSIIFIntegrationState_Span);

                var col_thBalanceCol = new MVCViewGridColumn(row_CDPVigenciasFuturasGrid)
                {
                    Id = "grdCDPVigenciasFuturasGridtd_thBalanceCol",
                    HeaderId = "grdCDPVigenciasFuturasGrid_thBalanceCol"
                };
                // The balance and used value cells get an inline right alignment through a style
                // attribute. The other cells get no style.
                col_thBalanceCol.Attributes.Add("style", "text-align:right;");
                row_CDPVigenciasFuturasGrid.Columns.Add(col_thBalanceCol);

                var txtSIIFIntegrationBalance_Textbox = InitializeSIIFIntegrationBalanceElement(col_thBalanceCol, item, rowIdxCDPVigenciasFuturasGrid);
                col_thBalanceCol.Elements.Add(txtSIIFIntegrationBalance_Textbox);

                var col_thUsedValueCol = new MVCViewGridColumn(row_CDPVigenciasFuturasGrid)
                {
                    Id = "grdCDPVigenciasFuturasGridtd_thUsedValueCol",
                    HeaderId = "grdCDPVigenciasFuturasGrid_thUsedValueCol"
                };
                col_thUsedValueCol.Attributes.Add("style", "text-align:right;");
                row_CDPVigenciasFuturasGrid.Columns.Add(col_thUsedValueCol);

                var txtSIIFIntegrationUsedValue_Textbox = InitializeSIIFIntegrationUsedValueElement(col_thUsedValueCol, item, rowIdxCDPVigenciasFuturasGrid);
                col_thUsedValueCol.Elements.Add(txtSIIFIntegrationUsedValue_Textbox);

                var col_thPciCodeCol = new MVCViewGridColumn(row_CDPVigenciasFuturasGrid)
                {
                    Id = "grdCDPVigenciasFuturasGridtd_thPciCodeCol",
                    HeaderId = "grdCDPVigenciasFuturasGrid_thPciCodeCol"
                };
                row_CDPVigenciasFuturasGrid.Columns.Add(col_thPciCodeCol);

                var txt_SIIFPCICODE_SpanValue = InitializeSIIFPCICodeSpanValueElement(col_thPciCodeCol, item, rowIdxCDPVigenciasFuturasGrid);
                col_thPciCodeCol.Elements.Add(txt_SIIFPCICODE_SpanValue);

                var col_thItemStateCol = new MVCViewGridColumn(row_CDPVigenciasFuturasGrid)
                {
                    Id = "grdCDPVigenciasFuturasGridtd_thItemStateCol",
                    HeaderId = "grdCDPVigenciasFuturasGrid_thItemStateCol"
                };
                row_CDPVigenciasFuturasGrid.Columns.Add(col_thItemStateCol);

                // Both the invalid and the valid state spans go into the same item state cell for
                // each row.
                var lblInvalidState_SpanValue = InitializeInvalidStateSpanValueElement(col_thItemStateCol, item, rowIdxCDPVigenciasFuturasGrid);
                col_thItemStateCol.Elements.Add(lblInvalidState_SpanValue);

                var lblValidState_SpanValue = InitializeValidStateSpanValueElement(col_thItemStateCol, item, rowIdxCDPVigenciasFuturasGrid);
                col_thItemStateCol.Elements.Add(lblValidState_SpanValue);

                var col_thActionsCol = new MVCViewGridColumn(row_CDPVigenciasFuturasGrid)
                {
                    Id = "grdCDPVigenciasFuturasGridtd_thActionsCol",
                    HeaderId = "grdCDPVigenciasFuturasGrid_thActionsCol"
                };
                row_CDPVigenciasFuturasGrid.Columns.Add(col_thActionsCol);

                return row_CDPVigenciasFuturasGrid;
            });

            // This grid is bound to the items under SIIFIntegration rather than directly under the
            // request.
            _grdCDPVigenciasFuturasGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SIIFIntegrationItemModelValueNode, SIIFIntegrationItemModel>(Model.CurrentRequest.Value.SIIFIntegration.Value.Items, rowCreatorCDPVigenciasFuturasGrid);
            #endregion

            // Only the fieldset is rendered, and the grids and controls configured above render as
            // part of it. The writer is disposed when the block ends, before the captured text is
            // read.
            using (System.Web.UI.HtmlTextWriter htmlWriter = new System.Web.UI.HtmlTextWriter(stringWriter))
            {
                _fdsBudgetSettings.Render(htmlWriter);
                // The page-level flag bpinViewEnabled allows one details popup open at a time.
                // When the flag is true and the popup's inline display is "none", the link's first
                // '+' becomes '-', the popup is shown and the flag becomes false. While the flag
                // is false, clicking a hidden popup does nothing. Clicking the shown one hides it,
                // turns the first '-' back to '+', and sets the flag to true. A popup whose inline
                // display is neither value matches no branch.
                htmlWriter.Write("<script>"
                    + "var bpinViewEnabled = true;"
                    + "function showBPINDetails(modalId, linkId) {"
                        + "var modal = document.getElementById(modalId);"
                        + "var link = document.getElementById(linkId);"
                        + "if(bpinViewEnabled && modal.style.display === \"none\"){"
                            + "link.innerText = link.innerText.replace('+','-');"
                            + "modal.style.display = \"block\";"
                            + "bpinViewEnabled = false;"
                        + "}else if(!bpinViewEnabled && modal.style.display === \"none\"){return;}"
                        + "else if(!bpinViewEnabled && modal.style.display === \"block\"){"
                            + "link.innerText = link.innerText.replace('-','+');"
                            + "modal.style.display = \"none\";"
                            + "bpinViewEnabled = true;"
                        + "}"
                    + "}"
                    + "</script>");
            }
            // Reads the text after the using block has disposed the HtmlTextWriter, so the inline
            // script is included.
            partialHtml = stringWriter.ToString();

            // Puts back a required delegate only when one was relaxed above, so a request whose
            // framework agreement was not required is left as it was. The original delegate is put
            // back, so the requirement keeps following the model's state.
            if (requiredFrameworkAgreement)
                Model.CurrentRequest.Value.SIIFIntegration.Value.FrameworkAgreement.IsRequiredAttribute = originalFrameworkAgreementRequired;
            #endregion
            // Clearing the flag last means print mode stays on until after the framework agreement
            // requirement has been put back.
            Model.IsOnPrintMode.Value = false;
            return partialHtml;
        }

    }
}
