/*
 * Configures the buyer work area's replies actions context menu and its request replies summary
 * widget, after the generated base setup has run. InitializeRepliesActionsContextMenuElement sets
 * the menu's title and styling, then adds edit-request, create-external-proposal and print-PDF
 * links depending on the model's waiting flag, the replies list and whether the proposal action is
 * available. It disables the menu when no links end up in it.
 * InitializeWidgetRequestRepliesElement hides the widget's "see more" link when the grid already
 * holds every reply, overall or for the selected round, and greys the title when a reply is in
 * edition. Both methods call their base first and then adjust the elements held in
 * _cmRepliesActionsContextMenu and _sumWidgetRequestReplies.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.Mvc.Marketplace.Tendering;
using Fenlalio.CommonLibrary.MvcLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaSpecificAreaGridsController : Generated.BuyerWorkAreaSpecificAreaGridsControllerGenerated
    {
        public override void InitializeRepliesActionsContextMenuElement()
        {
            // The base call comes first, so the title, styling and links set below are applied
            // after whatever the base has set.
            base.InitializeRepliesActionsContextMenuElement();
            //Button Title
            _cmRepliesActionsContextMenu.ButtonTitle = TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;
            //CSS Classes
            _cmRepliesActionsContextMenu.CssClass = "ContextMenu4 ContextMenuRightAligned";
            _cmRepliesActionsContextMenu.MenuButtonCssClass = "ContextMenuButton_4";
            _cmRepliesActionsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _cmRepliesActionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

            //Adicionar links:
            // - agrupados no contextmenu
            if (Model.IsWaitingForReplies.Value == true && Model.RepliesList.HasValue && Model.RepliesList.Value.Count() > 0)
            {
                // The edit link is offered only while the dossier is waiting for replies and at
                // least one reply exists.
                MVCViewLink edit_req_link = new MVCViewLink()
                {
                    Id = "EditRequestLink",
                    Text = TenderingMessages.BuyerDossierWorkAreaEditRequestText,
                };

                // Redirects to ProcedureEdit/Update for the selected request and passes the
                // current page name and URL along as prevCtxLbl and prevCtxUrl.
                edit_req_link.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Tendering",
                    ControllerName = "ProcedureEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument()
                            {
                                Name = "docUniqueIdentifier",
                                Value = Model.SelectedRequestUniqueIdentifier
                            },
                            new MVCViewArgument()
                            {
                                Name = "prevCtxLbl",
                                Value = Model.CurrentPageName
                            },
                            new MVCViewArgument()
                            {
                                Name = "prevCtxUrl",
                                Value = Model.CurrentUrl
                            }
                        )
                });

                _cmRepliesActionsContextMenu.Links.Add(edit_req_link);
            }
            else if (Model.RepliesList.HasValue == false || (Model.RepliesList.HasValue == true && Model.RepliesList.Value.Count() <= 0))
            {
                // With no replies and no external proposal action, the menu is disabled here. No
                // link is added in that case, so the final link-count check would disable it as
                // well.
                if (Model.IsCreateExternalProposalActionAvailable.Value == false)
                {
                    _cmRepliesActionsContextMenu.IsEnabled = BooleanValueWrapper.FALSE;
                }

            }


            //Create External Proposal
            if (Model.IsCreateExternalProposalActionAvailable.Value == true)
            {
                MVCViewLink create_ex_proposal_link = new MVCViewLink()
                {
                    Id = "CreateEXProposalLink",
                    Text = TenderingMessages.BuyerDossierWorkAreaCreateExternalProposal,
                };

                // Posts through Ajax to CreateExternalProposal on this same controller and
                // includes the model key, so the call stays on the current page instead of
                // redirecting.
                create_ex_proposal_link.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    ActionName = "CreateExternalProposal",
                    ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                    AreaName = "Tendering",
                    UseAjax = true,
                    IncludeModelKey = true,
                    Method = HttpVerbs.Post
                });

                GetServiceActionConfiguration(new List<String> { "BuyerWorkArea.CreateExternalProposal" }, create_ex_proposal_link);

                _cmRepliesActionsContextMenu.Links.Add(create_ex_proposal_link);
            }

            //PDF current dossier replies list
            if (Model.RepliesList.HasValue == true && Model.RepliesList.Value.Count() > 0)
            {
                // The print link depends only on replies being present and ignores the waiting
                // flag. With three replies, no waiting state and no proposal action, this is the
                // only link and keeps the menu enabled.
                MVCViewLink printpdf_link = new MVCViewLink()
                {
                    Id = "PrintPDFLink",
                    Text = TenderingMessages.WidgetPrintPDFActionLabel
                };

                // The argument collection is empty, so the action gets only the model key that
                // IncludeModelKey adds.
                var args = new MVCViewArgumentCollection();
                printpdf_link.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    ActionName = "RepliesPrintPDF",
                    ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                    Arguments = args,
                    AreaName = "Tendering",
                    UseAjax = true,
                    IncludeModelKey = true,
                    Method = HttpVerbs.Post
                });

                _cmRepliesActionsContextMenu.Links.Add(printpdf_link);
            }

            // A final check after all branches: any menu that ends with a null or empty link
            // collection is disabled, whichever path was taken.
            if (_cmRepliesActionsContextMenu.Links == null || (_cmRepliesActionsContextMenu.Links != null && _cmRepliesActionsContextMenu.Links.Count == 0))
            {
                _cmRepliesActionsContextMenu.IsEnabled = BooleanValueWrapper.FALSE;
            }

        }

        public override void InitializeWidgetRequestRepliesElement()
        {
            base.InitializeWidgetRequestRepliesElement();

            // Hides "see more" when there is no replies list, or when the grid already has as many
            // child nodes as the full list. For example, 5 replies with 5 grid rows leave nothing
            // more to show.
            if (Model.RepliesList.Value == null || (Model.RepliesGridList.Value != null && Model.RepliesList.Value.ChildNodesCount == Model.RepliesGridList.Value.ChildNodesCount) || (Model.RepliesList.Value == null && Model.RepliesGridList.Value == null))
            {
                _sumWidgetRequestReplies.SeeMore.IsVisible = BooleanValueWrapper.FALSE;
            }

            // When a non-zero round is selected, only that round's replies are counted. If round 2
            // has 3 replies and the grid shows 3 rows, "see more" is hidden.
            if (Model.CurrentSelectedRound != null && Model.CurrentSelectedRound.Value != null && Model.CurrentSelectedRound.Value != 0 && Model.RepliesList.Value.Count(item => item.Value.RoundNumber.Value == Model.CurrentSelectedRound.Value) == Model.RepliesGridList.Value.ChildNodesCount)
            {
                _sumWidgetRequestReplies.SeeMore.IsVisible = BooleanValueWrapper.FALSE;
            }
            else if (Model.RepliesList.Value == null && Model.RepliesGridList.Value == null)
            {
                // Hides "see more" when neither the replies list nor the grid list has a value.
                _sumWidgetRequestReplies.SeeMore.IsVisible = BooleanValueWrapper.FALSE;
            }

            // If any reply is still in edition, the widget title switches to the grey title style.
            if (Model.RepliesList.Value != null && Model.RepliesList.HasValue && Model.RepliesList.Value.Count(o => o.Value.InEdition.Value == true) > 0)
            {
                _sumWidgetRequestReplies.WidgetTitleCssClass = "MVCViewSummaryWidgetTitle Grey_12";
            }
        }
    }
}
