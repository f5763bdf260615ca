/*
 * Supplies the ProcedureEdit controller with the budget-origin and SIIF-registration view
 * elements, the auction rounds grid, and small delegates that tie them to the page model.
 * Visibility predicates read HasBudgetSettingsDetails, OwnResourcesCheck, CompanyRegisterInSIIF
 * and IsOnPrintMode from this.Model at each call, so their answer follows the model as it is then
 * rather than a cached state. Getter pairs return a view element field and the model node it
 * edits, which keeps both pointing at the same field. The row renderer builds one grid row per
 * round item and reads _grdMoreAuctionSettingsRoundsGrid, so that field has to be assigned before
 * any row is rendered.
 */
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Views;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.ViewModels;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Grid;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using System;
using System.Linq;
using System.ServiceModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller created to support the page ProcedureEdit
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> 
    {
        /// <summary>
        /// The _rdbgBudgetOriginOwnResourcesCheckValueP2Gen declaration
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgBudgetOriginOwnResourcesCheckValueP2Gen;
        
        /// <summary>
        /// The _cbxBudgetOriginOwnResourcesValue declaration
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxBudgetOriginOwnResourcesValue;
        
        /// <summary>
        /// The _rdbgCompanyRegisteredInSIIFValue declaration
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgCompanyRegisteredInSIIFValue;
        
        /// <summary>
        /// The _grdMoreAuctionSettingsRoundsGrid declaration
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdMoreAuctionSettingsRoundsGrid;
        
			/// <summary>
            /// MoreInfoP1_ShowOwnResourcesValuePredicate
            /// </summary>
            private bool? MoreInfoP1_ShowOwnResourcesValuePredicate()
            {
                // True only when the check node is visible and the budget-settings flag is set and
                // true. The HasValue test comes first and && short-circuits, so Value is read only
                // when present. Example: IsVisible true with the flag unset gives false, while
                // IsVisible true with the flag true gives true. The expression is a plain bool
                // converted to bool?, so the result is never null.
                return this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck.IsVisible && this.Model.HasBudgetSettingsDetails.HasValue && object.Equals(this.Model.HasBudgetSettingsDetails.Value.Value, true); 
            }
        
			/// <summary>
            /// MoreInfoP1_OwnResourcesCheckValueGet
            /// </summary>
            private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement MoreInfoP1_OwnResourcesCheckValueGet()
            {
                // Returns the radio group field as currently assigned, so before it is set this
                // yields the field's default of null.
                return this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen; 
            }
        
			/// <summary>
            /// MoreInfoP1_OwnResourcesCheck_Get
            /// </summary>
            private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode MoreInfoP1_OwnResourcesCheck_Get()
            {
                // Returns OwnResourcesCheck, so the node and the view element it is paired with
                // refer to the same field.
                return this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck; 
            }
        
			/// <summary>
            /// MoreInfoP1_OwnResourcesValueShowOrHideLogicPredicategenerated
            /// </summary>
            private bool? MoreInfoP1_OwnResourcesValueShowOrHideLogicPredicategenerated()
            {
                // True when the amount node itself is visible and the budget flag is unset, false,
                // or true with OwnResourcesCheck answered true. Traced: flag true and check false
                // gives false; flag true and check unset gives false; flag false gives true
                // whatever the check holds. With the flag true, the check predicate above is true
                // while this one waits for the check to be set to true.
                return this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.IsVisible && (!this.Model.HasBudgetSettingsDetails.HasValue || (this.Model.HasBudgetSettingsDetails.HasValue && object.Equals(this.Model.HasBudgetSettingsDetails.Value.Value, false)) || (this.Model.HasBudgetSettingsDetails.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck.HasValue && object.Equals(this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck.Value.Value, true))); 
            }
        
			/// <summary>
            /// MoreInfoP1_OwnResourcesPrintValueGet
            /// </summary>
            private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement MoreInfoP1_OwnResourcesPrintValueGet()
            {
                // The currency box paired with the amount predicate above; returns the field as
                // assigned at the time of the call.
                return this._cbxBudgetOriginOwnResourcesValue; 
            }
        
			/// <summary>
            /// ProcedureEditP6_VisibilityPredicate
            /// </summary>
            private bool? ProcedureEditP6_VisibilityPredicate()
            {
                // Depends only on print mode: an IsOnPrintMode value of false yields true, and
                // true yields false. object.Equals compares boxed values, so any value other than
                // a boolean false, including null, yields false.
                return object.Equals(this.Model.IsOnPrintMode.Value.Value, false); 
            }
        
			/// <summary>
            /// ProcedureEditP1_VisibilityPredicate
            /// </summary>
            private bool? ProcedureEditP1_VisibilityPredicate()
            {
                // Same expression as ProcedureEditP6_VisibilityPredicate, so both give the same
                // answer for any model state.
                return object.Equals(this.Model.IsOnPrintMode.Value.Value, false); 
            }
        
			/// <summary>
            /// ProcedureEditP1_PrintMode_Predicate
            /// </summary>
            private static bool ProcedureEditP1_PrintMode_Predicate()
            {
                // Returns a constant false without reading the model, so nothing in the model
                // changes its answer.
                return false; 
            }
        
			/// <summary>
            /// MoreInfoP1_CompanyRegisterInSIIF_Get
            /// </summary>
            private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode MoreInfoP1_CompanyRegisterInSIIF_Get()
            {
                // Returns the CompanyRegisterInSIIF node held directly on the model, not a node
                // under CurrentRequest like the own-resources getters.
                return this.Model.CompanyRegisterInSIIF; 
            }
        
			/// <summary>
            /// MoreInfoP1_CompanyRegisterInSIIFValueGet
            /// </summary>
            private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement MoreInfoP1_CompanyRegisterInSIIFValueGet()
            {
                // The radio group paired with the CompanyRegisterInSIIF node returned above.
                return this._rdbgCompanyRegisteredInSIIFValue; 
            }
        
			/// <summary>
            /// MoreInfoP1_PrintMode_Predicate
            /// </summary>
            private static bool MoreInfoP1_PrintMode_Predicate()
            {
                // Constant false, independent of the model, like
                // ProcedureEditP1_PrintMode_Predicate.
                return false; 
            }
        
			/// <summary>
            /// MoreInfoP1_CommonShowCompanyRegisterInSIIFLogicPredicategenerated
            /// </summary>
            private bool? MoreInfoP1_CommonShowCompanyRegisterInSIIFLogicPredicategenerated()
            {
                // True when the budget flag is unset or false, or when CompanyRegisterInSIIF is
                // non-null and its Value equals true. The null test guards the Value read, and
                // object.Equals returns false for a null Value. Example: flag true with the
                // registration unset gives false; setting the registration to true turns it to
                // true.
                return !this.Model.HasBudgetSettingsDetails.HasValue || (this.Model.HasBudgetSettingsDetails.HasValue && object.Equals(this.Model.HasBudgetSettingsDetails.Value.Value, false)) || (this.Model.CompanyRegisterInSIIF != null && object.Equals(this.Model.CompanyRegisterInSIIF.Value, true)); 
            }
        
			/// <summary>
            /// MoreInfoP1_ShowCompanyRegisterInSIIFPredicate
            /// </summary>
            private bool? MoreInfoP1_ShowCompanyRegisterInSIIFPredicate()
            {
                // Computes exactly the same expression as
                // MoreInfoP1_CommonShowCompanyRegisterInSIIFLogicPredicategenerated, so both
                // return the same value for any model state; a change to one rule needs the same
                // change in the other to keep them equal.
                return !this.Model.HasBudgetSettingsDetails.HasValue || (this.Model.HasBudgetSettingsDetails.HasValue && object.Equals(this.Model.HasBudgetSettingsDetails.Value.Value, false)) || (this.Model.CompanyRegisterInSIIF != null && object.Equals(this.Model.CompanyRegisterInSIIF.Value, true)); 
            }
        
			/// <summary>
            /// MoreAuctionSettingsP1_AllowNegotiationGet
            /// </summary>
            private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode MoreAuctionSettingsP1_AllowNegotiationGet()
            {
                // Reads CurrentRequest.Value at each call, so it returns the node of whichever
                // request the model holds at that moment.
                return this.Model.CurrentRequest.Value.AllowNegotiation; 
            }
        
			/// <summary>
            /// MoreAuctionSettingsP1_AllowAuctionInfoGet
            /// </summary>
            private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode MoreAuctionSettingsP1_AllowAuctionInfoGet()
            {
                // Same pattern as the getter above: the node is taken from the current request at
                // call time.
                return this.Model.CurrentRequest.Value.AllowAuctionInfo; 
            }
        
			/// <summary>
            /// MoreAuctionSettingsP1_GenAllowAuctionGet
            /// </summary>
            private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode MoreAuctionSettingsP1_GenAllowAuctionGet()
            {
                // Reads AllowAuction from CurrentRequest, not from CurrentEAuctionRequest as the
                // e-auction getters further down do.
                return this.Model.CurrentRequest.Value.AllowAuction; 
            }
        
			/// <summary>
            /// MoreAuctionSettingsP2_MoreAuctionSettingsRoundsGridRenderer
            /// </summary>
            private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow MoreAuctionSettingsP2_MoreAuctionSettingsRoundsGridRenderer(int rowIdxMoreAuctionSettingsRoundsGrid, AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode item)
            {
                
                // Builds the row for the round at rowIdxMoreAuctionSettingsRoundsGrid: a selection
                // column, then six data columns in the order round number, expected start date,
                // expected end date, extension time, maximum number of extensions and extension
                // activation period. The row is tied to the grid field, so that field must be
                // assigned first.
                var grdMoreAuctionSettingsRoundsGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdMoreAuctionSettingsRoundsGrid, rowIdxMoreAuctionSettingsRoundsGrid);
                grdMoreAuctionSettingsRoundsGridRow.Controller = this;
			    
                // Each row takes the grid's visibility value, so a hidden grid gives hidden rows.
                grdMoreAuctionSettingsRoundsGridRow.IsVisible = _grdMoreAuctionSettingsRoundsGrid.IsVisible;
                var grdMoreAuctionSettingsRoundsGridTdCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdMoreAuctionSettingsRoundsGridRow);
                grdMoreAuctionSettingsRoundsGridTdCheck.Id = "grdMoreAuctionSettingsRoundsGrid_tdCheck";
                grdMoreAuctionSettingsRoundsGridTdCheck.HeaderId = "grdMoreAuctionSettingsRoundsGrid_thCheck";

                // Marks the selection cell with the GridSelectionCell class; its Id and HeaderId
                // are the same for every row, unlike the checkbox Id below.
                grdMoreAuctionSettingsRoundsGridTdCheck.CssClass = "GridSelectionCell";
                grdMoreAuctionSettingsRoundsGridRow.Columns.Add(grdMoreAuctionSettingsRoundsGridTdCheck);
            var MoreAuctionSettingsRoundsSelectionChkCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox();
            MoreAuctionSettingsRoundsSelectionChkCheck.Controller = this;
            // The Id carries the row index, so row 3 gives
            // grdMoreAuctionSettingsRoundsGrid_chkCheck_3, while the Name set below is the same
            // for all rows: each checkbox is distinct, yet all share one field name.
            MoreAuctionSettingsRoundsSelectionChkCheck.Id =  string.Format("grdMoreAuctionSettingsRoundsGrid_chkCheck_{0}", rowIdxMoreAuctionSettingsRoundsGrid);
            MoreAuctionSettingsRoundsSelectionChkCheck.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
            MoreAuctionSettingsRoundsSelectionChkCheck.Name = "grdMoreAuctionSettingsRoundsGrid_chkCheck";

                // Checked when the selection node has a value and any of its entries equals this
                // round's Id value. An unset selection leaves the box unchecked, and a duplicate
                // entry in the selection changes nothing.
                MoreAuctionSettingsRoundsSelectionChkCheck.IsChecked = this.Model.MoreAuctionSettingsRoundsSelection.HasValue && this.Model.MoreAuctionSettingsRoundsSelection.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value));
            grdMoreAuctionSettingsRoundsGridTdCheck.Elements.Add(MoreAuctionSettingsRoundsSelectionChkCheck);
var idValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden();
idValue.Controller = this;
// Hidden field placed next to the checkbox; row 3 gives
// grdMoreAuctionSettingsRoundsGrid_tdCheck_3_chkCheck_hdfRowValue, and its Name is again shared
// across rows.
idValue.Id = string.Format("grdMoreAuctionSettingsRoundsGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxMoreAuctionSettingsRoundsGrid);
idValue.Name = "grdMoreAuctionSettingsRoundsGrid_hdfRowValue";

            // Stores the round's Id node, the same Id the checked test compares against, so a
            // row's selection can be matched back to its round.
            idValue.Value = item.Value.Id;
            grdMoreAuctionSettingsRoundsGridTdCheck.Elements.Add(idValue);
                var grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsRoundNumberCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdMoreAuctionSettingsRoundsGridRow);
                // Data column Ids and HeaderIds are fixed strings repeated in every row; only the
                // checkbox and hidden field Ids vary with the row index.
                grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsRoundNumberCol.Id = "grdMoreAuctionSettingsRoundsGridtd_thMoreAuctionSettingsRoundNumberCol";
                grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsRoundNumberCol.HeaderId = "grdMoreAuctionSettingsRoundsGrid_thMoreAuctionSettingsRoundNumberCol";
                grdMoreAuctionSettingsRoundsGridRow.Columns.Add(grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsRoundNumberCol);
