/*
 * Handles the buyer dossier workspace actions that change the page without a full reload: removing
 * a user from the "published by" filter, opening a dossier's detail form, toggling dossiers in and
 * out of the delete set, bulk deletion and copying through the tendering service, and cancelling a
 * pending delete or copy. Each handler updates shared Model nodes such as ShowDeleteOptions,
 * ShowCopyOptions, BuyerDossiersToDelete, BuyerDossierToCopy and
 * SelectedBuyerDossierUniqueIdentifier. It then calls the matching Initialize method before
 * rendering each fragment through the writer from CreateHtmlTextWriter. Each handler returns an
 * EmptyResult, so the response holds only what was rendered, or nothing at all.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Helpers;

using AlneDex.BLTemplate.Services.Contracts.Tendering;

using AlneDex.Services.Marketplace.Contracts.References;
using MarketplaceTendering = AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.References.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerDossierWorkspaceController : BuyerDossierWorkspaceControllerGenerated, IMVCViewInfiniteScrollFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        #region [protected] override action overrides 

        /// <summary>
        /// Looks up the user whose code is DeletePublishedByUserSelected, stores it as
        /// SelectedPublishedByUser, removes the list entry with the same UserCode, then rebuilds
        /// the JSON copy and re-renders the three search fragments. If the lookup gives no response
        /// or no QueryResult, the Model keeps whatever SelectedPublishedByUser it already held, and
        /// the removal uses that.
        /// </summary>
        protected override ActionResult DeletePublishedByUserInternal()
        {
            // The using block disposes the service client once the lookup is done, before the
            // Model work below.
            using (ReferencesServiceClient client = new ReferencesServiceClient())
            {
                GetUserRefByCodeRequestMessage request =
                    new GetUserRefByCodeRequestMessage(CurrentUserContext)
                    {
                        UserCode = DeletePublishedByUserSelected
                    };

                GetUserRefByCodeResponseMessage response = client.GetUserRefByCode(request);

                if ((response != null) && (response.QueryResult != null))
                {
                    UserRefModelValueNode userModelValueNode = new UserRefModelValueNode();
                    userModelValueNode.Value = new UserRefModel();
                    // Transform fills the freshly created UserRefModel from the service result;
                    // the value node only carries that model into SelectedPublishedByUser.
                    ReferencesModelsAdapter.Transform(userModelValueNode.Value, response.QueryResult);
                    if (Model.SelectedPublishedByUser == null) { Model.SelectedPublishedByUser.Value = new UserRefModel(); }
                    Model.SelectedPublishedByUser.Value = userModelValueNode.Value;

                }
            }

            if (Model.SelectedPublishedByUser != null && Model.SelectedPublishedByUser.Value != null)
            {
                // Only the first entry whose UserCode matches is removed, and the loop stops right
                // after the removal, so enumeration never goes on over the changed list.
                foreach (UserRefModelValueNode userNode in Model.PublishedByUserList.Value)
                {
                    if (userNode.Value.UserCode.Value.Equals(Model.SelectedPublishedByUser.Value.UserCode.Value))
                    {
                        Model.PublishedByUserList.Value.RemoveChildNode(userNode);
                        break;
                    }
                }

                // The JSON string is rebuilt from the list after the removal, so both forms hold
                // the same users.
                Model.PublishedByUserListJSON.Value = createJsonStringByUserRef(Model.PublishedByUserList.Value);

                // Each fragment is initialized from the updated Model before it is rendered, and
                // the render order below sets the order of the markup in the output.
                InitializeSearchDivElement();
                InitializeAdvancedSearchDivElement();
                InitializeAdvancedSearchActionsDivElement();
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _divSearchDiv.Render(writer);
                    _divAdvancedSearchDiv.Render(writer);
                    _divAdvancedSearchActionsDiv.Render(writer);
                }
            }

            // If no selected user is available, nothing is rendered and the response is empty.
            return new EmptyResult();

        }

        /// <summary>
        /// Opens the detail form for the dossier identified by SelectBuyerDossierBuyerDossierUId
        /// and renders only that form.
        /// </summary>
        protected override ActionResult SelectBuyerDossierInternal()
        {
            Model.SelectedBuyerDossierUniqueIdentifier.Value = SelectBuyerDossierBuyerDossierUId;
            // reset detail form for multiple times using the same form
            Model.BuyerDossierDetailModelKey.Value = null;
            InitializeBuyerDossierDetailFormElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._frmBuyerDossierDetailForm.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Hides both option panels, empties the pending delete set, refreshes the list and
        /// re-renders only the header panel.
        /// </summary>
        protected override ActionResult CancelBuyerDossierDeletionInternal()
        {
            Model.ShowDeleteOptions.Value = false;
            Model.ShowCopyOptions.Value = false;
            if (Model.BuyerDossiersToDelete != null && Model.BuyerDossiersToDelete.Value != null
                && Model.BuyerDossiersToDelete.ChildNodesCount > 0)
            {
                // The set is replaced with a new empty node rather than emptied child by child.
                Model.BuyerDossiersToDelete.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();
            }

            RefreshBuyerDossierList();

            InitializeHeaderPanelDivElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _divHeaderPanelDiv.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Bulk-deletes every dossier id in BuyerDossiersToDelete in one service call. It then
        /// clears the set, adds an information message and re-renders the header, messages panel
        /// and detail form. With an empty or absent set, it only adds a warning.
        /// </summary>
        protected override ActionResult DeleteBuyerDossierInternal()
        {
            Model.ShowDeleteOptions.Value = false;
            Model.ShowCopyOptions.Value = false;

            if (Model.BuyerDossiersToDelete != null
                && Model.BuyerDossiersToDelete.Value != null
                && Model.BuyerDossiersToDelete.Value.ChildNodesCount > 0)
            {
                using (MarketplaceTendering.TenderingServiceClient client = new MarketplaceTendering.TenderingServiceClient())
                {
                    // The Ids come from the Int64 held in each child node; for example, selected
                    // dossiers 12 and 40 are sent as Ids [12, 40].
                    client.BuyerDossierBulkDelete(
                        new MarketplaceTendering.BuyerDossierBulkDeleteRequestMessage(CurrentUserContext)
                        {
                            Ids = new CustomListDataContract<Int64>(
                                new CustomList<Int64>(
                                    Model.BuyerDossiersToDelete.Value
                                         .Select(bd => bd.Value.Value)))
                        });
                }

                // The set is reset after the call, so later toggles start from empty.
                Model.BuyerDossiersToDelete.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();

                // The detail form is keyed on the identifier sent with this request.
                Model.SelectedBuyerDossierUniqueIdentifier.Value = SelectBuyerDossierBuyerDossierUId;

                Messages.Add(
                     new MVCViewMessage()
                     {
                         MessageType =
                             Fenlalio.CommonLibrary.Messages.MessageType.Information,
                         Text =
                             BusinessLineSentences.TenderingMessages.BuyerDossierManagementBuyerDossiersDeletedMessage.Value
                     }
                );

                // This must come after Messages.Add so that the panel includes the new message.
                InitializeMessagesPanel();

                RefreshBuyerDossierList();

                InitializeHeaderPanelDivElement();
                InitializeBuyerDossierDetailFormElement();

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _divHeaderPanelDiv.Render(writer);
                    _messagesPanel.Render(writer);
                    _frmBuyerDossierDetailForm.Render(writer);
                }
            }
            else
            {
                // No fragment is rendered in this branch; the warning is only added to Messages.
                Messages.Add(
                    new MVCViewMessage()
                    {
                        MessageType =
                            Fenlalio.CommonLibrary.Messages.MessageType.Warning,
                        Text =
                            BusinessLineSentences.TenderingMessages.
                            BuyerDossierManagementBuyerDossiersDeleteMustSelectMessage.Value
                    }
                );
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Toggles one dossier id in the delete set. With the set holding 5, id 5 empties it and id
        /// 7 makes it 5 and 7. Nothing is rendered.
        /// </summary>
        protected override ActionResult BuyerDossierSelectChangeInternal()
        {
            if (Model.BuyerDossiersToDelete == null || Model.BuyerDossiersToDelete.Value == null)
            {
                Model.BuyerDossiersToDelete.Value = new NodeBase<Int64ValueNode>();
            }

            // Nodes are matched by the Int64 they hold, not by node identity.
            Int64ValueNode bdValueNode = Model.BuyerDossiersToDelete
                                                   .Value
                                                   .FirstOrDefault(bd => bd.Value.Value == BuyerDossierSelectChangeBuyerDossierId.Value);

            if (bdValueNode != null)
            {
                Model.BuyerDossiersToDelete.Value.RemoveChildNode(bdValueNode);
            }
            else
            {
                Model.BuyerDossiersToDelete.Value.AddChildNode(new Int64ValueNode(BuyerDossierSelectChangeBuyerDossierId.Value));
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Copies the dossier held in BuyerDossierToCopy through the tendering service and adds a
        /// message describing the outcome. It then re-renders the header and detail form. With no
        /// dossier chosen, it only adds a warning.
        /// </summary>
        protected override ActionResult CopyBuyerDossierInternal()
        {
            Model.ShowDeleteOptions.Value = false;
            Model.ShowCopyOptions.Value = false;

            if (Model.BuyerDossierToCopy != null && Model.BuyerDossierToCopy.Value != null)
            {
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    BuyerDossierCopyResponseMessage response = client.BuyerDossierCopy(
                        new BuyerDossierCopyRequestMessage(CurrentUserContext)
                        {
                            Id = Model.BuyerDossierToCopy.Value.Value
                        }
                    );

                    if (response.Success)
                    {
                        // A copy that needs approval gets a warning with the workflow text.
                        // Otherwise an information message is produced with OriginalBDReference
                        // formatted into the text. The else-if condition is always true when
                        // reached.
                        if (response.HasApproval)
                        {
                            string message = BusinessLineSentences.TenderingMessages.CopyBuyerDossierSuccessWithWorkFlowMessage.Value;
                            Messages.Add(
                                new MVCViewMessage()
                                {
                                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Warning,
                                    Text = message
                                }
                            );
                        }
                        else if (!response.HasApproval)
                        {
                            string message = BusinessLineSentences.TenderingMessages.CopyBuyerDossierSuccessWithoutWorkFlowMessage.Value;
                            message = string.Format(message, response.OriginalBDReference);
                            Messages.Add(
                                new MVCViewMessage()
                                {
                                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Information,
                                    Text = message
                                }
                            );
                        }

                        // On success, the copy selection is cleared and the new dossier's
                        // identifier becomes the selection. BuyerDossierDetailModelKey is nulled
                        // so that the detail form is rebuilt for the copy.
                        Model.BuyerDossierToCopy.Value = null;

                        Model.SelectedBuyerDossierUniqueIdentifier.Value = response.CreateBuyerDossierUniqueIdentifier;

                        Model.BuyerDossierDetailModelKey.Value = null;
                    }
                    else
                    {
                        // On failure, the generic text is used at Error level. If the service
                        // supplies its own message, that text replaces it and the level drops to
                        // Warning.
                        string message = BusinessLineSentences.TenderingMessages.CopyBuyerDossierErrorMessage.Value;
                        MessageType msgTpe = MessageType.Error;
                        if (!string.IsNullOrEmpty(response.ErrorMessage))
                        {
                            message = response.ErrorMessage;
                            msgTpe = MessageType.Warning;
                        }
                        Messages.Add(
                            new MVCViewMessage()
                            {
                                MessageType = msgTpe,
                                Text = message
                            }
                        );
                    }
                }
                // This runs after both success and failure, but only when a dossier was chosen;
                // the messages panel is not rendered here.
                RefreshBuyerDossierList();
                InitializeHeaderPanelDivElement();
                InitializeBuyerDossierDetailFormElement();
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _divHeaderPanelDiv.Render(writer);
                    _frmBuyerDossierDetailForm.Render(writer);
                }
            }
            else
            {
                // No fragment is rendered in this branch; the warning is only added to Messages.
                Messages.Add(
                    new MVCViewMessage()
                    {
                        MessageType = MessageType.Warning,
                        Text = BusinessLineSentences.TenderingMessages.CopyBuyerDossierMustSelectOneMessage.Value
                    }
                );
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Works like cancelling a deletion, but it clears BuyerDossierToCopy and leaves the delete
        /// set as it is.
        /// </summary>
        protected override ActionResult CancelBuyerDossierCopyInternal()
        {
            Model.ShowCopyOptions.Value = false;
            Model.ShowDeleteOptions.Value = false;

            if (Model.BuyerDossierToCopy != null && Model.BuyerDossierToCopy.Value != null)
            {
                Model.BuyerDossierToCopy.Value = null;
            }

            RefreshBuyerDossierList();

            InitializeHeaderPanelDivElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _divHeaderPanelDiv.Render(writer);
            }

            return new EmptyResult();
        }
        #endregion [protected] override action overrides 
    }
}
