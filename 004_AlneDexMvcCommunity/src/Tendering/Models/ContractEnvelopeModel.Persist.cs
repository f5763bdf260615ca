/*
 * Saves or deletes contract envelopes by building one create/update/delete request message for the
 * current user and sending it through a tendering service client. Persist uses IsNew to decide
 * whether this model is sent as a create or an update item, then copies the single returned entity
 * back into the model so server-assigned values show up locally. Both Delete overloads send only
 * ids and read nothing back. Each call opens its own client and disposes it once the call returns
 * or throws.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractEnvelopeModel : Generated.ContractEnvelopeModelGenerated
    {
        /// <summary>
        /// Sends this model as exactly one item, either created or updated, and then overwrites the
        /// model's fields from the first entity in the response's matching list.
        /// </summary>
        public void Persist()
        {
            var request = new CUDContractEnvelopeRequestMessage(UserContext.CurrentUserContext);

            // Only the list that matches the case is filled; the other entity list on the request
            // is left unset.
            if (IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractEnvelopeCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractEnvelopeCreateDataContract>();
                request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractEnvelopeUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractEnvelopeUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
            }

            // The response is read only after the using block, so the client is already disposed
            // by the time the result is applied.
            CUDContractEnvelopeResponseMessage response = null;
            using (var client = new TenderingServiceClient())
                response = client.CUDContractEnvelope(request);

            // IsNew is read a second time here, so it must not change during the service call;
            // otherwise the wrong response list is read.
            if (IsNew)
                TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Deletes this model by its id alone; the model's in-memory fields are left untouched
        /// afterwards.
        /// </summary>
        public void Delete()
        {
            var request = new CUDContractEnvelopeRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // The id is read through two Value levels, so the model must already hold an id before
            // Delete is called.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            // The finally block does the same job as a using statement: the client is disposed
            // even when the service call throws.
            var client = new TenderingServiceClient();
            try
            {
                client.CUDContractEnvelope(request);
            }
            finally
            {
                if (client != null)
                    client.Dispose();
            }
        }

        /// <summary>
        /// Deletes every given id in one service call. Duplicates are passed on as they are, and an
        /// empty sequence still sends a request whose delete list is empty.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDContractEnvelopeRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new TenderingServiceClient())
                client.CUDContractEnvelope(request);
        }
    }
}
