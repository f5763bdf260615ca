/*
 * Handles the three bulk commands of the certificate request management form: accept, reject and
 * revoke. Each command handler passes a target state to ChangeCertificateRequestState. When
 * requests are selected, that method sends their ids to the users service in one request. If the
 * service reports success, it removes those requests from the result list, re-renders the main
 * form straight into the response and shows a message for that state. When nothing is selected, no
 * service call is made and only an action-specific warning is shown.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Users.ViewModels;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Common;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

//<DO-NOT-DELETE>
namespace AlneDex.Mvc.Community.Users.Controllers
{
    #region Controller

    /// <summary>
    /// Provides implementation of business logic for the CertificateRequestManagementBulkActionController controller.
    /// </summary>
    public partial class CertificateRequestManagementBulkActionController : CertificateRequestManagementBulkActionControllerGenerated
    {

        #region Internal methods

            #region Command handlers

#region frmAddEntry
                protected override ActionResult AcceptCertificateRequestsCertificateRequestsInternal()
                {
                    // Accept is the only command that passes true for certificate generation;
                    // reject and revoke pass false.
                    ChangeCertificateRequestState(CertificateRequestStateDataContract.Accepted, true);
                    // An EmptyResult is returned because the helper writes the rendered form to
                    // the response output itself, so MVC adds nothing after that markup.
                    return new EmptyResult();
                }

                protected override ActionResult RejectCertificateRequestsCertificateRequestsInternal()
                {
                    ChangeCertificateRequestState(CertificateRequestStateDataContract.Rejected, false);
                    return new EmptyResult();
                }

                protected override ActionResult RevokeCertificatesCertificateRequestsInternal()
                {
                    ChangeCertificateRequestState(CertificateRequestStateDataContract.Revoked, false);
                    return new EmptyResult();
                }
#endregion

            #endregion

            #region Services
            #endregion

            #region Helpers

        /// <summary>
        /// Applies the state to every selected request in one service call; generateCertificate is
        /// forwarded to the request unchanged.
        /// </summary>
        private void ChangeCertificateRequestState(CertificateRequestStateDataContract state, bool generateCertificate)
        {
            if (Model.CertificateRequestsSelected.HasValue)
            {
                NodeBase<CertificateRequestSearchQueryResultSetModelValueNode> certificateRequestsResultSetNode;
                CustomList<long> ids;

                // The ids sent to the service come from GetSelectedCertificateRequests.
                GetSelectedCertificateRequests(out ids, out certificateRequestsResultSetNode);

                ChangeCertificateRequestStateResponseMessage response = null;
                // The client is disposed when the using block ends; the response is kept in the
                // outer variable for the checks below.
                using (var client = new UsersServiceClient())
                {
                    var request = new ChangeCertificateRequestStateRequestMessage(this.CurrentUserContext);
                    request.Ids = new CustomListDataContract<long>(ids);
                    request.CertificateRequestState = state;
                    request.GenerateCertificate = generateCertificate;
                    response = client.ChangeCertificateRequestState(request);
                }

                // A null or unsuccessful response skips all of the following steps: no re-render,
                // no message, and the selection is left as it was.
                if (response != null && response.Success)
                {
                    foreach (var id in Model.CertificateRequestsSelected.Value)
                    {
                        // Removes from MatchingResult the node whose Id matches each selected id.
                        // For example, with 7 and 9 selected, the nodes for requests 7 and 9 are
                        // dropped, so the re-rendered list no longer shows them.
                        Model.MatchingResult.Value.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(item => item.Value.Id.Value == id.Value));
                    }

                    // The form is rebuilt after the removals so that the markup written to the
                    // response shows the reduced result set.
                    InitializeMainFormElement();
                    using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
                    {
                        _frmMainForm.Render(writer);
                    }

                    // Only one of these three checks can match, so each successful call adds one
                    // information message for the state that was applied.
                    if (state == CertificateRequestStateDataContract.Accepted)
                    {
                        AddMessageToPanel(MessageType.Information, CommunitySentences.UsersMessages.CertificateRequestManagementBulkActionChangeCertificateRequestSuccess.Value);
                    }

                    if (state == CertificateRequestStateDataContract.Rejected)
                    {
                        AddMessageToPanel(MessageType.Information, CommunitySentences.UsersMessages.CertificateRequestManagementBulkActionChangeCertificateRequestRejected.Value);
                    }

                    if (state == CertificateRequestStateDataContract.Revoked)
                    {
                        AddMessageToPanel(MessageType.Information, CommunitySentences.UsersMessages.CertificateRequestManagementBulkActionChangeCertificateRequestRevoked.Value);
                    }

                    // The selection is replaced with an empty node so that the processed ids are
                    // no longer selected.
                    Model.CertificateRequestsSelected.Value = new NodeBase<Int64ValueNode>();
                }
            }
            else
            {
                // With no selection, the warning names the action the user tried to run. The state
                // values checked here are the same three that the command handlers pass.
                if (state == CertificateRequestStateDataContract.Accepted)
                {
                    AddMessageToPanel(MessageType.Warning, CommunitySentences.UsersMessages.CertificateRequestManagementBulkActionChangeCertificateRequestSelectionAccept.Value);
                }
                if (state == CertificateRequestStateDataContract.Rejected)
                {
                    AddMessageToPanel(MessageType.Warning, CommunitySentences.UsersMessages.CertificateRequestManagementBulkActionChangeCertificateRequestSelectionReject.Value);
                }

                if (state == CertificateRequestStateDataContract.Revoked)
                {
                    AddMessageToPanel(MessageType.Warning, CommunitySentences.UsersMessages.CertificateRequestManagementBulkActionChangeCertificateRequestSelectionRevoke.Value);
                }
            }
        }

            #endregion

            #region Services

            #endregion

            #region Searches
            #endregion

        #endregion
    }
    #endregion
}
//</DO-NOT-DELETE>
