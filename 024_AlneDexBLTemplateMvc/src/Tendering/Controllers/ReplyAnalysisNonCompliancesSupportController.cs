/*
 * Loads the non-compliances of one reply analysis for display in two service calls: the first
 * finds the reply's inbox envelope with the latest effective opening date, and the second fetches
 * that envelope's non-compliances, which become a tree on the model before the base index action
 * renders it. Each call uses its own service client, disposed when its block ends.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ReplyAnalysisNonCompliancesSupportController : Generated.ReplyAnalysisNonCompliancesSupportControllerGenerated
    {
        protected override ActionResult IndexInternal()
        {
            // Stays 0 when no envelope is returned or none has an opening date; the second request
            // is still sent with 0.
            long EnvelopeId = 0;

            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                GetInboxEnvelopesByReplyAnalysisIdentifierRequestMessage request = new GetInboxEnvelopesByReplyAnalysisIdentifierRequestMessage(CurrentUserContext)
                {
                    ReplyAnalysIdentifierUID = IndexReplyUID
                };

                GetInboxEnvelopesByReplyAnalysisIdentifierResponseMessage response = proxy.GetInboxEnvelopesByReplyAnalysisIdentifier(request);

                if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0)
                {
                    // Envelopes without an effective opening date are dropped, then the latest
                    // opening wins: with openings on days 3 and 10, the day-10 envelope supplies
                    // the id.
                    List<InboxEnvelopeDataContract> listWithOpeningDates = response.QueryResult.Items.FindAll(o => o.EffectiveOpeningDate.HasValue);
                    var records = listWithOpeningDates.OrderByDescending(o => o.EffectiveOpeningDate).FirstOrDefault();
                    if (records != null)
                    {
                        EnvelopeId = records.Id;
                    }
                }

            }

            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                GetInboxEnvelopeNonCompliancesByEnvelopeIdRequestMessage request = new GetInboxEnvelopeNonCompliancesByEnvelopeIdRequestMessage(CurrentUserContext)
                {
                    EnvelopeId = EnvelopeId
                };

                GetInboxEnvelopeNonCompliancesByEnvelopeIdResponseMessage response = proxy.GetInboxEnvelopeNonCompliancesByEnvelopeId(request);

                if (response != null && response.QueryResult != null)
                {
                    if (Model.AllNonCompliances == null || Model.AllNonCompliances.Value == null)
                    {
                        Model.AllNonCompliances.Value = new NodeBase<InboxEnvelopeNonComplianceModelValueNode>();
                    }
                    else
                    {
                        Model.AllNonCompliances.Value.ClearChildNodes();
                    }
                    // The adapter's tree, built from the query result with null as its first
                    // argument, becomes the model value.
                    Model.AllNonCompliances.Value = TenderingModelsAdapter.Transform(null, response.QueryResult);
                }
                else
                {
                    // With no response or result the view gets an empty tree instead of whatever
                    // value it held.
                    Model.AllNonCompliances.Value = new NodeBase<InboxEnvelopeNonComplianceModelValueNode>();
                }
            }
            return base.IndexInternal();
        }
    }
}