// Each data column gets its element from its own Initialize method, which receives the column, the
// round item and the row index; the column is already in the row when its element is built.
var roundNumber_GetMoreAuctionSettingsRoundsGrid = InitializeMoreAuctionSettingsRoundNumberP2GenMoreAuctionSettingsRoundNumberSpanElement(grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsRoundNumberCol, item, rowIdxMoreAuctionSettingsRoundsGrid);
            grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsRoundNumberCol.Elements.Add(roundNumber_GetMoreAuctionSettingsRoundsGrid);
                var grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsExpectedRoundStartDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdMoreAuctionSettingsRoundsGridRow);
                grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsExpectedRoundStartDateCol.Id = "grdMoreAuctionSettingsRoundsGridtd_thMoreAuctionSettingsExpectedRoundStartDateCol";
                grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsExpectedRoundStartDateCol.HeaderId = "grdMoreAuctionSettingsRoundsGrid_thMoreAuctionSettingsExpectedRoundStartDateCol";
                grdMoreAuctionSettingsRoundsGridRow.Columns.Add(grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsExpectedRoundStartDateCol);
// Same steps for the expected start date column: add the column to the row, build its element,
// then add the element to the column.
var expectedRoundStartDate_GetMoreAuctionSettingsRoundsGrid = InitializeMoreAuctionSettingsExpectedRouP3GenElement(grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsExpectedRoundStartDateCol, item, rowIdxMoreAuctionSettingsRoundsGrid);
            grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsExpectedRoundStartDateCol.Elements.Add(expectedRoundStartDate_GetMoreAuctionSettingsRoundsGrid);
                var grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsExpectedRoundEndDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdMoreAuctionSettingsRoundsGridRow);
                grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsExpectedRoundEndDateCol.Id = "grdMoreAuctionSettingsRoundsGridtd_thMoreAuctionSettingsExpectedRoundEndDateCol";
                grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsExpectedRoundEndDateCol.HeaderId = "grdMoreAuctionSettingsRoundsGrid_thMoreAuctionSettingsExpectedRoundEndDateCol";
                grdMoreAuctionSettingsRoundsGridRow.Columns.Add(grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsExpectedRoundEndDateCol);
