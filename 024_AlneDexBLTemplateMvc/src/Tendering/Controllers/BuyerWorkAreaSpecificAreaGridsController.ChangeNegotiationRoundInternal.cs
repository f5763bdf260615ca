/*
 * Lets a buyer switch which negotiation round's replies the replies widget shows, and sets the
 * visibility and enabled state of the widget's grid, "no replies" panel and go-to-panel button
 * from model flags. ChangeNegotiationRoundInternal stores the chosen round, rebuilds
 * RepliesGridList from RepliesList, then initializes the widget and renders it straight into the
 * response. The initialization overrides each run the base initialization first and then adjust
 * controls using RepliesGridList and RepliesList, so they rely on RepliesGridList being filled
 * beforehand. Two publish actions set a published flag on the model and post a success message.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaSpecificAreaGridsController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerWorkAreaSpecificAreaGridsControllerGenerated
    {
        protected override ActionResult ChangeNegotiationRoundInternal()
        {
            // A new node collection each call means the grid list is replaced, not appended to,
            // when the round changes.
            var listAux = new NodeBase<BuyerDossierWorkAreaProposalListModelValueNode>();
            this.Model.CurrentSelectedRound.Value = this.ChangeNegotiationRoundSelectedRound;
            // A null or zero round selects no particular round, so the grid gets the first five
            // entries of RepliesList in stored order; otherwise only replies whose RoundNumber
            // equals the round are kept, e.g. round 2 keeps just the round-2 replies.
            if (this.ChangeNegotiationRoundSelectedRound != null && this.ChangeNegotiationRoundSelectedRound.Value != 0)
            {
                // Each item's Value is cast to the generated proposal model to reach RoundNumber.
                listAux.AddRange(this.Model.RepliesList.Value.Where(objItem => ((BuyerDossierWorkAreaProposalListModelGenerated)objItem.Value).RoundNumber.Value == this.ChangeNegotiationRoundSelectedRound.Value));
                this.Model.RepliesGridList.Value = listAux;
            }
            else
            {
                listAux.AddRange(this.Model.RepliesList.Value.Take(5));
                this.Model.RepliesGridList.Value = listAux;
            }
            this.UpdateCurrentContextUrl();

            this.InitializeWidgetRequestRepliesElement();

            // The widget writes its markup directly through this writer, which is why the action
            // returns EmptyResult instead of a view.
            using (HtmlTextWriter sw = this.CreateHtmlTextWriter())
            {
                this._sumWidgetRequestReplies.Render(sw);
            }

            return new EmptyResult();
        }



        #region InitializeElements

        public override void InitializeRepliesListGridElement()
        {
            base.InitializeRepliesListGridElement();
            // An empty grid list hides the grid rather than showing an empty table.
            if (this.Model.RepliesGridList.Count() <= 0)
            {
                this._grdRepliesListGrid.IsVisible = (Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper)false;
            }
        }

        public override void InitializeNoRepliesDivElement()
        {
            base.InitializeNoRepliesDivElement();

            // The no-replies panel appears only while waiting for replies, with an empty grid and
            // the countdown label not hidden; in that case the widget's See more link is hidden as
            // well.
            if (this.Model.IsWaitingForReplies.Value.Value)
            {
                if (this.Model.RepliesGridList.Count() <= 0)
                {
                    if (!this.Model.IsNoRepliesCountDownLabelHidden.Value.Value)
                    {
                        this._divNoRepliesDiv.IsVisible = (Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper)true;
                        this._sumWidgetRequestReplies.SeeMore.IsVisible = (Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper)false;
                    }
                }
            }
        }

        public override void InitializeRepliesGoToPanelElement()
        {
            base.InitializeRepliesGoToPanelElement();

            // Automatically opened requests that are not negotiation requests (a null flag counts
            // as not) hide the button and skip every later rule.
            if (this.Model.IsAutomaticallyOpen != null && this.Model.IsAutomaticallyOpen.Value != null
                && this.Model.IsAutomaticallyOpen.Value.Value &&
                (this.Model.IsNegotiationRequest.Value == null || this.Model.IsNegotiationRequest.Value.Value == false))
            {

                this._btnRepliesGoToPanel.IsVisible = (Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper)false;
                return;
            }

            // Waiting for replies takes precedence and disables the button; a request not yet
            // opened, or still opening, shows it, enabled only when at least one reply is in
            // edition.
            if (this.Model.IsWaitingForReplies.Value.Value)
            {
                this._btnRepliesGoToPanel.IsEnabled = false;
            }
            else if (this.Model.IsOpened.Value.Value == false || this.Model.IsOpening.Value.Value == true)
            {
                this._btnRepliesGoToPanel.IsVisible = (Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper)true;
                if (this.Model.RepliesList.Value == null ||
                    (this.Model.RepliesList.Value != null && this.Model.RepliesList.Value.Count(o => o.Value.InEdition.Value.Value == true) <= 0))
                {
                    this._btnRepliesGoToPanel.IsEnabled = false;
                }
                else
                {
                    this._btnRepliesGoToPanel.IsEnabled = true;
                }
            }
            else
            {
                // For an opened request, a missing replies list disables the button; otherwise it
                // is enabled only if some reply is in edition.
                if (this.Model.RepliesList.Value == null)
                {
                    this._btnRepliesGoToPanel.IsEnabled = false;
                    return;
                }
                if (this.Model.RepliesList.Value != null)
                {
                    if (this.Model.RepliesList.Value.Count(o => o.Value.InEdition.Value.Value == true) <= 0)
                    {
                        this._btnRepliesGoToPanel.IsEnabled = false;
                    }
                    else
                    {
                        this._btnRepliesGoToPanel.IsEnabled = true;
                    }
                }
            }
        }

        #endregion
        
        /// <summary>
        /// Marks the bidders list as published and queues a success message; no markup is returned.
        /// </summary>
        public ActionResult BiddersListPublished()
        {
            this.Model.BiddersListIsPublished.Value = true;
            this.AddMessageToPanel(MessageType.Success, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaBiddersRepliesListPublishedSuccess.Value);
            
            return new EmptyResult();
        }

        /// <summary>
        /// Marks the bidders' replies list as published and posts the same success sentence used by
        /// BiddersListPublished.
        /// </summary>
        public ActionResult RepliesListPublished()
        {
            this.Model.BiddersRepliesListIsPublished.Value = true;
            this.AddMessageToPanel(MessageType.Success, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaBiddersRepliesListPublishedSuccess.Value);
            return new EmptyResult();
        }

    }
}
