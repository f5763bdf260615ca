/*
 * Handles the popup selection of a public operation, the saving of the ride attached to a reply,
 * and the withdrawal of a reply and the applying of amendments to it. Each service-backed method
 * builds a request message from CurrentUserContext and values on Model, calls
 * TenderingServiceClient inside a using block, and then writes the results back into Model or the
 * message panel. The actions return EmptyResult because any output they produce is written
 * directly through an HtmlTextWriter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Rides;
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Nodes;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Loads the popup model stored under popupModelKey and takes the first selected code. It
        /// looks up the search result with that code, copies its code and name onto the ride, and
        /// then re-renders the public operation lookup into the response.
        /// </summary>
        public ActionResult SelectPublicOperation(string popupModelKey)
        {
            var popupModel = GetModelInstance<PublicOperationSelectViewModel>(popupModelKey);
            // Starts from an empty node, so a popup with no selection leaves HasValue false and
            // the action returns early with nothing written.
            StringValueNode selection = new StringValueNode();
            if (popupModel.SelectedPublicOperation.HasValue)
            {
                selection = popupModel.SelectedPublicOperation.Value.FirstOrDefault().Value;
            }
            
            if (!selection.HasValue)
            {
                return new EmptyResult();
            }

            // Matches by comparing each result's code, cast to string, with the selected value.
            // When nothing matches, the ride is left unchanged but the lookup is still rebuilt and
            // rendered.
            var po = popupModel.PublicOperationsSearchResults.Value.FirstOrDefault(o => (string)o.Value.PublicOperationCode == selection.Value);
            if (po != null)
            {
                Model.Ride.Value.PublicOperationCode.Value = po.Value.PublicOperationCode.Value;
                Model.Ride.Value.PublicOperationName.Value = po.Value.PublicOperationName.Value;
            }
            // Runs after the ride fields are set and before _lkpPublicOperation is rendered, so
            // the rendered element is the one built from the updated ride.
            InitializePublicOperationElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _lkpPublicOperation.Render(writer);
            }
            
            return new EmptyResult();
        }

        /// <summary>
        /// Acts only when replies are allowed for rides, a ride exists, and the reply's
        /// AvailableForRide flag has a value. The flag must also be true and the ride must have a
        /// name; otherwise nothing is saved and the model is untouched.
        /// </summary>
        private void ProcessRides()
        {
            if (Model.IsReplyAvailableForRide.Value.Value
                && Model.Ride.HasValue && Model.CurrentReply.Value.AvailableForRide.HasValue)
            {
                if (Model.CurrentReply.Value.AvailableForRide.Value.Value && Model.Ride.Value.Name.HasValue)
                {
                    // Stamps the ride with the current company and user as supplier, sets it to
                    // Draft and links it to the current reply before it is sent.
                    Model.Ride.Value.SupplierOwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    Model.Ride.Value.SupplierUserCode.Value = this.CurrentUserContext.UserCode;
                    Model.Ride.Value.BaseState.Value = AlneDex.Services.Community.Contracts.Rides.RideStateDataContract.Draft;
                    Model.Ride.Value.ReplyUniqueIdentifier.Value = Model.CurrentReply.Value.UniqueIdentifier.Value;
                    // Authorization is required exactly when the ride's authorization type is
                    // not Automatic, as the comparison is written.
                    Model.Ride.Value.RequiresAuthorization.Value = (Model.Ride.Value.RideAuthorizationType.Value.Value != RideAuthorizationTypeDataContract.Automatic);
                    // Set on every save, so each successful pass through here moves the publish
                    // date to the current UTC time.
                    Model.Ride.Value.PublishDate.Value = DateTime.UtcNow;

                    using (TenderingServiceClient client = new TenderingServiceClient())
                    {
                        SaveRideInMarketplaceRequestMessage request = new SaveRideInMarketplaceRequestMessage(CurrentUserContext)
                        {
                            PublicOperationCode = Model.Ride.Value.PublicOperationCode.Value,
                            Ride = RidesModelsAdapter.Transform(Model.Ride.Value)
                        };

                        var response = client.SaveRideInMarketplace(request);
                        if (response != null)
                        {
                            // The returned identifier is stored only when the reply has no ride
                            // identifier yet. The first save links the ride, and later saves never
                            // overwrite that link.
                            if (!String.IsNullOrEmpty(response.UniqueIdentifier)
                                && String.IsNullOrEmpty(Model.CurrentReply.Value.RideUniqueIdentifier.Value))
                            {                                
                                Model.CurrentReply.Value.RideUniqueIdentifier.Value = response.UniqueIdentifier;
                            }
                            if (response.SavedRide != null)
                            {
                                // Merges the service's saved copy into the existing ride model, so
                                // values assigned by the service appear in the model.
                                Model.Ride.Value = RidesModelsAdapter.Transform(Model.Ride.Value, response.SavedRide);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records the withdraw action before calling the service, so it is recorded even when the
        /// removal fails. A null response or Success false both produce the error message.
        /// </summary>
        protected override ActionResult WithdrawReplyInternal()
        {
            OnDocumentExecutedAction(ActionTypeName.WithdrawRequestReply);

            RemoveProcedureReplyResponseMessage response = null;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                RemoveProcedureReplyRequestMessage request = new RemoveProcedureReplyRequestMessage(CurrentUserContext)
                {
                    ReplyUniqueIdentifier = Model.CurrentReply.Value.UniqueIdentifier.Value,
                    CurrentStep = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value)
                };

                response = client.RemoveProcedureReply(request);
            }

            if (response != null && response.Success)
            {
                AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.ProcedureReplyEditWithdrawReplySuccess.Value);
                if (response.NeedsRedirectToDorviFen)
                {
                    // When the service asks for a redirect, its DorviFen data is transformed
                    // together with a null step metadata model and handed to HandleDorviFen.
                    HandleDorviFen(ProcedureProfileModelsAdapter.Transform((StepMetaDataModel)null, response.DorviFen), false, null);
                }
            } else {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureReplyEditWithdrawReplyError.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Asks the service to apply pending amendments to the current reply. On success, it writes
        /// a redirect that reloads this editor for the same document; on a null or failed response,
        /// only an error message is added.
        /// </summary>
        protected override ActionResult ApplyAmendmentsInternal()
        {
            ApplyAmendmentToReplyResponseMessage response = null;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                ApplyAmendmentToReplyRequestMessage request = new ApplyAmendmentToReplyRequestMessage(CurrentUserContext)
                {
                    ReplyUniqueIdentifier = Model.CurrentReply.Value.UniqueIdentifier.Value
                };

                response = client.ApplyAmendmentToReply(request);
            }

            if (response != null && response.Success)
            {
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.ProcedureReplyEditApplyAmendmentsSuccess.Value);
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters.Add("DocUniqueIdentifier", Model.CurrentReply.Value.UniqueIdentifier.Value);
                    // Turns the current InitAction into its enum member name, which becomes the
                    // action of the redirect, so the page reopens in the same mode. If the value
                    // has no named member, GetName returns null.
                    string initAction = Enum.GetName(typeof(ProcedureReplyEditInitActionEnum), Model.InitAction);
                    WriteRedirectToAction(writer, "Tendering", "ProcedureReplyEdit", initAction, parameters, false);
                }                
            } else
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureReplyEditApplyAmendmentsError.Value);
            }

            return new EmptyResult();
        }
    }
}