// Expected end date column, built the same way as the start date column above.
var expectedRoundEndDate_GetMoreAuctionSettingsRoundsGrid = InitializeMoreAuctionSettingsExpectedRou1P3GenElement(grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsExpectedRoundEndDateCol, item, rowIdxMoreAuctionSettingsRoundsGrid);
            grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsExpectedRoundEndDateCol.Elements.Add(expectedRoundEndDate_GetMoreAuctionSettingsRoundsGrid);
                var grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsRoundExtensionTimeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdMoreAuctionSettingsRoundsGridRow);
                grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsRoundExtensionTimeCol.Id = "grdMoreAuctionSettingsRoundsGridtd_thMoreAuctionSettingsRoundExtensionTimeCol";
                grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsRoundExtensionTimeCol.HeaderId = "grdMoreAuctionSettingsRoundsGrid_thMoreAuctionSettingsRoundExtensionTimeCol";
                grdMoreAuctionSettingsRoundsGridRow.Columns.Add(grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsRoundExtensionTimeCol);
// Extension time column, following the same add-build-attach order.
var roundExtensionTime_GetMoreAuctionSettingsRoundsGrid = InitializeMoreAuctionSettingsRoundExtensP3GenElement(grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsRoundExtensionTimeCol, item, rowIdxMoreAuctionSettingsRoundsGrid);
            grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsRoundExtensionTimeCol.Elements.Add(roundExtensionTime_GetMoreAuctionSettingsRoundsGrid);
                var grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsMaximumNumberOfRoundExtensionsCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdMoreAuctionSettingsRoundsGridRow);
                grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsMaximumNumberOfRoundExtensionsCol.Id = "grdMoreAuctionSettingsRoundsGridtd_thMoreAuctionSettingsMaximumNumberOfRoundExtensionsCol";
                grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsMaximumNumberOfRoundExtensionsCol.HeaderId = "grdMoreAuctionSettingsRoundsGrid_thMoreAuctionSettingsMaximumNumberOfRoundExtensionsCol";
                grdMoreAuctionSettingsRoundsGridRow.Columns.Add(grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsMaximumNumberOfRoundExtensionsCol);
