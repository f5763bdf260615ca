/*
 * Backs a modal that lets the user pick markets to associate, while hiding markets that are
 * already associated. FillModel turns the semicolon-separated
 * MultipleAlreadyAssociatedMarketsCodes into the AlreadyAddedMarketCodes node list.
 * InitializeMarketsGridElement then removes those codes from AllMarkets before the base grid is
 * built, so it relies on FillModel having run first. SelectMultipleInternal maps the selected
 * codes back to market nodes and closes the modal through the opener callback, while cancelling
 * only closes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Web.Mvc.Html;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.EvaluationManagement.Mvc.Common.Controllers.Generated;


namespace AlneDex.EvaluationManagement.Mvc.Common.Controllers
{
    public class AssociateMarketController : AssociateMarketControllerGenerated
    {
        protected override void FillModel(AlneDex.EvaluationManagement.Services.Contracts.Common.InitAssociateMarketModelResponseMessage resp)
        {
            base.FillModel(resp);

            // The list is reset on every fill, so it is empty, not null, when no codes were
            // passed, which the Any check in InitializeMarketsGridElement relies on.
            Model.AlreadyAddedMarketCodes.Value = new NodeBase<StringValueNode>();

            if (MultipleAlreadyAssociatedMarketsCodes != null)
            {
                // Split keeps empty entries, so "A;;B" yields three codes, one of them an empty
                // string.
                List<string> codes = MultipleAlreadyAssociatedMarketsCodes.Split(';').ToList();

                foreach (string code in codes)
                {
                    Model.AlreadyAddedMarketCodes.Value.AddChildNode((StringValueNode)code);
                }
            }
        }

        public override void InitializeMarketsGridElement()
        {
            NodeBase<AlneDex.Mvc.Marketplace.References.Models.MarketRefModelValueNode> designationCompleteList =
                new NodeBase<AlneDex.Mvc.Marketplace.References.Models.MarketRefModelValueNode>();

            foreach (AlneDex.Mvc.Marketplace.References.Models.MarketRefModelValueNode MarketRef in Model.AllMarkets.Value)
            {
                if (!Model.AlreadyAddedMarketCodes.Value.Any(e => e.Value == MarketRef.Value.MarketCode.Value))
                {
                    designationCompleteList.AddChildNode(MarketRef);
                }
            }

            // AllMarkets is replaced in place, so anything that reads it after this point sees
            // only markets not yet added.
            Model.AllMarkets.Value = designationCompleteList;

            base.InitializeMarketsGridElement();
        }

        protected override ActionResult SelectMultipleInternal()
        {
            Model.SelectedMarkets.Value = new NodeBase<AlneDex.Mvc.Marketplace.References.Models.MarketRefModelValueNode>();

            // Result order follows SelectedMarketCodes. A code with no matching market adds
            // nothing, and the break keeps one code from adding more than one market.
            foreach (string Code in Model.SelectedMarketCodes.Value)
            {
                foreach (AlneDex.Mvc.Marketplace.References.Models.MarketRefModelValueNode Designation in Model.AllMarkets.Value)
                {
                    if (Designation.Value.MarketCode.Value == Code)
                    {
                        Model.SelectedMarkets.Value.AddChildNode(Designation);
                        break;
                    }
                }
            }

            return CloseModalAndCallOpenerCallBackAction();
        }

        protected override ActionResult CancelActionInternal()
        {
            return CloseModal();
        }
    }
}
