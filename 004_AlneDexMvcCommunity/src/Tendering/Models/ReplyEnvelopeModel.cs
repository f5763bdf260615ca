/*
 * Saves and deletes reply envelopes through the tendering service, with one CUD request per call
 * built from the current user context. Persist chooses create or update from IsNew, converts the
 * model with TenderingModelsAdapter, and copies the first returned entity back onto this model.
 * The Delete overloads send one id or many in a single request and ignore the response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public partial class ReplyEnvelopeModel : ReplyEnvelopeModelGenerated
    {
        public void Persist()
        {
            // Only one of the create or update lists is filled, and it holds exactly this model.
            CUDReplyEnvelopeRequestMessage request = new CUDReplyEnvelopeRequestMessage(UserContext.CurrentUserContext);

            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<ReplyEnvelopeCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReplyEnvelopeCreateDataContract>();
                request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<ReplyEnvelopeUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReplyEnvelopeUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
            }

            CUDReplyEnvelopeResponseMessage response = null;

            // The using block disposes the client right after the call, before the response is
            // applied to the model.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                response = client.CUDReplyEnvelope(request);
            }

            // IsNew is read again before Transform copies the response in, so this picks the same
            // list the request filled. First() throws if the service returns that list empty.
            if (this.IsNew)
                TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }

        public void Delete()
        {
            CUDReplyEnvelopeRequestMessage request = new CUDReplyEnvelopeRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Id must hold a value at this point, because it is unwrapped twice down to the long
            // key.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (TenderingServiceClient myClient = new TenderingServiceClient())
            {
                myClient.CUDReplyEnvelope(request);
            }
        }

        public static void Delete(IEnumerable<long> ids)
        {
            CUDReplyEnvelopeRequestMessage request = new CUDReplyEnvelopeRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // All ids go in one request. An empty sequence still sends a request, with an empty
            // delete list.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (TenderingServiceClient myClient = new TenderingServiceClient())
            {
                myClient.CUDReplyEnvelope(request);
            }
        }
    }
}