// Maximum number of extensions column, built in the same order.
var maximumNumberOfRoundExtensions_GetMoreAuctionSettingsRoundsGrid = InitializeMoreAuctionSettingsMaximumNumbP3GenElement(grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsMaximumNumberOfRoundExtensionsCol, item, rowIdxMoreAuctionSettingsRoundsGrid);
            grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsMaximumNumberOfRoundExtensionsCol.Elements.Add(maximumNumberOfRoundExtensions_GetMoreAuctionSettingsRoundsGrid);
                var grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsPeriodForRoundExtensionActivationCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdMoreAuctionSettingsRoundsGridRow);
                grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsPeriodForRoundExtensionActivationCol.Id = "grdMoreAuctionSettingsRoundsGridtd_thMoreAuctionSettingsPeriodForRoundExtensionActivationCol";
                grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsPeriodForRoundExtensionActivationCol.HeaderId = "grdMoreAuctionSettingsRoundsGrid_thMoreAuctionSettingsPeriodForRoundExtensionActivationCol";
                grdMoreAuctionSettingsRoundsGridRow.Columns.Add(grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsPeriodForRoundExtensionActivationCol);
// Activation period column; it is added last, so it sits at the end of the row.
var periodForRoundExtensionActivation_GetMoreAuctionSettingsRoundsGrid = InitializeMoreAuctionSettingsPeriodForRoP3GenElement(grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsPeriodForRoundExtensionActivationCol, item, rowIdxMoreAuctionSettingsRoundsGrid);
            grdMoreAuctionSettingsRoundsGridMoreAuctionSettingsPeriodForRoundExtensionActivationCol.Elements.Add(periodForRoundExtensionActivation_GetMoreAuctionSettingsRoundsGrid);
            // Returns the row holding seven columns, in the order they were added.
            return grdMoreAuctionSettingsRoundsGridRow;
        }
        
			/// <summary>
            /// P1_EAuction_AllowAutomaticAuctionExtraTimeGet
            /// </summary>
            private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode P1_EAuction_AllowAutomaticAuctionExtraTimeGet()
            {
                // Reads from CurrentEAuctionRequest rather than CurrentRequest, so it follows the
                // e-auction request the model holds at call time.
                return this.Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime; 
            }
        
			/// <summary>
            /// P1_TestAuctionGet
            /// </summary>
            private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode P1_TestAuctionGet()
            {
                // Also taken from CurrentEAuctionRequest, like the getter above.
                return this.Model.CurrentEAuctionRequest.Value.TestAuction; 
            }
        
			/// <summary>
            /// AdvancedSettingsP1_DefineAdvancedSettingsGet
            /// </summary>
            private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode AdvancedSettingsP1_DefineAdvancedSettingsGet()
            {
                // Returns the DefineAdvancedSettings node of the current request.
                return this.Model.CurrentRequest.Value.DefineAdvancedSettings; 
            }
        
			/// <summary>
            /// AdvancedSettingsP4_IntermediumDecimalPlacesGet
            /// </summary>
            private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode AdvancedSettingsP4_IntermediumDecimalPlacesGet()
            {
                // Returns the IntermediumDecimalPlaces node of the current request, read at call
                // time like the other getters.
                return this.Model.CurrentRequest.Value.IntermediumDecimalPlaces; 
            }
    }
}
