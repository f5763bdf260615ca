/*
 * Customizes the buyer work area's awards summary: printing it as a PDF, rendering the expanded
 * award list, and tuning the award grid, the create-award button and the actions context menu
 * after the generated base code has built them. Both actions call InitializeAwardsElement and then
 * use the resulting _sumAwards widget. The grid override hides elements when there is nothing to
 * show, and it asks the tendering service whether any reply is still active before it leaves the
 * create-award button enabled.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Panels;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.DocumentsManager.Services;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaSpecificAreaGridsController : BuyerWorkAreaSpecificAreaGridsControllerGenerated
    {
        protected override ActionResult AwardPrintPDFInternal()
        {
            // Empties the print collection before the awards element is rebuilt, so entries from
            // an earlier print are not carried into this one.
            PrintElements.Clear();

            InitializeAwardsElement();

            // The PDF is printed from the awards element; when it was not created, an
            // empty result is returned.
            if (_sumAwards != null)
            {
                return PrintPdfGeneric(_sumAwards);
            }
            return new EmptyResult();
        }

        protected override ActionResult SeeMoreAwardsInternal()
        {
            // Puts the complete AwardList into the grid's value before initialization, so the
            // rendered summary is built from the full list.
            Model.AwardListGrid.Value = Model.AwardList.Value;
            UpdateCurrentContextUrl();
            InitializeAwardsElement();
            // Renders the awards widget straight into the writer; the EmptyResult that follows
            // adds nothing more to the output.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _sumAwards.Render(writer);
            }
            return new EmptyResult();
        }

        public override void InitializeAwardGridElement()
        {
            // The base builds the grid and its controls first; the checks below then override
            // their visibility and enabled state.
            base.InitializeAwardGridElement();

            // Only non-null entries count, so a grid whose entries are all null is hidden as well.
            if ((from c in Model.AwardListGrid
                where c != null
                select c).Count() <= 0)
            {
                _grdAwardGrid.IsVisible = new BooleanValueWrapper(false);
            }

            // Since && binds tighter than ||, "see more" is hidden when both lists have the same
            // child count (for example 3 and 3, but not 5 and 3) or when both are null, because
            // there is nothing further to reveal.
            if (Model.AwardList.Value != null && Model.AwardListGrid.Value != null && Model.AwardList.Value.ChildNodesCount == Model.AwardListGrid.Value.ChildNodesCount || Model.AwardList.Value == null && Model.AwardListGrid.Value == null)
            {
                _sumAwards.SeeMore.IsVisible = new BooleanValueWrapper(false);
            }

            if (Model.AwardListGrid.Value == null || Model.AwardListGrid.Value.ChildNodesCount == 0)
            {
                // With an empty grid, the title turns grey unless both the create-award and the
                // grid actions flags are exactly true; a null flag also greys it.
                if (Model.IsCreateAwardActionAvailable.Value != true || Model.IsGridActionsAvailable.Value!= true)
                {
                    this._sumAwards.WidgetTitleCssClass = "MVCViewSummaryWidgetTitle Grey_12";
                }
            }

            // When multiple instances are not allowed and at least one award in the grid is not
            // Canceled, the button is hidden. For example, with two awards of which one is
            // Canceled, it is still hidden.
            if (Model.AllowMultiplesInstances.Value.HasValue && !Model.AllowMultiplesInstances.Value.Value && Model.AwardListGrid.HasValue && Model.AwardListGrid.Value.ChildNodesCount > 0 && (Model.AwardListGrid.Value.ChildNodes.Count(a => a.Value.BaseState.Value != AwardStateDataContract.Canceled) > 0 ))
            {
                _btnCreateAwardButton.IsVisible = new BooleanValueWrapper(Model.AllowMultiplesInstances.Value.Value);
            }

            if (_btnCreateAwardButton.IsVisible.Value.HasValue)
            {
                // The service call is made only for a button that is explicitly visible and
                // enabled.
                if (_btnCreateAwardButton.IsVisible.Value.Value && _btnCreateAwardButton.IsEnabled)
                {
                    bool hasActiveData = false;
                    using (TenderingServiceClient svcClient = new TenderingServiceClient())
                    {
                        // Prepares the query parameters.
                        var request = new RepliesListGetInboxEnvelopesRequestMessage(this.CurrentUserContext) { QueryParameters = new RepliesListGetInboxEnvelopesQueryParametersDataContract()
                        {
                            BuyerDossierUniqueIdentifier = Model.BuyerDossierUniqueIdentifier.Value,
                            RequestUniqueIdentifier = Model.SelectedRequestUniqueIdentifier.Value,
                            PPIUniqueIdentifier = Model.CurrentPPIUniqueIdentifier.Value
                        }};

                        // Calls the service operation used to load the model data.
                        var responseMessage = svcClient.RepliesListGetInboxEnvelopes(request);

                        // A null response, a null result or no items leave hasActiveData false.
                        // Otherwise the loop stops at the first non-null reply that has not been
                        // invalidated by an amendment.
                        if (responseMessage != null && responseMessage.QueryResult != null && responseMessage.QueryResult.Items.Count > 0)
                        {
                            foreach (var reply in responseMessage.QueryResult.Items)
                            {
                                if (reply != null && !reply.InvalidatedByAmendment)
                                {
                                    hasActiveData = true;
                                    break;                                  
                                }
                            }
                        }
                    }
                    if (!hasActiveData)
                    {
                        // With no active reply to award, the button stays visible but cannot be
                        // used.
                        _btnCreateAwardButton.IsEnabled = false;
                    }
                }
            }
        }

        public override void InitializeActionsAwardsContextMenuElement()
        {
            base.InitializeActionsAwardsContextMenuElement();

            _cmActionsAwardsContextMenu.ButtonTitle = TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;
            _cmActionsAwardsContextMenu.CssClass = "ContextMenu4 ContextMenuRightAligned";
            _cmActionsAwardsContextMenu.MenuButtonCssClass = "ContextMenuButton_4";
            _cmActionsAwardsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _cmActionsAwardsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

            // Count() counts every entry, nulls included, so the menu is disabled only when the
            // grid has no entries at all.
            if (Model.AwardListGrid.Count() <= 0)
            {
                this._cmActionsAwardsContextMenu.IsEnabled = new BooleanValueWrapper(false);
            }
        }
    }
}
