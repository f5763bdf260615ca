/*
 * Builds the options context menu shown for one procedure request in the buyer dossier work area,
 * choosing its links from the actions of the model's current step. CreateRequestOptionsMenu reads
 * this.Model.CurrentStep and adds a bidders-list link and a replies-list link, each opened in a
 * modal dialog. Each of these is added only when its action is enabled and its DocUniqueName
 * parameter equals the request's profile document name. An edit link follows whenever the step has
 * actions. A copy link is added last when showCopyRequest, which compares the request against
 * model flags, allows it. If the step or its actions are absent, the menu comes back with no
 * links.
 */
#region

using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Extensions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using AlneDex.Services.Community.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Models.Generated;

#endregion
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerDossierWorkAreaController : BuyerDossierWorkAreaControllerGenerated
    {
        /// <summary>
        /// Called per request row, so every link carries that row's UniqueIdentifier. The result
        /// depends on both the request passed in and the controller's current Model.
        /// </summary>
        public MVCViewContextMenu CreateRequestOptionsMenu(GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel request)
        {

            // The menu is created before any check, so callers always receive a menu object even
            // when no link qualifies.
            var menu = new MVCViewContextMenu() { CssClass = "ContextMenu", Id = "OptionsMenu", Controller = this, ButtonTitle = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText };
            // Both HasValue checks guard the .Value reads below; when either fails, no link is
            // added at all, including the otherwise unconditional edit link.
            if (this.Model.CurrentStep.HasValue && this.Model.CurrentStep.Value.Actions.HasValue)
            {
                // Finds the step action by comparing its Name with the enum member's string form;
                // FirstOrDefault takes the first match and yields null when the step has no such
                // action, hence the null check below.
                StepMetaDataActionModelValueNode selectBiddersListAction = this.Model.CurrentStep.Value.Actions.Value.ChildNodes.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.ChooseBiddersList.ToString());

                // The action must exist and be flagged enabled; Enabled is read through two Value
                // levels of the model's wrapper types.
                if (selectBiddersListAction != null && selectBiddersListAction.Value.Enabled.Value.Value)
                {
                    // Offers the link only on the request whose profile matches the document the
                    // step action targets. For example, a parameter of "A" shows the link on a
                    // request with ProfileDocUniqueName "A" but not on one with "B". A missing
                    // parameter falls back to the null default.
                    if (this.Model.CurrentStep.Value.GetActionParameterValue(ActionTypeName.ChooseBiddersList, "DocUniqueName", null) == request.ProfileDocUniqueName.Value)
                    {
                        var link = new MVCViewLink() { Id = "PublishBiddersList", Controller = this, Text = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaBiddersListText };

                        var openWindowTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                        openWindowTrigger.AreaName = "Tendering";
                        openWindowTrigger.ControllerName = "BiddersRepliesList";
                        openWindowTrigger.ActionName = "BiddersList";
                        openWindowTrigger.DialogWidth = 800;
                        openWindowTrigger.DialogHeight = 450;
                        openWindowTrigger.IframeScrollBar = true;
                        openWindowTrigger.ShowTitle = true;
                        openWindowTrigger.ModalClose = true;
                        openWindowTrigger.ModalDialogId = "BiddersRepliesListModal";
                        // The dialog page receives the request identifier plus the bidders-list
                        // disclaimer and public flag taken from the model.
                        openWindowTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                            {
                               new MVCViewArgument() { Name = "RequestUniqueIdentifier", Value = new StringValueWrapper(request.UniqueIdentifier.Value) },
                               new MVCViewArgument() { Name = "Disclaimer", Value = new StringValueWrapper(this.Model.DisclaimerBiddersList) },
                               new MVCViewArgument() { Name = "IsPublic", Value = new BooleanValueWrapper((bool)this.Model.BiddersListIsPublic.Value) }
                            }
                        );
                        // After the dialog, the callback goes to BuyerWorkArea's
                        // BiddersRepliesListPublished action under the current ModelKey; the
                        // replies-list dialog below uses the same callback.
                        openWindowTrigger.CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Tendering", "BuyerWorkArea", "BiddersRepliesListPublished", false);

                        link.OnClick.Add(openWindowTrigger);
                        menu.Links.Add(link);

                    }
                }

                // Same gating as the bidders list, applied to the bids-and-proposals action; both
                // checks run independently, so a request can get both links, one, or neither.
                StepMetaDataActionModelValueNode selectBidsAndProposalsListAction = this.Model.CurrentStep.Value.Actions.Value.ChildNodes.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.ChooseBidsAndProposalsList.ToString());

                if (selectBidsAndProposalsListAction != null && selectBidsAndProposalsListAction.Value.Enabled.Value.Value)
                {                  
                    // Compares against this action's own DocUniqueName parameter, which may name a
                    // different profile document than the bidders-list action.
                    if (this.Model.CurrentStep.Value.GetActionParameterValue(ActionTypeName.ChooseBidsAndProposalsList, "DocUniqueName", null) == request.ProfileDocUniqueName.Value)
                    {
                        var publishRepliesListLink = new MVCViewLink() { Id = "PublishRepliesList", Controller = this, Text = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaRepliesListText };

                        var openWindowTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                        openWindowTrigger.AreaName = "Tendering";
                        openWindowTrigger.ControllerName = "BiddersRepliesList";
                        openWindowTrigger.ActionName = "RepliesList";
                        openWindowTrigger.DialogWidth = 800;
                        openWindowTrigger.DialogHeight = 450;
                        openWindowTrigger.IframeScrollBar = true;
                        openWindowTrigger.ShowTitle = true;
                        // Reuses the bidders-list modal id, so both dialogs share one dialog
                        // element.
                        openWindowTrigger.ModalDialogId = "BiddersRepliesListModal";
                        openWindowTrigger.ModalClose = true;
                        // Differs from the bidders-list arguments only in using the proposals-list
                        // disclaimer and public flag.
                        openWindowTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                            {
                               new MVCViewArgument() { Name = "RequestUniqueIdentifier", Value = new StringValueWrapper(request.UniqueIdentifier.Value) },
                               new MVCViewArgument() { Name = "Disclaimer", Value = new StringValueWrapper(this.Model.DisclaimerBiddersProposalsList) },
                               new MVCViewArgument() { Name = "IsPublic", Value = new BooleanValueWrapper((bool)this.Model.BiddersProposalsListIsPublic.Value) }
                            }
                        );
                        openWindowTrigger.CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Tendering", "BuyerWorkArea", "BiddersRepliesListPublished", false);

                        publishRepliesListLink.OnClick.Add(openWindowTrigger);
                        menu.Links.Add(publishRepliesListLink);

                    }
                }

                // The edit link has no action or profile check; it appears for every request once
                // the current step has actions.
                var editRequestLink = new MVCViewLink() { Id = "EditRequest", Controller = this, Text = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaEditRequestText };
                var redirectTrigger = new MVCViewElementRedirectToActionTrigger() { AreaName = "Tendering", ControllerName = "ProcedureRequestEdit", ActionName = "Update" };
                // Besides the request identifier, the redirect carries the current page name and
                // URL as PrevCtxLbl and PrevCtxUrl to the ProcedureRequestEdit Update action.
                redirectTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "DocUniqueIdentifier", Value = request.UniqueIdentifier },
                new MVCViewArgument(){ Name = "PrevCtxLbl", Value = this.Model.CurrentPageName }, new MVCViewArgument(){ Name = "PrevCtxUrl", Value = this.Model.CurrentUrl}});

                editRequestLink.OnClick.Add(redirectTrigger);

                menu.Links.Add(editRequestLink);

                // Links are added in a fixed order: bidders list, replies list, edit, then copy.
                if (showCopyRequest(request))
                {
                    var copyRequestLink = new MVCViewLink() { Id = "CopyRequest", Controller = this, Text = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCopyRequest };
                    // Uses its own modal id and a smaller, non-scrolling dialog than the list
                    // dialogs, and can be closed with Esc.
                    var copyRequestTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger() { ModalDialogId = "CopyProcedureRequest", AreaName = "Tendering", ControllerName = "CopyProcedureRequest", ActionName = "Index" };
                    copyRequestTrigger.DialogWidth = 560;
                    copyRequestTrigger.DialogHeight = 272;
                    copyRequestTrigger.IframeScrollBar = false;
                    copyRequestTrigger.EscClose = true;
                    copyRequestTrigger.ModalClose = true;
                    copyRequestTrigger.ShowTitle = true;
                    copyRequestTrigger.WrapWithScriptTags = false;
                    // The copy page gets the identifier of the request to copy and the ModelKey of
                    // the current work area.
                    copyRequestTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                    { 
                        new MVCViewArgument(){ Name = "DocUniqueIdentifierRequestToCopy", Value = new StringValueWrapper((string)request.UniqueIdentifier) },
                        new MVCViewArgument(){ Name = "ModelKey", Value = this.Model.ModelKey }
                    });

                    copyRequestLink.OnClick.Add(copyRequestTrigger);
                    menu.Links.Add(copyRequestLink);
                }



            }


            return menu;
        }
        /// <summary>
        /// Returns true only when the model's copy action is available and the request's profile
        /// document name equals the model's RequestProfileDocUniqueName. For example, with the flag
        /// set and both names "P1", the result is true; with "P1" against "P2", or an empty request
        /// name, it is false.
        /// </summary>
        private bool showCopyRequest(GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel request)
        {
            // Defaults to false, so an unavailable copy action skips the comparison entirely.
            bool retVal = false;
            if(this.Model.IsCopyRequestActionAvailable.Value.Value)
            {
              // HasValue is tested first, so the request's name is never read when empty; the
              // model-side name is read without such a check.
              retVal = request.ProfileDocUniqueName.HasValue && request.ProfileDocUniqueName.Value.Equals(this.Model.RequestProfileDocUniqueName.Value); 
            }
            return retVal;

        }
    }
}
