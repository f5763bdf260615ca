/*
 * Builds the view elements for the procedure edit page. The two row builders each turn one
 * location or commercial agreement node into a grid row. That row has a selection cell, holding a
 * checkbox and a hidden row key, followed by data columns filled by helper initializers. The
 * currency option builder creates one select option per currency node and marks the option that
 * matches the dossier's localization currency. Small expression getters return model nodes, a
 * constant, an enabled flag or the currency select element. The row builders read
 * _grdAdditionalLocationsGrid and _grdCommercialAgreementGrid, so those fields must be assigned
 * before any row is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Mvc.Community.Common.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


    /// <summary>
    /// Declares the base controller class that provides services for BLTemplate.SingleProcedure view.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        /// <returns>
        /// Returns an instance of the corresponding template element.
        /// </returns>
        private MVCViewGridRow initializeTmpl6c35dadfAbb542c0bf495609f73d299d(int rowIdxAdditionalLocationsGrid, LocationModelValueNode item)
        {
            // The row is bound to its grid and to its zero-based position, and it gets this
            // controller so that its elements can reach the model.
            var result = new MVCViewGridRow(_grdAdditionalLocationsGrid, rowIdxAdditionalLocationsGrid) {Controller = this};
            // Copies the grid's visibility to the row at build time, so a hidden grid yields
            // hidden rows.
            result.IsVisible = _grdAdditionalLocationsGrid.IsVisible;
            var grdAdditionalLocationsGrid_tdCheck = new MVCViewGridColumn(result) {Id = "grdAdditionalLocationsGrid_tdCheck", HeaderId = "grdAdditionalLocationsGrid_thCheck", CssClass = "GridSelectionCell"};
            result.Columns.Add(grdAdditionalLocationsGrid_tdCheck);
            // The Id carries the row index, so row 3 gets "grdAdditionalLocationsGrid_chkCheck_3",
            // while every row shares one Name so all the checkboxes post under one key. The box is
            // checked only when AdditionalLocationsSelected has a value and some entry equals this
            // item's unique identifier. For example, if the selection holds identifiers A and C,
            // the row for C is checked and the row for B is not. With no selection value, every
            // row is unchecked.
            var grdAdditionalLocationsGrid_chkCheck = new MVCViewCheckBox { Id = string.Format("grdAdditionalLocationsGrid_chkCheck_{0}", rowIdxAdditionalLocationsGrid), IsVisible = BooleanValueWrapper.TRUE, Name = "grdAdditionalLocationsGrid_chkCheck", IsChecked = Model.AdditionalLocationsSelected.HasValue && Model.AdditionalLocationsSelected.Value.Any(obj => obj.Value.Equals(item.Value.UniqueIdentifier.Value))};
            grdAdditionalLocationsGrid_chkCheck.Controller = this;
            grdAdditionalLocationsGrid_tdCheck.Elements.Add(grdAdditionalLocationsGrid_chkCheck);
            // Places the row's unique identifier beside the checkbox under a Name shared by all
            // rows. The Id embeds the row index, so row 0 gives
            // "grdAdditionalLocationsGrid_tdCheck_0_chkCheck_hdfRowValue".
            var grdAdditionalLocationsGrid_hdfRowValue = new MVCViewHidden { Id = string.Format("grdAdditionalLocationsGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxAdditionalLocationsGrid), Name = "grdAdditionalLocationsGrid_hdfRowValue", Value = item.Value.UniqueIdentifier};
            grdAdditionalLocationsGrid_hdfRowValue.Controller = this;
            grdAdditionalLocationsGrid_tdCheck.Elements.Add(grdAdditionalLocationsGrid_hdfRowValue);
            // Column Ids are the same in every row, and only element Ids include the index.
            // HeaderId links each cell to its header column.
            var grdAdditionalLocationsGridtd_thOrderColumn = new MVCViewGridColumn(result) {Id = "grdAdditionalLocationsGridtd_thOrderColumn", HeaderId = "grdAdditionalLocationsGrid_thOrderColumn"};
            result.Columns.Add(grdAdditionalLocationsGridtd_thOrderColumn);
            // The order cell's content comes from a helper that receives the cell, the item and
            // the row index, so the helper can build per-row Ids.
            var grdAdditionalLocationsGridtd_thOrderColumn_elmGenOrder = this.InitializeOrderColumnP2GenOrderElement(grdAdditionalLocationsGridtd_thOrderColumn, item, rowIdxAdditionalLocationsGrid);
            grdAdditionalLocationsGridtd_thOrderColumn.Elements.Add(grdAdditionalLocationsGridtd_thOrderColumn_elmGenOrder);
            var grdAdditionalLocationsGridtd_thAddressColumn = new MVCViewGridColumn(result) {Id = "grdAdditionalLocationsGridtd_thAddressColumn", HeaderId = "grdAdditionalLocationsGrid_thAddressColumn"};
            result.Columns.Add(grdAdditionalLocationsGridtd_thAddressColumn);
            // The address cell is filled by its own helper in the same way as the order cell.
            var grdAdditionalLocationsGridtd_thAddressColumn_elmGenAddress = this.InitializeAddressColumnP2GenAddressElement(grdAdditionalLocationsGridtd_thAddressColumn, item, rowIdxAdditionalLocationsGrid);
            grdAdditionalLocationsGridtd_thAddressColumn.Elements.Add(grdAdditionalLocationsGridtd_thAddressColumn_elmGenAddress);
            var grdAdditionalLocationsGridtd_thCountryColumn = new MVCViewGridColumn(result) {Id = "grdAdditionalLocationsGridtd_thCountryColumn", HeaderId = "grdAdditionalLocationsGrid_thCountryColumn"};
            result.Columns.Add(grdAdditionalLocationsGridtd_thCountryColumn);
            // The country cell gets the element returned by InitializeLocationElement for this
            // item.
            var grdAdditionalLocationsGridtd_thCountryColumn_lblCountry = this.InitializeLocationElement(grdAdditionalLocationsGridtd_thCountryColumn, item, rowIdxAdditionalLocationsGrid);
            grdAdditionalLocationsGridtd_thCountryColumn.Elements.Add(grdAdditionalLocationsGridtd_thCountryColumn_lblCountry);
            var grdAdditionalLocationsGridtd_thDetailsColumn = new MVCViewGridColumn(result) {Id = "grdAdditionalLocationsGridtd_thDetailsColumn", HeaderId = "grdAdditionalLocationsGrid_thDetailsColumn"};
            result.Columns.Add(grdAdditionalLocationsGridtd_thDetailsColumn);
            // The details cell holds the element built by InitializeDetailsLinkP3GenElement for
            // this row.
            var grdAdditionalLocationsGridtd_thDetailsColumn_btnLocationDetails = this.InitializeDetailsLinkP3GenElement(grdAdditionalLocationsGridtd_thDetailsColumn, item, rowIdxAdditionalLocationsGrid);
            grdAdditionalLocationsGridtd_thDetailsColumn.Elements.Add(grdAdditionalLocationsGridtd_thDetailsColumn_btnLocationDetails);
            // The columns were added in order, so the row's cells follow that sequence: selection,
            // order, address, country, details.
            return result;
        }

        /// <returns>
        /// Returns the apropriate value.
        /// </returns>
        private static bool GetExpr_2()
        {
            // Always yields false, whatever the model state.
            return false;
        }

        /// <returns>
        /// Returns the requested value.
        /// </returns>
        private INode GetExpr_3()
        {
            // Returns the Id node of the dossier's main location and reads Value without checking
            // HasValue.
            return this.Model.DossierMainLocation.Value.Id;
        }

        /// <returns>
        /// Returns the requested value.
        /// </returns>
        private INode GetExpr_4()
        {
            // Returns the same node as GetExpr_3.
            return this.Model.DossierMainLocation.Value.Id;
        }

        /// <returns>
        /// Returns the requested value.
        /// </returns>
        private INode GetExpr_6()
        {
            // Returns the current dossier's commercial agreement node.
            return this.Model.CurrentDossier.Value.CommercialAgreement;
        }

        /// <returns>
        /// Returns an instance of the corresponding template element.
        /// </returns>
        private MVCViewGridRow initializeTmpl99dfe851d24449fe8ccd828c1cecb176(int rowIdxCommercialAgreementGrid, CommercialAgreementModelValueNode item)
        {
            // Follows the same pattern as the location rows, but with a single data column after
            // the selection cell.
            var result = new MVCViewGridRow(_grdCommercialAgreementGrid, rowIdxCommercialAgreementGrid) {Controller = this};
            result.IsVisible = _grdCommercialAgreementGrid.IsVisible;
            var grdCommercialAgreementGrid_tdCheck = new MVCViewGridColumn(result) {Id = "grdCommercialAgreementGrid_tdCheck", HeaderId = "grdCommercialAgreementGrid_thCheck", CssClass = "GridSelectionCell"};
            result.Columns.Add(grdCommercialAgreementGrid_tdCheck);
            // Checked when CommercialAgreementsSelected has a value and contains an entry equal to
            // this agreement's unique identifier. With no selection value, every row is unchecked.
            var grdCommercialAgreementGrid_chkCheck = new MVCViewCheckBox { Id = string.Format("grdCommercialAgreementGrid_chkCheck_{0}", rowIdxCommercialAgreementGrid), IsVisible = BooleanValueWrapper.TRUE, Name = "grdCommercialAgreementGrid_chkCheck", IsChecked = Model.CommercialAgreementsSelected.HasValue && Model.CommercialAgreementsSelected.Value.Any(obj => obj.Value.Equals(item.Value.UniqueIdentifier.Value))};
            grdCommercialAgreementGrid_chkCheck.Controller = this;
            grdCommercialAgreementGrid_tdCheck.Elements.Add(grdCommercialAgreementGrid_chkCheck);
            // The hidden field holds the agreement's unique identifier, under a Name shared by all
            // rows and an Id that carries the row index.
            var grdCommercialAgreementGrid_hdfRowValue = new MVCViewHidden { Id = string.Format("grdCommercialAgreementGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxCommercialAgreementGrid), Name = "grdCommercialAgreementGrid_hdfRowValue", Value = item.Value.UniqueIdentifier};
            grdCommercialAgreementGrid_hdfRowValue.Controller = this;
            grdCommercialAgreementGrid_tdCheck.Elements.Add(grdCommercialAgreementGrid_hdfRowValue);
            var grdCommercialAgreementGridtd_thColumnCommercialAgreementDescription = new MVCViewGridColumn(result) {Id = "grdCommercialAgreementGridtd_thColumnCommercialAgreementDescription", HeaderId = "grdCommercialAgreementGrid_thColumnCommercialAgreementDescription"};
            result.Columns.Add(grdCommercialAgreementGridtd_thColumnCommercialAgreementDescription);
            // The description cell's element is built by a helper that receives the cell, the item
            // and the row index.
            var grdCommercialAgreementGridtd_thColumnCommercialAgreementDescription_elmGenCommercialAgreementDescription = this.InitializeColumnCommercialAgreementDescriptionP2GenCommercialAgreementDescriptionElement(grdCommercialAgreementGridtd_thColumnCommercialAgreementDescription, item, rowIdxCommercialAgreementGrid);
            grdCommercialAgreementGridtd_thColumnCommercialAgreementDescription.Elements.Add(grdCommercialAgreementGridtd_thColumnCommercialAgreementDescription_elmGenCommercialAgreementDescription);
            return result;
        }

        /// <returns>
        /// Returns the requested value.
        /// </returns>
        private INode GetExpr_7()
        {
            // Returns the current dossier's localization currency code node.
            return this.Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode;
        }

        /// <summary>
        /// Element _selLocalizationCurrency declared on the view.
        /// </summary>
        protected MVCViewSelect _selLocalizationCurrency;

        /// <returns>
        /// Returns an instance of the corresponding template element.
        /// </returns>
        private MVCViewOption initializeTmplce9e93611e7741249559b28e11a47437(CurrencyRefDataModelValueNode item)
        {
            // The option text is the currency description and the option value is its code. It is
            // selected only when the dossier's currency code has a value equal to this item's
            // code. For example, a dossier code of "EUR" selects only the option whose code is
            // "EUR", and a dossier with no code leaves every option unselected.
            return new MVCViewOption{Text = new StringValueWrapper(item.Value.Description.Value), Value = item.Value.Code, Selected = Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.HasValue && Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.Value.Equals(item.Value.Code.Value)};
        }

        /// <returns>
        /// Returns the apropriate value.
        /// </returns>
        private MVCViewElement GetExpr_10()
        {
            // Returns the select element field itself rather than a model value, so callers get
            // whatever _selLocalizationCurrency holds at call time.
            return _selLocalizationCurrency;
        }

        /// <returns>
        /// Returns the requested value.
        /// </returns>
        private bool? GetExpr_11()
        {
            // Passes through the nullable enabled flag of the language options, so null is
            // returned when the flag is unset.
            return this.Model.LanguageOptions.IsEnabled;
        }
    }
}
