/*
 * Handles two postbacks that change the confidentiality flags of a document in a reply envelope.
 * When a document id was posted, each handler sends a confidentiality-change request to the
 * tendering service, puts the persisted copy it returns in place of the matching document in the
 * current envelope model, and then notifies a parent action. Both handlers then mark the
 * confidentiality disclaimer as shown, refresh, and return an empty result, whether or not an id
 * was posted. They differ in the IsConfidentialityAcceptedChanged flag, how the accepted flag is
 * filled, and which parent action they call.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.DataGrid;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Marketplace;
using AlneDex.CommonBusiness.Mvc.Controls;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
    {
        protected override ActionResult OnIsConfidentialChangeInternal()
        {
            if (this.OnIsConfidentialChangeEnvelopeItemDocId.HasValue)
            {
                using (var objService = new TenderingServiceClient())
                {
                    var request = new ReplyEnvelopeChangeDocumentConfidentialityRequestMessage(CurrentUserContext);
                    request.EnvelopeItemDocId = this.OnIsConfidentialChangeEnvelopeItemDocId.Value;
                    request.PPI = this.Model.ProcessCodeBuyer.Value;
                    // False marks this request as a change of the confidential flag itself rather
                    // than of its acceptance.
                    request.IsConfidentialityAcceptedChanged = false;

                    ReplyEnvelopeChangeDocumentConfidentialityResponseMessage response = objService.ReplyEnvelopeChangeDocumentConfidentiality(request);

                    // A null response leaves the model unchanged, but the parent action below
                    // still runs.
                    if (response != null)
                    {
                        // Single throws unless exactly one envelope item holds a document with the
                        // posted id, and the next lookup likewise throws unless that item holds
                        // exactly one such document.
                        var item = this.Model.CurrentEnvelope.Value.Items.Value.Where(itm => itm.Value.Documents.HasValue && itm.Value.Documents.Value.Count(obj => obj.Value.Id.Value == OnIsConfidentialChangeEnvelopeItemDocId.Value) > 0).Single();
                        var doc = item.Value.Documents.Value.Where(obj => obj.Value.Id.Value == OnIsConfidentialChangeEnvelopeItemDocId.Value).Single();
                        doc.Value = TenderingModelsAdapter.Transform(null, response.PersistedEnvelopeItemDoc);
                        // Accepted is forced to equal confidential, so marking a document
                        // confidential also records it as accepted, and clearing it clears
                        // acceptance.
                        doc.Value.IsConfidentialityAccepted.Value = doc.Value.IsConfidential.Value;
                    }
                }

                // The parent is told which document changed so it can update its envelope.
                CallUpdateEnvelopeParentAction(this.OnIsConfidentialChangeEnvelopeItemDocId.Value);
            }

            // This runs even when no document id was posted.
            Model.ConfidentialityDisclaimerShown.Value = true;
            Refresh();

            return new EmptyResult();

        }
        protected override ActionResult OnIsConfidentialityAcceptedChangeInternal()
        {
            if (this.OnIsConfidentialityAcceptedChangeEnvelopeItemDocId.HasValue)
            {
                using (var objService = new TenderingServiceClient())
                {
                    var request = new ReplyEnvelopeChangeDocumentConfidentialityRequestMessage(CurrentUserContext);
                    request.EnvelopeItemDocId = this.OnIsConfidentialityAcceptedChangeEnvelopeItemDocId.Value;
                    request.PPI = this.Model.ProcessCodeBuyer.Value;
                    // True marks this request as a change of acceptance rather than of the
                    // confidential flag.
                    request.IsConfidentialityAcceptedChanged = true;

                    ReplyEnvelopeChangeDocumentConfidentialityResponseMessage response = objService.ReplyEnvelopeChangeDocumentConfidentiality(request);

                    if (response != null)
                    {
                        var item = this.Model.CurrentEnvelope.Value.Items.Value.Where(itm => itm.Value.Documents.HasValue && itm.Value.Documents.Value.Count(obj => obj.Value.Id.Value == OnIsConfidentialityAcceptedChangeEnvelopeItemDocId.Value) > 0).Single();
                        var doc = item.Value.Documents.Value.Where(obj => obj.Value.Id.Value == OnIsConfidentialityAcceptedChangeEnvelopeItemDocId.Value).Single();
                        doc.Value = TenderingModelsAdapter.Transform(null, response.PersistedEnvelopeItemDoc);
                        
                        // Accepted is copied from confidential only when the service returned no
                        // accepted value, so a value it did return is kept.
                        if (!doc.Value.IsConfidentialityAccepted.HasValue)
                            doc.Value.IsConfidentialityAccepted.Value = doc.Value.IsConfidential.Value;
                    }
                }

                // This parent action is called without a document id.
                CallProcurementContractParentAction();
            }

            Model.ConfidentialityDisclaimerShown.Value = true;
            Refresh();
            return new EmptyResult();
        }
    }
}
