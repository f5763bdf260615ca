/*
 * Handles partial postbacks from the procedure edit form. Each handler changes the bound model for
 * one field or button, rebuilds the affected row or fieldset elements, and renders them through an
 * HTML text writer, returning an empty result. The round handlers keep three things in step: the
 * auction's round collection, its NumberOfRounds count and the sequential RoundNumber values. The
 * budget handlers keep the range and exact selections consistent with each other. Elements are
 * initialized after the model changes so that their output reflects the new values.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Profile;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.JavaScript;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        protected override ActionResult AllowVisitsToThePlaceOfWorkChangedInternal(FormCollection frmData)
        {
            // Any due date entered under the previous setting is cleared. ShowHideProperties runs
            // before the two rows are initialized so that their show/hide state is settled first.
            Model.CurrentRequest.Value.DueDateForVisits.Value = null;
            ShowHideProperties();
            InitializeDueDateForVisitsRowElement();
            InitializeAdditionalInformationRowElement();
            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, this._trDueDateForVisitsRow);
                WriteRow(writer, this._trAdditionalInformationRow);
            }
            return new EmptyResult();
        }

        protected override ActionResult RemoveRoundsInternal()
        {
            RemoveRounds(Model.RoundsSelection);
            // The selection is replaced with an empty node after removal, so the ids of deleted
            // rounds do not stay selected when the row is rendered again.
            Model.RoundsSelection.Value = new NodeBase<Int64ValueNode>();
            InitializeRoundsRowElement();
            WriteRow(CreateHtmlTextWriter(), this._trRoundsRow);
            return new EmptyResult();
        }

        protected override ActionResult MoreAuctionSettingsRemoveRoundsInternal()
        {
            RemoveRounds(Model.MoreAuctionSettingsRoundsSelection);
            Model.MoreAuctionSettingsRoundsSelection.Value = new NodeBase<Int64ValueNode>();
            InitializeMoreAuctionSettingsRoundsRowElement();
            // The number-of-rounds row is rebuilt here too, because RemoveRounds changed
            // NumberOfRounds.
            InitializeMoreAuctionSettingsNumberOfRoundsRowElement();
            WriteRow(CreateHtmlTextWriter(), this._trMoreAuctionSettingsRoundsRow);
            WriteRow(CreateHtmlTextWriter(), this._trMoreAuctionSettingsNumberOfRoundsRow);
            return new EmptyResult();
        }
        private void RemoveRounds(Int64ValueNodeCollection selectedRounds)
        {
            // A null or empty selection leaves the model untouched and only adds a validation
            // message.
            if (selectedRounds != null && selectedRounds.Value.Count() > 0)
            {
                // The selected ids are copied into a plain list before any round node is removed
                // from the auction.
                List<long> ids = selectedRounds.Value.ToList().ConvertAll(r => r.Value.Value);

                foreach (var id in ids)
                {
                    var roundModelValueNode = Model.Auction.Value.Round.Value.FirstOrDefault(item => item.Value.Id.Value.Value == id);
                    Model.Auction.Value.Round.Value.RemoveChildNode(roundModelValueNode);
                }
                // The count is reset from the remaining child nodes rather than decremented, so it
                // always matches what is left.
                Model.Auction.Value.NumberOfRounds.Value = Model.Auction.Value.Round.Value.ChildNodesCount;

                int roundNumber = 1;
                // Remaining rounds are renumbered from 1 in Id order, which closes any gaps. For
                // example, with ids 10, 11 and 12, removing 11 gives id 10 round 1 and id 12 round
                // 2.
                List<AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode> rounds = Model.Auction.Value.Round.Value.ChildNodes.OrderBy(item => item.Value.Id.Value.Value).ToList();
                foreach (var round in rounds)
                {
                    round.Value.RoundNumber.Value = roundNumber;
                    roundNumber++;
                }
            }
            else
            {
                AddValidationErrorMessage(BusinessLineSentences.TenderingMessages.NoRoundsSelectedToDelete.Value);
            }
        }

        protected override ActionResult AddRoundToAuctionInternal(FormCollection frmData)
        {
            InitializeMoreAuctionSettingsRoundsRowElement();
            InitializeRoundsRowElement();

            // The round collection is created when absent so that AddChildNode has a target.
            if (!Model.Auction.Value.Round.HasValue)
            {
                Model.Auction.Value.Round.Value = new NodeBase<RoundModelValueNode>();
            }

            var round = new RoundModel();
            // The new round takes the next number after the current count. With two rounds
            // present, it becomes round 3 and NumberOfRounds becomes 3.
            round.RoundNumber.Value = Model.Auction.Value.Round.Value.ChildNodesCount + 1;
            Model.Auction.Value.Round.Value.AddChildNode(new RoundModelValueNode(round));

            Model.Auction.Value.NumberOfRounds.Value = Model.Auction.Value.Round.Value.ChildNodesCount;

            InitializeMoreAuctionSettingsNumberOfRouGenElement();

            // The generated number-of-rounds box is rendered disabled, and the manual flag below
            // is cleared, since the count now follows the round list.
            _nbxMoreAuctionSettingsNumberOfRouGen.IsEnabled = false;
            using (var writer = CreateHtmlTextWriter())
            {
                _nbxMoreAuctionSettingsNumberOfRouGen.Render(writer);
            }

            Model.Auction.Value.ManualyInsertedNumberOfRounds.Value = false;

            WriteRow(CreateHtmlTextWriter(), this._trMoreAuctionSettingsRoundsRow);
            WriteRow(CreateHtmlTextWriter(), this._trRoundsRow);
            return new EmptyResult();
        }

        protected override ActionResult BudgetChoiceRangeChangedInternal(FormCollection frmData)
        {
            // Choosing the range while the exact choice still holds its exact value switches the
            // exact choice to the range value and marks the estimated value as not exact. The
            // whole budget fieldset is then rendered again.
            if (Model.SelectedBudgetChoiceRange.Value == "BudgetRangeValue" && Model.SelectedBudgetChoiceExact.Value == "BudgetExactValue")
            {
                Model.SelectedBudgetChoiceExact.Value = "BudgetRangeValue";
                Model.CurrentDossier.Value.IsEstimatedValueExact.Value = false;
            }
            InitializeBudgetInfoElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _fdsBudgetInfo.Render(writer);
            }

            return new EmptyResult();
        }
        protected override ActionResult BudgetChoiceExactChangedInternal(FormCollection frmData)
        {
            // This mirrors the range handler: choosing exact while the range choice holds the
            // range value switches it and marks the estimated value as exact.
            if (Model.SelectedBudgetChoiceExact.Value == "BudgetExactValue" && Model.SelectedBudgetChoiceRange.Value == "BudgetRangeValue")
            {
                Model.SelectedBudgetChoiceRange.Value = "BudgetExactValue";
                Model.CurrentDossier.Value.IsEstimatedValueExact.Value = true;
            }
            InitializeBudgetInfoElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _fdsBudgetInfo.Render(writer);
            }

            return new EmptyResult();
        }
        protected override ActionResult InitialValueDifferentPerBidderChangedInternal(FormCollection frmData)
        {
            // The questionnaire is refreshed only when SaveViewModel reports success; otherwise
            // nothing further happens.
            if (this.SaveViewModel(this.SaveViewModelsDataJSONStringBusinessItemValues, this.SaveViewModelsDataJSONPricelistLineValues, this.SaveViewModelsDataJSONStringEvaluation, this.SaveviewModelsDataJSONLotValues))
            {
                this.RefreshQuestionnaire();
            }

            return new EmptyResult();
        }


        /// <summary>
        /// Queues a JavaScript call that passes the current model's JSON to the client-side math
        /// engine for the model's data sheet type. If no engine exists for that type, no call is
        /// added.
        /// </summary>
        private void AppendProcedureRequestUpdateMathModelAction()
        {
            var dataSheetType = Model.DataSheetType.Value.Value;
            var mathEngine = JsMathEngine.GetEngine(dataSheetType);
            if (mathEngine != null)
            {
                // The key and the JSON data both come from the model; the JSON data is built for
                // the chosen engine.
                var modelKey = Model.GetModelKey(dataSheetType);
                var modelData = Model.GetJsonModel(mathEngine);

                var itemOnUpdateModelCall = mathEngine.CreateOnUpdateModelActionCall(modelKey, modelData);
                AddJavaScriptActionItem(itemOnUpdateModelCall);
            }
        }

        /// <summary>
        /// Copies BasePrice from each incoming lot contract onto the model lot with the same Id. A
        /// null or empty list does nothing.
        /// </summary>
        private void SetLotBasePriceValues(CustomListDataContract<LotDataContract> lots)
        {
            if (lots != null && lots.Count > 0)
            {
                foreach (LotDataContract lot in lots.Items)
                {
                    // SingleOrDefault throws if two model lots share an Id. Contracts with no
                    // matching model lot are skipped.
                    var foundLot = Model.CurrentLots.Value.SingleOrDefault(alvn => alvn.Value.Id.Value.Value == lot.Id);

                    if (foundLot != null)
                    {
                        foundLot.Value.BasePrice.Value = lot.BasePrice;
                    }
                }
            }
        }
    }
}
