/*
 * Handles asynchronous form updates on the procedure edit page. Four budget-origin handlers zero
 * an amount when its checkbox is off, recompute the total, and write out the edited row plus the
 * total row. The lot handlers save the define-lots flag through the tendering service, adjust the
 * lot list and redraw the lot-related rows. Each handler changes the model first, then rebuilds
 * the row elements with the Initialize methods, and only then writes them through
 * CreateHtmlTextWriter, so the written rows reflect the updated model.
 */
#region References

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        protected override ActionResult BudgetOriginGRSCheckChangedInternal()
        {
            // A null check state is treated as unchecked. Only then is the amount forced to zero
            // and the sum recalculated, so a checked box keeps whatever amount was entered.
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.HasValue == false || Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.Value == false)
            {
                Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value = new decimal(0);
                CalculateSumOfBugetOrigin();
            }
            // Both rows are rebuilt after the model change even when nothing was cleared.
            // Rebuilding them before the change, or writing them without rebuilding, would output
            // values from before the change.
            InitializeBudgetOriginGRSRowElement();
            InitializeBudgetOriginTotalRowElement();

            // The edited row is written before the total row, through a single writer that is
            // disposed at the end of the block.
            using (var xmlOut = CreateHtmlTextWriter())
            {
                WriteRow(xmlOut, _trBudgetOriginGRSRow);
                WriteRow(xmlOut, _trBudgetOriginTotalRow);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Same pattern as the GRS handler, applied to the OwnResourcesAGRI check and amount.
        /// </summary>
        protected override ActionResult BudgetOriginOwnResourcesAGRICheckChangedInternal()
        {
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.HasValue == false || Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.Value == false)
            {
                Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value = new decimal(0);
                CalculateSumOfBugetOrigin();
            }
            InitializeBudgetOriginOwnResourcesAGRIRowElement();
            InitializeBudgetOriginTotalRowElement();

            using (var xmlOut = CreateHtmlTextWriter())
            {
                WriteRow(xmlOut, _trBudgetOriginOwnResourcesAGRIRow);
                WriteRow(xmlOut, _trBudgetOriginTotalRow);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Same pattern as the GRS handler, applied to the CreditResources check and amount.
        /// </summary>
        protected override ActionResult BudgetOriginCreditResourcesCheckChangedInternal()
        {
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck.HasValue == false || Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck.Value == false)
            {
                Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.Value = new decimal(0);
                CalculateSumOfBugetOrigin();
            }
            InitializeBudgetOriginCreditResourcesRowElement();
            InitializeBudgetOriginTotalRowElement();

            using (var xmlOut = CreateHtmlTextWriter())
            {
                WriteRow(xmlOut, _trBudgetOriginCreditResourcesRow);
                WriteRow(xmlOut, _trBudgetOriginTotalRow);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Same pattern as the GRS handler, applied to the OwnResources check and amount.
        /// </summary>
        protected override ActionResult BudgetOriginOwnResourcesCheckChangedInternal()
        {
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck.HasValue == false || Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck.Value == false)
            {
                Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.Value = new decimal(0);
                CalculateSumOfBugetOrigin();
            }
            InitializeBudgetOriginOwnResourcesRowElement();
            InitializeBudgetOriginTotalRowElement();

            using (var xmlOut = CreateHtmlTextWriter())
            {
                WriteRow(xmlOut, _trBudgetOriginOwnResourcesRow);
                WriteRow(xmlOut, _trBudgetOriginTotalRow);
            }

            return new EmptyResult();
        }

        protected override ActionResult OnDefineLotsChangedInternal()
        {
            // This stays null only if the service call returns null. In that case the local
            // DefineLots value is used unchanged below.
            ChangeDefineLotsForProcedureRequestResponseMessage response = null;
            using (var client = new TenderingServiceClient())
            {
                // Both Id and DefineLots must hold values here, because reading .Value.Value on an
                // empty nullable throws.
                var request = new ChangeDefineLotsForProcedureRequestRequestMessage(CurrentUserContext)
                {
                    ProcedureRequestId = Model.CurrentRequest.Value.Id.Value.Value,
                    DefineLots = Model.CurrentRequest.Value.DefineLots.Value.Value,
                };
                response = client.ChangeDefineLotsForProcedureRequest(request);
            }

            if (response != null)
            {
                // Refresh data and Request version
                Model.CurrentRequest.Value.DefineLots.Value = response.DefineLotsValue;
                // Copies the version number returned by the service into the model, so it matches
                // the request as stored after the change.
                Model.CurrentRequest.Value.VersionNumber.Value = response.ProcedureRequestVersion;
            }

            // Turning lots off removes every local lot node. The count check skips clearing when
            // the list is already empty. If the service returned no DefineLots value, this read
            // throws.
            if (Model.CurrentRequest.Value.DefineLots.Value.Value == false)
                if (Model.CurrentLots.ChildNodesCount > 0)
                    Model.CurrentLots.ClearChildNodes();

            // Any change to lot definition discards the per-lot small-company limit, so an earlier
            // choice is not carried into the new lot setup.
            Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot.Value = null;

            // The limit row, the lot list and the base price row are rebuilt from the updated
            // model. They are then written in that order after ShowHideProperties has run.
            InitializeLimitToSmallCompaniesByLotElement();
            InitializeLotsListElement();
            InitializeBasePriceRowElement();

            ShowHideProperties();

            using (var xmlOut = CreateHtmlTextWriter())
            {
                WriteRow(xmlOut, _trLimitToSmallCompaniesByLot);
                _fdsLotsList.Render(xmlOut);
                WriteRow(xmlOut, _trBasePriceRow);
            }
            return new EmptyResult();
        }

        protected override ActionResult OnLimitRepliesToSmallCompaniesChangedInternal()
        {
            // Changing the overall small-company limit also resets the per-lot choice before the
            // dependent rows are rebuilt.
            Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot.Value = null;
            InitializeLimitToSmallCompaniesByLotElement();
            InitializeLotsListElement();

            ShowHideProperties();

            using (var xmlOut = CreateHtmlTextWriter())
            {
                WriteRow(xmlOut, _trLimitToSmallCompaniesByLot);
                _fdsLotsList.Render(xmlOut);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Only the lot list depends on the per-lot limit, so it is the only element rebuilt and
        /// rendered here.
        /// </summary>
        protected override ActionResult OnLimitToSmallCompaniesByLotChangedInternal()
        {
            InitializeLotsListElement();
            using (var xmlOut = CreateHtmlTextWriter())
            {
                _fdsLotsList.Render(xmlOut);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// The posted form data is not read. The call simply reuses the price-boundaries handler.
        /// </summary>
        protected override ActionResult RefreshDefineMinimumPriceInternal(FormCollection frmData)
        {
            OnPriceBoundariesPerLotChangedInternal();
            return new EmptyResult();
        }

        protected override ActionResult OnPriceBoundariesPerLotChangedInternal()
        {
            ToggleLotsBasePrice();
            return new EmptyResult();
        }

        private void ToggleLotsBasePrice()
        {
            // GetValueOrDefault turns a null flag into false, so base prices appear only when both
            // DefineBasePrice and PriceBoundariesPerLot are true. For example, true and null gives
            // false.
            bool showBasePrice = Model.CurrentRequest.Value.DefineBasePrice.GetValueOrDefault() && Model.CurrentRequest.Value.PriceBoundariesPerLot.GetValueOrDefault();
       
            ExecuteStaticMethodItem toggleLotsPriceMethodItem = AlneDex.Mvc.Marketplace.Helpers.ProcedureRequestHelper.GetToggleLotsPriceMethodItem(showBasePrice, TOGGLE_LOTS_PRICES_TABLE_ID,"6");
            // Common AJAX elements are switched off, and the response carries the script action
            // that shows or hides the lot price table.
            RenderCommonAjaxElements = false;
            AddJavaScriptActionItem(toggleLotsPriceMethodItem);
        }

        #region Flat tree

        /// <summary>
        /// Both outputs are null when no row is checked. Otherwise each checked row whose tagged
        /// lot Id matches a current lot is added to rowDatasToRemove, and the matching lot is added
        /// to lotModels in the same order. Checked rows with no matching lot are skipped, so the
        /// two outputs stay paired.
        /// </summary>
        private void GetSelectedLots(
            MVCViewFlatTreeData lotsTreeData, out NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode> lotModels, out List<MVCViewFlatTreeRowData> rowDatasToRemove)
        {
            if (lotsTreeData == null)
                throw new ArgumentNullException("lotsTreeData");

            lotModels = null;
            rowDatasToRemove = null;

            var checkedLotRows = lotsTreeData.GetCheckedRowDatas();
            if (checkedLotRows != null && checkedLotRows.Count > 0)
            {
                lotModels = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
                rowDatasToRemove = new List<MVCViewFlatTreeRowData>();

                foreach (var checkedRow in checkedLotRows)
                {
                    // Each checked row's tag must be a LotModel with an Id value. A tag of another
                    // type makes rowLotModel null, and the Id lookup below then fails.
                    var rowLotModel = checkedRow.RowCreator.GetTag() as AlneDex.Mvc.Marketplace.Tendering.Models.LotModel;

                    // Find the lot model with given identifier to give it to the dialog
                    var lotModelToConnect = Model.CurrentLots.Value.ChildNodes.FirstOrDefault<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>(o => o.Value.Id.Value.Value == rowLotModel.Id.Value.Value);
                    if (lotModelToConnect != null)
                    {
                        rowDatasToRemove.Add(checkedRow);
                        lotModels.AddChildNode(lotModelToConnect);
                    }
                }
            }
        }


        #endregion
    }
}
