/*
 * Builds the actions context menu for the opportunity dossier workspace detail view. After the
 * generated base initialization and EnableDisableProfileActions run, it restyles the menu and adds
 * up to six links of its own. Each link is guarded by state read from Model: the selected contract
 * notice, the opportunity's interest and base states, and nullable availability flags. Every one
 * of these links fires an Ajax GET, with the model key, to an action on this same Tendering
 * controller. Once all links are considered, the menu is hidden if it holds none, so that check
 * must stay the last step.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Messaging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Security;

#region using AlneDex implicit
using AlneDex.Mvc.Marketplace;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Archive.Client;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
#endregion

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class OpportunityDossierWorkspaceDetailController : OpportunityDossierWorkspaceDetailControllerGenerated
    {
        #region class OpportunityDossierWorkspaceDetailController
        /// <summary>
        /// Overrides the generated initializer. The result is the state of _cmActionsContextMenu
        /// when this returns: its title, styling, links in the order they are added here, and
        /// visibility.
        /// </summary>
        public override void InitializeActionsContextMenuElement()
        {
            // The base call runs first, so the title, CSS classes and links set below are applied
            // on top of whatever the generated initializer set up.
            base.InitializeActionsContextMenuElement();
            EnableDisableProfileActions();

            // These assignments overwrite any title and CSS classes the base initialization gave
            // the menu.
            _cmActionsContextMenu.ButtonTitle = Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;
            _cmActionsContextMenu.CssClass = "ContextMenu4 ContextMenuRightAligned";
            _cmActionsContextMenu.MenuButtonCssClass = "ContextMenuButton_4";
            _cmActionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

            #region MVCViewLink createMessageLink
            // Each test guards the next step. HasValue covers an unset wrapper, the null check
            // covers an empty value, and ChildNodesCount > 0 keeps the lookup below from running
            // on a bundle with no nodes.
            if (Model.ContractNoticeRefList.HasValue && Model.ContractNoticeRefList.Value != null && Model.ContractNoticeRefList.Value.ChildNodesCount > 0)
            {
                var bundle = Model.ContractNoticeRefList.Value;
                // First throws InvalidOperationException when no entry's UniqueIdentifier equals
                // SelectedContractNoticeUniqueIdentifier. Reaching this line with a non-empty
                // bundle therefore requires the selected notice to be one of its entries.
                var contractNotice = bundle.First(o => o.Value.UniqueIdentifier.Value == Model.SelectedContractNoticeUniqueIdentifier.Value).Value;
                // Both conditions must hold. For example, a selected notice with no
                // RequestUniqueIdentifier leaves out the message link even when the interest state
                // is CreateRequest.
                if (contractNotice.RequestUniqueIdentifier.HasValue && Model.CurrentOpportunity.Value.InterestState.Value == RelatedPPIStateDataContract.CreateRequest)
                {
                    _cmActionsContextMenu.Links.Add(new MVCViewLink(null)
                    {
                        Id = "createMessageLink",
                        Text = Helpers.BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateMessage,
                        OnClick =
                        {
                            new MVCViewElementCallActionTrigger
                            {
                                // Calls SendMessageToBuyerDossier with no extra arguments; the
                                // model key goes with the request because IncludeModelKey is set.
                                AreaName = "Tendering",
                                ControllerName = "OpportunityDossierWorkspaceDetail",
                                ActionName = "SendMessageToBuyerDossier",
                                UseAjax = true,
                                IncludeModelKey = true,
                                Method = HttpVerbs.Get
                            }
                        }
                    });
                }
            }
            #endregion

            #region MVCViewLink createTaskLink
            // This test depends only on the interest state and not on the contract notice bundle.
            // The task link can therefore appear when the message link above does not.
            if (Model.CurrentOpportunity.Value.InterestState.Value == RelatedPPIStateDataContract.CreateRequest)
            {
                var createTaskLink = new MVCViewLink(null)
                {
                    Id = "createTaskLink",
                    Text = Helpers.BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateTask,
                    OnClick =
                    {
                        new MVCViewElementCallActionTrigger
                        {
                            AreaName = "Tendering",
                            ControllerName = "OpportunityDossierWorkspaceDetail",
                            ActionName = "CreateForDossier",
                            UseAjax = true,
                            IncludeModelKey = true,
                            Method = HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection
                            {
                                new MVCViewArgument
                                {
                                    // Passes CreateForDossier as the MessageBoxName argument to
                                    // the CreateForDossier action.
                                    Name = "MessageBoxName",
                                    Value = new StringValueWrapper("CreateForDossier")
                                }
                            }
                        }
                    }
                };
                // The link is handed to GetServiceActionConfiguration with the
                // UserTaskEdit.CreateForDossier key before it is added. Whatever that call applies
                // to the link is in place when the link enters the menu.
                GetServiceActionConfiguration(new List<string> { "UserTaskEdit.CreateForDossier" }, createTaskLink);
                _cmActionsContextMenu.Links.Add(createTaskLink);
            }
            #endregion

            #region MVCViewLink createClarificationLink
            // The nullable flag counts as false when unset, so only an explicit true adds the
            // clarification link.
            if (Model.IsCreateClarificationAvailable.HasValue && Model.IsCreateClarificationAvailable.Value == true)
            {
                _cmActionsContextMenu.Links.Add(new MVCViewLink(null)
                {
                    Id = "createClarificationLink",
                    Text = Helpers.BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateClarification,
                    OnClick =
                    {
                        new MVCViewElementCallActionTrigger
                        {
                            // Clarifications and errors-and-omissions share the CreateMessage
                            // action. Only the MessageBoxName argument tells them apart.
                            AreaName = "Tendering",
                            ControllerName = "OpportunityDossierWorkspaceDetail",
                            ActionName = "CreateMessage",
                            UseAjax = true,
                            IncludeModelKey = true,
                            Method = HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection
                            {
                                new MVCViewArgument
                                {
                                    // For this link, "Clarifications" is the value CreateMessage
                                    // receives.
                                    Name = "MessageBoxName",
                                    Value = new StringValueWrapper("Clarifications")
                                }
                            }
                        }
                    }
                });
            }
            #endregion

            #region MVCViewLink createErrorsAndOmissionsLink
            // The same unset-means-false rule applies to the errors-and-omissions flag.
            if (Model.IsCreateErrorsAndOmissionsAvailable.HasValue && Model.IsCreateErrorsAndOmissionsAvailable.Value == true)
            {
                _cmActionsContextMenu.Links.Add(new MVCViewLink(null)
                {
                    Id = "createErrorsAndOmissionsLink",
                    Text = Helpers.BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateErrorsAndOmissions,
                    OnClick =
                    {
                        new MVCViewElementCallActionTrigger
                        {
                            AreaName = "Tendering",
                            ControllerName = "OpportunityDossierWorkspaceDetail",
                            ActionName = "CreateMessage",
                            UseAjax = true,
                            IncludeModelKey = true,
                            Method = HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection
                            {
                                new MVCViewArgument
                                {
                                    // For this link, "ErrorsAndOmissions" is the MessageBoxName
                                    // CreateMessage receives.
                                    Name = "MessageBoxName",
                                    Value = new StringValueWrapper("ErrorsAndOmissions")
                                }
                            }
                        }
                    }
                });
            }
            #endregion

            #region MVCViewLink createReplyLink
            // A reply is offered only while the dossier's base state is known and is neither
            // Closed nor Submitted. An unset BaseState fails the HasValue test and leaves the link
            // out.
            if (Model.CurrentOpportunity != null && Model.CurrentOpportunity.Value.BaseState.HasValue && !(Model.CurrentOpportunity.Value.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract.Closed) &&
                Model.CurrentOpportunity != null && Model.CurrentOpportunity.Value.BaseState.HasValue && !(Model.CurrentOpportunity.Value.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract.Submitted))
            {
                // The flag is checked only after the state test passes. For example,
                // IsCreateReplyActionAvailable set to true on a Submitted dossier still adds
                // nothing.
                if (Model.IsCreateReplyActionAvailable.HasValue && Model.IsCreateReplyActionAvailable.Value == true)
                {
                    _cmActionsContextMenu.Links.Add(new MVCViewLink(null)
                    {
                        Id = "createReplyLink",
                        Text = Helpers.BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateReply,
                        OnClick =
                            {
                                new MVCViewElementCallActionTrigger
                                {
                                    // Calls CreateReply with no extra arguments.
                                    AreaName = "Tendering",
                                    ControllerName = "OpportunityDossierWorkspaceDetail",
                                    ActionName = "CreateReply",
                                    UseAjax = true,
                                    IncludeModelKey = true,
                                    Method = HttpVerbs.Get
                                }
                            }
                    });
                }
            }
            #endregion

            #region MVCViewLink deliveryPanelLink
            // The delivery panel link depends only on its own nullable flag, which must be
            // explicitly true.
            if (Model.IsDeliveryPanelAvailable.HasValue && Model.IsDeliveryPanelAvailable.Value == true)
            {
                _cmActionsContextMenu.Links.Add(new MVCViewLink(null)
                {
                    Id = "deliveryPanelLink",
                    Text = Helpers.BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaGoToDeliveryPanel,
                    OnClick =
                    {
                        new MVCViewElementCallActionTrigger
                        {
                            // Calls GoForDeliveryPanel with a single MessageBoxName argument.
                            AreaName = "Tendering",
                            ControllerName = "OpportunityDossierWorkspaceDetail",
                            ActionName = "GoForDeliveryPanel",
                            UseAjax = true,
                            IncludeModelKey = true,
                            Method = HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection
                            {
                                new MVCViewArgument
                                {
                                    Name = "MessageBoxName",
                                    Value = new StringValueWrapper("ErrorsAndOmissions")
                                }
                            }
                        }
                    }
                });
            }

            //hide menu button if there are no links to show
            if (_cmActionsContextMenu.Links == null || (_cmActionsContextMenu.Links != null && _cmActionsContextMenu.Links.Count == 0))
            {
                // This is the library's FALSE wrapper rather than a plain bool. When at least one
                // link exists, IsVisible is left as earlier code set it.
                _cmActionsContextMenu.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            }
            #endregion
        }
        #endregion class OpportunityDossierWorkspaceDetailController
    }
}
