/*
 * Removes a market from an evaluation system's associated markets, and associates every current
 * portal market when the template sharing type changes. The confirmation action stores the chosen
 * market code on the model, renders a modal dialog and writes a script that opens it. The remove
 * action then reads that stored code, drops the matching market node, recomputes the associated
 * codes and re-renders the market list. The sharing-type handler runs only for permitted users and
 * merges the portal markets into the associated list before refreshing it the same way. Every
 * action returns an empty result, and its markup comes from elements rendered into writers from
 * CreateHtmlTextWriter.
 */
using AlneDex.EvaluationManagement.Services.Contracts.Services;
using AlneDex.Mvc.Marketplace.ControllerExtensions;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Models;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.ViewElements.Events.Args;
using AlneDex.Mvc.Marketplace.References.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Positioning;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.Binders.Serialize.Mappers;
using Fenlalio.CommonLibrary.Objects.Security;
using Fenlalio.CommonLibrary.Services.Secure.Client.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Marketplace.References.Managers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Client.Managers;
using Fenlalio.CommonLibrary.DataTypeExtensions;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.Services.Contracts.Search.Objects;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    public partial class EvaluationSystemEditController: Generated.EvaluationSystemEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region Remove Associated Markets

        /// <summary>
        /// The code saved on the model here is what RemoveAssociatedMarketActionInternal later
        /// reads, and removal does nothing until it is set.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RemoveAssociatedMarketActionConfirmationInternal()
        {
            //Set Market's Code:
            Model.AssociatedMarketCodeToRemove.Value = RemoveAssociatedMarketActionConfirmationAssociatedMarketCode;

            //Initialize Dialog:
            //NOTE: It is already added to the HtmlWriter when it is Initialized!!! ALWAYS IN THIS ORDER!!!
            InitializeRemoveMarketAssociationConfirmDialogElement();

            //Must Render the Component to the Stream in order to add its internal tags to the stream:
            using (var renderConfirmationModalDialogBoxWriter = CreateHtmlTextWriter())
            {
                _mdboxRemoveMarketAssociationConfirmDialog.Render(renderConfirmationModalDialogBoxWriter);
            }

            // The trigger refers to the dialog only by this string id.
            var mdBoxTrigger = new MVCViewElementOpenModalDialogBoxTrigger
            {
                ModalDialogId = "mdboxRemoveMarketAssociationConfirmDialog",
            };

            //Now Render Triggers:
            using (var triggersWriter = CreateHtmlTextWriter())
            {
                // The trigger's output is wrapped in a script block so the client runs it as
                // JavaScript.
                triggersWriter.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                // A new MVCViewButton bound to this controller is passed as the trigger's element,
                // with an empty string as the last argument.
                mdBoxTrigger.Render(new MVCViewButton { Controller = this }, triggersWriter, "");
                triggersWriter.Write("</script>");
            }

            // No view is returned, so the dialog and script written above are the only output.
            return new System.Web.Mvc.EmptyResult();
        }

        protected override System.Web.Mvc.ActionResult RemoveAssociatedMarketActionInternal()
        {
            //Remove Associated Market:
            if (Model.AssociatedMarketCodeToRemove.HasValue)
            {
                // Only the first market whose code matches is removed, and the loop breaks right
                // away so the collection is not enumerated further after it changes; with codes A,
                // B, A and code A to remove, only the first A goes.
                foreach (var market in Model.AssociatedMarkets.Value)
                {
                    if (market.Value.MarketCode.Value == Model.AssociatedMarketCodeToRemove.Value)
                    {
                        Model.AssociatedMarkets.Value.RemoveChildNode(market);
                        break;
                    }
                }

                // The associated codes are recomputed after the list changes so they match what
                // remains.
                UpdateAlreadyAssociatedMarketsCodes();

                // Both steps run only when a code to remove was set, so a request without one
                // renders nothing.
                RefreshAssociatedMarketsList();
            }

            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Re-initializes the repeater div from the current model and renders it, which both the
        /// remove action and the sharing-type handler use to show the updated list.
        /// </summary>
        private void RefreshAssociatedMarketsList()
        {
            //Refresh Markets List
            InitializeAssociatedMarketsListRepeaterDivElement();

            //Must Render the Component to the stream in order to add its internal tags to the stream:
            //Must use creation with stream parameter so that the tags are not written again!!!
            using (var approvalListWriter = CreateHtmlTextWriter())
            {
                _divAssociatedMarketsListRepeaterDiv.Render(approvalListWriter);
            }
        }

        #endregion //Remove Associated Markets
        protected override System.Web.Mvc.ActionResult TemplateSharingTypeChangedInternal()
        {
            if (UserCanAssociateMarkets())
            {
                // The value is compared as a string, and any value other than "2" leaves the
                // associated list untouched.
                if (TemplateSharingTypeChangedTemplateSharingType == "2") //Shared With Specific Markets
                {
                    AddAllCurrentPortalMarketsAsAssociatedMarkets();
                    //Update Already Associated Markets
                    UpdateAlreadyAssociatedMarketsCodes();
                    RefreshAssociatedMarketsList();
                }
            }

            return new System.Web.Mvc.EmptyResult();
        }

        #region Helpers
        /// <summary>
        /// Merges the portal markets into the associated list by market code: with associated {A}
        /// and portal {A, B}, only B is added, giving {A, B}.
        /// </summary>
        private void AddAllCurrentPortalMarketsAsAssociatedMarkets()
        {
            //Prepare Current Markets List:
            var currentMarkets = Model.CurrentPortalMarkets.Value;
            // An empty node is created first so the Any and AddChildNode calls below have a list
            // to work on when nothing is associated yet.
            if (Model.AssociatedMarkets.Value == null)
            {
                Model.AssociatedMarkets.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MarketRefModelValueNode>();
            }

            //Add all Current Portal Markets into AssociatedMarkets:
            foreach (var SelectedMarket in currentMarkets.ChildNodes)
            {
                if (!(Model.AssociatedMarkets.Value.Any(e => e.Value.MarketCode.Value == SelectedMarket.Value.MarketCode.Value)))
                {
                    Model.AssociatedMarkets.Value.AddChildNode(SelectedMarket);
                }
            }
        }

        private bool UserCanAssociateMarkets()
        {
            // Either the active market-association setting or administrator mode is enough to
            // allow it.
            return CurrentUserContext.SessionResourceProvider.AssociateMarketsToEvaluationSystemsIsActive || CurrentUserContext.InAnAdministratorMode;
        }

        #endregion

    }
}
