/*
 * Handles the party-ordering buttons on the negotiation request edit page. Moving a party up or
 * down swaps its Order value with the party one position away, rebuilds the ordered-parties
 * collection sorted by Order, and renders only the ordering grid back to the response. It also
 * drops the cached questionnaire model after a language switch and can compute the highest Order
 * among the parties.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Constants;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class NegotiationRequestEditController : NegotiationRequestEditControllerGenerated
    {
        #region Party Ordering buttons
        
        protected override ActionResult PartyOrderMoveUpInternal()
        {
            // Needs exactly one party with the requested id and exactly one party whose Order is
            // one less; Single throws otherwise, for example when the party is already first.
            var nodeToMove = Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.Value.Single(obj => obj.Value.OrderedPartyId.Value == PartyOrderMoveUpPartyId);
            var nodeToMoveAbove = Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.Value.Single(obj => obj.Value.Order.Value == nodeToMove.Value.Order.Value - 1);

            // Swaps the two positions: a party at Order 3 and its neighbour at 2 become 2 and 3.
            nodeToMove.Value.Order.Value = nodeToMove.Value.Order.Value - 1;
            nodeToMoveAbove.Value.Order.Value = nodeToMoveAbove.Value.Order.Value + 1;

            // Replaces the collection with a new one whose enumeration order follows the updated
            // Order values.
            Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.Value = ReorderPartyList(Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.Value);

            return RefreshOrderGrid();
        }

        protected override ActionResult PartyOrderMoveDownInternal()
        {
            var nodeToMove = Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.Value.Single(obj => obj.Value.OrderedPartyId.Value == PartyOrderMoveDownPartyId);
            // Mirrors the move-up case and needs a party whose Order is exactly one greater, so it
            // throws when the party is already last.
            var nodeToMoveBelow = Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.Value.Single(obj => obj.Value.Order.Value == nodeToMove.Value.Order.Value + 1);

            nodeToMove.Value.Order.Value = nodeToMove.Value.Order.Value + 1;
            nodeToMoveBelow.Value.Order.Value = nodeToMoveBelow.Value.Order.Value - 1;

            Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.Value = ReorderPartyList(Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.Value);

            return RefreshOrderGrid();
        }

        /// <summary>
        /// The base switch runs first; the questionnaire model is then disposed and both keys are
        /// cleared, so neither controller keeps pointing at the disposed model.
        /// </summary>
        public override ActionResult SwitchLanguage(string languageCode)
        {
            var ret = base.SwitchLanguage(languageCode);

            var questionnaireController = GetQuestionnaireController();

            if (questionnaireController.Model != null)
            {
                questionnaireController.Model.Dispose();
                questionnaireController.ModelKey = null;
                Model.QuestionnaireModelKey.Value = null;
            }

            return ret;
        }

        /// <summary>
        /// Writes the grid HTML straight to the response and returns an empty result, so the body
        /// holds only the refreshed ordering grid.
        /// </summary>
        private ActionResult RefreshOrderGrid()
        {
            using (var writer = CreateHtmlTextWriter())
            {
                // The grid element must be initialized before it can render.
                InitializeGridPartyOrderingP2GenElement();
                _grdGridPartyOrderingP2Gen.Render(writer);
            }

            return new EmptyResult();
        }
        #endregion

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NegotiationOrderItemModelValueNode> ReorderPartyList(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NegotiationOrderItemModelValueNode> list)
        {
            var retValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NegotiationOrderItemModelValueNode>();

            // OrderBy is stable, so parties with equal Order keep their previous relative order.
            var orderedList = list.OrderBy(obj => obj.Value.Order.Value.Value);

            foreach (var item in orderedList)
            {
                retValue.AddChildNode(item);
            }

            return retValue;
        }
        /// <summary>
        /// Returns 0 when the collection has no value or is empty; for Orders 1, 2 and 5 it returns
        /// 5.
        /// </summary>
        private int GetOrderedPartiesMaxOrder()
        {
            var ret = 0;

            if (this.Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.HasValue)
            {
                foreach (var item in this.Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.Value)
                {
                    var order = item.Value.Order.Value;
                    if (order.Value > ret)
                    {
                        ret = item.Value.Order.Value.Value;
                    }
                }
            }
            return ret;
        }

        private bool validRoundDates()
        {
            return true;
        }
    }
}
