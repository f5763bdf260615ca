/*
 * Opens award, comparative analysis and contract screens in a new window, and prepares the
 * e-auction block and its PDF print. Each redirect builds a URL with identifier arguments, writes
 * the redirect through an HTML text writer and returns an empty result, because the response is
 * already written. The award redirect opens the screen read-only when the matching award in the
 * grid is finished. The e-auction block copies state from a buyer work area model, found by key,
 * into this model. It renders the auction widget only in a content zone.
 */
using System.CodeDom;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaSpecificAreaGridsController : BuyerWorkAreaSpecificAreaGridsControllerGenerated
    {
        protected override ActionResult RedirectToAwardInNewWindowInternal()
        {
            // Only the document identifier is passed to the award screen; the action name is
            // chosen separately below.
            var parameters = new MVCViewArgumentCollection(new MVCViewArgument { Name = "docUniqueIdentifier", Value = new StringValueWrapper(RedirectToAwardInNewWindowDocUniqueIdentifier) });
            // Defaults to editing; a missing grid, an empty grid or an unmatched identifier all
            // keep "Update".
            string action = "Update";
            if (Model.AwardListGrid != null && Model.AwardListGrid.HasValue && Model.AwardListGrid.Value.ChildNodesCount > 0)
            {
                // Takes the first non-empty grid child whose UniqueIdentifier equals the requested
                // identifier, or null if none matches.
                var award = Model.AwardListGrid.Value.ChildNodes.FirstOrDefault(o => o != null && o.HasValue && o.Value.UniqueIdentifier == RedirectToAwardInNewWindowDocUniqueIdentifier);
                // An award in state Awarded or ReadyToFinalize opens in "View". An award in any
                // other state opens in "Update", and so does an award with no state.
                if (award != null && award.HasValue && award.Value.BaseState != null && award.Value.BaseState.HasValue && (award.Value.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Awarded && award.Value.BaseState.HasValue || award.Value.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.ReadyToFinalize && award.Value.BaseState.HasValue))
                    action = "View";
            }

            // The writer is disposed after the redirect is written, so the output is complete
            // before the empty result is returned.
            using (var writer = CreateHtmlTextWriter())
            {
                string url = MVCHelper.CreateUrl("Tendering", "AwardEdit", action, parameters, false);
                WriteRedirectToUrl(writer, url, true);
            }
            // An empty result is returned because the redirect content was already written to the
            // response by the writer.
            return new EmptyResult();
        }

        protected override ActionResult RedirectToComparativeAnalysisInNewWindowInternal()
        {
            var parameters = new MVCViewArgumentCollection(new MVCViewArgument { Name = "docUniqueIdentifier", Value = new StringValueWrapper(RedirectToComparativeAnalysisInNewWindowDocUniqueIdentifier) });

            using (var writer = CreateHtmlTextWriter())
            {
                // Comparative analysis always opens in "Update"; its state is not checked.
                string url = MVCHelper.CreateUrl("Tendering", "ComparativeAnalysisEdit", "Update", parameters, false);
                WriteRedirectToUrl(writer, url, true);
            }
            return new EmptyResult();
        }


        protected override ActionResult RedirectToContractInNewWindowInternal()
        {
            // Passes four identifiers to the contract screen; the numeric id is converted to a
            // string to fit the string wrappers.
            var parameters = new MVCViewArgumentCollection(
                new MVCViewArgument { Name = "docUniqueIdentifier", Value = new StringValueWrapper(RedirectToContractInNewWindowDocUniqueIdentifier) },
                new MVCViewArgument { Name = "awardUniqueIdentifier", Value = new StringValueWrapper(RedirectToContractInNewWindowAwardUniqueIdentifier) },
                new MVCViewArgument { Name = "buyerDossierUniqueIdentifier", Value = new StringValueWrapper(RedirectToContractInNewWindowBuyerDossierUniqueIdentifier) },
                new MVCViewArgument { Name = "id", Value = new StringValueWrapper(RedirectToContractInNewWindowId.ToString()) }
            );
            using (var writer = CreateHtmlTextWriter())
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // The target lives under application MDW, so the link comes from GetScreenLink
                // with the dotted name "ContractsManagement.Tendering.ProcurementContractEdit" and
                // the "View" action, not from CreateUrl.
                sb.Append(GetScreenLink(string.Format("{0}.{1}.{2}", "ContractsManagement", "Tendering", "ProcurementContractEdit"), "View", Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.MDW));
                // The argument string is appended straight after the screen link, so the redirect
                // URL is the link followed by the encoded arguments.
                sb.Append(MVCHelper.CreateUrlArguments(parameters));
                WriteRedirectToUrl(writer, sb.ToString(), true);
            }
            return new EmptyResult();
        }

        public override void InitializeRepliesFlatTreeElement()
        {
            base.InitializeRepliesFlatTreeElement();
            var flatData = CreateFlatTreeData();
            // Both keys use the same constant, so the tree looks up its context and its data under
            // one key.
            _fltRepliesFlatTree.ContextKey = REPLIES_FLAT_TREE_DATA_KEY;
            _fltRepliesFlatTree.DataKey = REPLIES_FLAT_TREE_DATA_KEY;
        }

        /// <summary>
        /// Returns a new tree data object with no nodes added.
        /// </summary>
        private MVCViewFlatTreeData CreateFlatTreeData()
        {
            MVCViewFlatTreeData root = new MVCViewFlatTreeData();
            return root;
        }

        protected override ActionResult EauctionBlockInternal()
        {
            // Set before the base call so that it is in effect while the base runs.
            AvoidInitializingElements = true;
            base.EauctionBlockInternal();
            // A null or empty key skips the copy, and the model keeps its own values.
            if (!string.IsNullOrEmpty(Model.BuyerDossierModelKey.Value))
            {
                // If no model is stored under the key, nothing is copied.
                var buyerModel = GetModelInstance<Models.BuyerWorkAreaModel>(Model.BuyerDossierModelKey.Value);
                if (buyerModel != null)
                {
                    // CurrentDossier, CurrentPPI and SelectedRequest are read without checks, so
                    // each must hold a value once the buyer model is found.
                    Model.BuyerDossierUniqueIdentifier.Value = buyerModel.CurrentDossier.Value.UniqueIdentifier.Value;
                    Model.IsAwarded.Value = buyerModel.IsAwarded.Value;
                    Model.CurrentPPIUniqueIdentifier.Value = buyerModel.CurrentPPI.Value.UniqueIdentifier.Value;
                    Model.BuyerDossierUniqueIdentifier.Value = buyerModel.CurrentDossier.Value.UniqueIdentifier.Value;
                    Model.SelectedRequestUniqueIdentifier.Value = buyerModel.SelectedRequestUniqueIdentifier.Value;
                    Model.CurrentDossierUniqueIdentifier.Value = buyerModel.CurrentDossier.Value.UniqueIdentifier.Value;
                    Model.IsGridActionsAvailable.Value = buyerModel.IsGridActionsAvailable.Value;
                    Model.SelectedRequestRequestType.Value = buyerModel.SelectedRequest.Value.RequestType.Value;
                    Model.CurrentStep.Value = buyerModel.CurrentStep.Value;
                    Model.CurrentDossier.Value = buyerModel.CurrentDossier.Value;
                    Model.IsEAuctionRequest.Value = buyerModel.IsEAuctionRequest.Value;
                    Model.IsAwarded.Value = buyerModel.IsAwarded.Value;
                }
            }

            // A missing IsContentZone counts as false, so the widget is not rendered.
            if (Model.IsContentZone.GetValueOrDefault(false))
            {
                InitializeWidgetAuctionElement();
                using (var writer = this.CreateHtmlTextWriter())
                    _incWidgetAuction.Render(writer);
            }

            return new EmptyResult();
        }
        protected override ActionResult AuctionsPrintPDFInternal()
        {
            // Clears earlier print elements first, so the print starts from an empty list before
            // the auction widget is set up again.
            PrintElements.Clear();
            
            InitializeWidgetAuctionElement();

            return new EmptyResult();
        }
    }
}
