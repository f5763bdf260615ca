/*
 * Builds the view elements for one part of the procedure edit form. The parts are two
 * decimal-place select lists, the bindings for several checkboxes and radio buttons, an auction
 * radio group, a rounds grid, a minimum bid type select, and three checks that decide whether a
 * form zone is active. Values come from Model, Model.CurrentRequest and
 * Model.CurrentEAuctionRequest. Each option or row compares its own item with the stored value to
 * mark itself selected or checked. The select, radio group and grid fields are shared instances,
 * which the nodeset methods hand back and the row builder reads.
 */
using System;

using System.Linq;

using System.Web;
using System.Web.Mvc;



using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Areas;
using Fenlalio.CommonLibrary.MvcLib.Routing;


using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Helpers;
using AlneDex.Services.Community.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Common;
using System.Security;
using AlneDex.Mvc.Marketplace.Tendering;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Eauctions;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common.Serialization;
using AlneDex.Services.Marketplace.Contracts.Common;
using Fenlalio.CommonLibrary.Common.Logging;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Shared select for intermediate decimal places. Its CSS script delegate always returns an
        /// empty string, so it adds no extra class.
        /// </summary>
        protected MVCViewSelect _selIntermediumDecimalPlacesP2Gen = new MVCViewSelect("selIntermediumDecimalPlacesP2Gen")
        {
            GetCssClass_Script = delegate () { return ""; }
        };
        
        /// <summary>
        /// Builds one option per Int16 value node. The node is assigned to both Text and Value, so
        /// the label and the posted value are the same number.
        /// </summary>
        private MVCViewOption GetIdentifierSelIntermediumDecimalPlacesP2GenOptionElement_(Int16ValueNode itemIntermediumDecimalPlaces)
        {
            MVCViewOption optionElement = new MVCViewOption(null);

            optionElement.Text = itemIntermediumDecimalPlaces;
            optionElement.Value = itemIntermediumDecimalPlaces;
            
            // Selected only when the request holds a value equal to this item. For example, stored
            // 2 selects the option for 2, and an unset value leaves every option unselected.
            optionElement.Selected = Model.CurrentRequest.Value.IntermediumDecimalPlaces.HasValue && Model.CurrentRequest.Value.IntermediumDecimalPlaces.Value.Equals(itemIntermediumDecimalPlaces.Value);

            return optionElement;
        }
        
        /// <summary>
        /// Returns the shared select field itself, so its options are attached to the same instance
        /// the view renders.
        /// </summary>
        private MVCViewElement GetNodesetSelIntermediumDecimalPlacesP2GenOptionsNodes()
        {
            return _selIntermediumDecimalPlacesP2Gen;
        }
        
        protected MVCViewSelect _selTotalsDecimalPlacesP2Gen = new MVCViewSelect("selTotalsDecimalPlacesP2Gen")
        {
            GetCssClass_Script = delegate () { return ""; }
        };
        
        /// <summary>
        /// The nodeset for the totals select is the request's TotalsDecimalPlaces node itself.
        /// </summary>
        private INode GetNodesetSelTotalsDecimalPlacesP2GenNodesetMember()
        {
            return Model.CurrentRequest.Value.TotalsDecimalPlaces;
        }
        
        private MVCViewOption GetIdentifierSelTotalsDecimalPlacesP2GenOptionElement_(Int16ValueNode itemTotalsDecimalPlaces)
        {
            MVCViewOption optionElement = new MVCViewOption(null);

            optionElement.Text = itemTotalsDecimalPlaces;
            optionElement.Value = itemTotalsDecimalPlaces;
            
            // Same rule as the intermediate select: an option is selected only when
            // TotalsDecimalPlaces has a value equal to this item's value.
            optionElement.Selected = Model.CurrentRequest.Value.TotalsDecimalPlaces.HasValue && Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Equals(itemTotalsDecimalPlaces.Value);

            return optionElement;
        }
        
        private MVCViewElement GetNodesetSelTotalsDecimalPlacesP2GenOptionsNodes()
        {
            return _selTotalsDecimalPlacesP2Gen;
        }
        
        /// <summary>
        /// These checked bindings return the model nodes directly, so the rendered state follows
        /// whatever the node holds.
        /// </summary>
        private INode GetChkRequireSubmissionOfSamplesChecked()
        {
            return Model.CurrentRequest.Value.RequireSubmissionOfSamples;
        }
        
        private INode GetChkOpeningOfProposalsIsAPublicEvent_0Checked()
        {
            return Model.CurrentRequest.Value.OpeningOfProposalsIsAPublicEvent;
        }
        
        private INode GetRdoAcceptVariantBidsChecked()
        {
            return Model.CurrentRequest.Value.AcceptVariantBids;
        }
        
        /// <summary>
        /// Unlike the request-level bindings above, this radio group reads ProcessWillAllowAuction
        /// from the model itself, not from CurrentRequest.
        /// </summary>
        private INode GetNodesetRdbgProcessWillAllowAuctionField()
        {
            return Model.ProcessWillAllowAuction;
        }
        
        protected MVCViewRadioButtonGroup _rdbgProcessWillAllowAuctionField = new MVCViewRadioButtonGroup("rdbgProcessWillAllowAuctionField");
        
        private MVCViewElement GetNodesetRdbgProcessWillAllowAuctionFieldElement()
        {
            return _rdbgProcessWillAllowAuctionField;
        }
        
        protected MVCViewGrid _grdRoundsGrid = new MVCViewGrid("grdRoundsGrid");
        
        /// <summary>
        /// Builds one rounds grid row with seven cells in a fixed order: selection, round number,
        /// expected start date, expected end date, extension time, maximum number of extensions,
        /// and activation period. Each cell is added to the row before its element is appended.
        /// Each element after the first comes from an initializer that receives the column, the
        /// round item and the row index.
        /// </summary>
        private MVCViewGridRow ConstructIdentifyGrdRoundsGridRow_(int rowIdxRoundsGrid, RoundModelValueNode item)
        {
            MVCViewGridRow row = new MVCViewGridRow(_grdRoundsGrid, rowIdxRoundsGrid, null);

            row.Controller = this;
            
            // Visibility is copied from the grid when the row is built, so the grid's visibility
            // must be set before rows are constructed.
            row.IsVisible = _grdRoundsGrid.IsVisible;
            
            MVCViewGridColumn col = new MVCViewGridColumn(row, null);
            
            col.Id = "grdRoundsGrid_tdCheck";
            
            col.HeaderId = "grdRoundsGrid_thCheck";
            
            col.CssClass = "GridSelectionCell";
            
            row.Columns.Add(col);
            
            MVCViewCheckBox childcontrolsCheckBox = new MVCViewCheckBox(null);
            
            // The Id includes the row index, for example "grdRoundsGrid_chkCheck_3" for row 3, so
            // each Id is unique, while the shared Name groups every row's checkbox in the posted
            // form.
            childcontrolsCheckBox.Id = string.Format("grdRoundsGrid_chkCheck_{0}", rowIdxRoundsGrid);

            childcontrolsCheckBox.IsVisible = BooleanValueWrapper.TRUE;
            
            childcontrolsCheckBox.Name = "grdRoundsGrid_chkCheck";

            // Checked when RoundsSelection has a value and any entry equals this round's Id. A
            // missing or empty selection leaves the box unchecked.
            childcontrolsCheckBox.IsChecked = Model.RoundsSelection.HasValue && Model.RoundsSelection.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value));

            childcontrolsCheckBox.Controller = this;
            
            col.Elements.Add(childcontrolsCheckBox);
            MVCViewHidden childcontrolshdfRowValue = new MVCViewHidden(null);

            // For row 3 this gives "grdRoundsGrid_tdCheck_3_chkCheck_hdfRowValue". All rows share
            // the Name "grdRoundsGrid_hdfRowValue".
            childcontrolshdfRowValue.Id = string.Format("grdRoundsGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxRoundsGrid);
            childcontrolshdfRowValue.Name = "grdRoundsGrid_hdfRowValue";
            
            // The hidden field carries the round's Id, so a posted row can be matched back to its
            // round.
            childcontrolshdfRowValue.Value = item.Value.Id;

            childcontrolshdfRowValue.Controller = this;
            
            col.Elements.Add(childcontrolshdfRowValue);
            
            MVCViewGridColumn __selColumn = new MVCViewGridColumn(row, null);
            __selColumn.Id = "grdRoundsGridtd_thRoundNumberCol";
            
            __selColumn.HeaderId = "grdRoundsGrid_thRoundNumberCol";
            
            row.Columns.Add(__selColumn);
            
            MVCViewSpan roundNumberColSpan = InitializeRoundNumberColP2GenRoundNumberSpanElement(__selColumn,  item, rowIdxRoundsGrid);
                        
            __selColumn.Elements.Add(roundNumberColSpan);
            
            // The same column variable is reused for each remaining cell. Each column gets a new
            // instance before it is added.
            __selColumn = new MVCViewGridColumn(row, null);
            __selColumn.Id = "grdRoundsGridtd_thExpectedRoundStartDateCol";
            
            __selColumn.HeaderId = "grdRoundsGrid_thExpectedRoundStartDateCol";
            
            row.Columns.Add(__selColumn);
            
            MVCViewDateTimeBox expectedroundstartdateSpan = InitializeExpectedRoundStartDateSpanGenElement(__selColumn,  item, rowIdxRoundsGrid);
                        
            __selColumn.Elements.Add(expectedroundstartdateSpan);
            
            __selColumn = new MVCViewGridColumn(row, null);
            __selColumn.Id = "grdRoundsGridtd_thExpectedRoundEndDateCol";
            
            __selColumn.HeaderId = "grdRoundsGrid_thExpectedRoundEndDateCol";
            
            row.Columns.Add(__selColumn);
            
            MVCViewDateTimeBox expectedroundenddateSpan = InitializeExpectedRoundEndDateSpanGenElement(__selColumn,  item, rowIdxRoundsGrid);
                        
            __selColumn.Elements.Add(expectedroundenddateSpan);
            
            __selColumn = new MVCViewGridColumn(row, null);
            __selColumn.Id = "grdRoundsGridtd_thRoundExtensionTimeCol";
            
            __selColumn.HeaderId = "grdRoundsGrid_thRoundExtensionTimeCol";
            
            row.Columns.Add(__selColumn);
            
            MvcViewNumericBox roundextensiontimeSpan = InitializeRoundExtensionTimeSpanGenElement(__selColumn,  item, rowIdxRoundsGrid);
                        
            __selColumn.Elements.Add(roundextensiontimeSpan);
            
            __selColumn = new MVCViewGridColumn(row, null);
            __selColumn.Id = "grdRoundsGridtd_thMaximumNumberOfRoundExtensionsCol";
            
            __selColumn.HeaderId = "grdRoundsGrid_thMaximumNumberOfRoundExtensionsCol";
            
            row.Columns.Add(__selColumn);
            
            MvcViewNumericBox maximumnumberofroundextensionsSpan = InitializeMaximumNumberOfRoundExtensionsGenElement(__selColumn,  item, rowIdxRoundsGrid);
                        
            __selColumn.Elements.Add(maximumnumberofroundextensionsSpan);
            
            __selColumn = new MVCViewGridColumn(row, null);
            __selColumn.Id = "grdRoundsGridtd_thPeriodForRoundExtensionActivationCol";
            
            __selColumn.HeaderId = "grdRoundsGrid_thPeriodForRoundExtensionActivationCol";
            
            row.Columns.Add(__selColumn);
            
            MvcViewNumericBox periodforroundextensionactivationSpan = InitializePeriodForRoundExtensionActivatGenElement(__selColumn,  item, rowIdxRoundsGrid);
                        
            __selColumn.Elements.Add(periodforroundextensionactivationSpan);
            
            return row;
        }
        
        private bool GetViewIsActiveFormZone_Publicity()
        {
            // && binds tighter than ||, so this reads as (amendment present and is a schedule
            // amendment) or a publicity amendment. IsPublicityAmendment is read even when there is
            // no current amendment.
            if (Model.CurrentAmendment.HasValue  && Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value || Model.IsPublicityAmendment.Value.Value)
                return true;

            // If neither amendment condition holds, the zone's activity depends only on
            // RequestStepsLock. For example, with no amendment and publicity false, a lock of true
            // gives true.
            return Model.RequestStepsLock.Value.Value;
        }

        private INode GetNodesetSelMinimumBidType()
        {
            // The nodeset for the minimum bid type select is the e-auction request's
            // EAuctionMinimumBidType node.
            return Model.CurrentEAuctionRequest.Value.EAuctionMinimumBidType;
        }

        private MVCViewOption GetIdentifyselMinimumBidTypeOption_(EAuctionRequestMinimumBidTypeValueNode itemMinimumBidType_Field)
        {
            // Unlike the decimal-place options, this option gets a key made of the fixed prefix
            // plus the enum member's name.
            MVCViewOption optionElement = new MVCViewOption("Marketplace.Eauctions.EAuctionRequestMinimumBidType." + itemMinimumBidType_Field.Value.ToString());
            
            optionElement.Text = new StringValueWrapper(itemMinimumBidType_Field.Value.ToString());
            // The enum is cast to int, so the posted value is the numeric string, while the text
            // shows the member name.
            optionElement.Value = new StringValueWrapper(((int) itemMinimumBidType_Field.Value.Value).ToString());
            
            // Selected only when the e-auction request has a minimum bid type equal to this item.
            optionElement.Selected = Model.CurrentEAuctionRequest.Value.EAuctionMinimumBidType.HasValue && Model.CurrentEAuctionRequest.Value.EAuctionMinimumBidType.Value.Equals(itemMinimumBidType_Field.Value);

            return optionElement;
        }

        /// <summary>
        /// Uses the same condition as the publicity zone: a schedule or publicity amendment makes
        /// it active, and otherwise RequestStepsLock decides.
        /// </summary>
        private bool GetViewIsActiveFormZone_DetailsRules()
        {
            if (Model.CurrentAmendment.HasValue  && Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value || Model.IsPublicityAmendment.Value.Value)
                return true;

            return Model.RequestStepsLock.Value.Value;
        }
        
        /// <summary>
        /// Uses the same condition again, so all three zone checks give the same result for the
        /// same model state.
        /// </summary>
        private bool GetViewIsActiveFormZone_25()
        {
            if (Model.CurrentAmendment.HasValue  && Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value || Model.IsPublicityAmendment.Value.Value)
                return true;

            return Model.RequestStepsLock.Value.Value;
        }
    }
}
