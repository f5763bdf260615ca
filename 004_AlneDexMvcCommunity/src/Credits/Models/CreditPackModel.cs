/*
 * Sends create, update and delete requests for credit packs through the CUDCreditPack call of a
 * CreditsServiceClient, creating and disposing one client per call. Persist uses IsNew to choose
 * create or update, turns this model into a contract with CreditsModelsAdapter, sends it as a
 * one-item list, then copies the returned entity back onto the model. Both Delete methods send
 * only ids and ignore the reply. Every request is built with UserContext.CurrentUserContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Credits;
using AlneDex.Mvc.Community.Credits.Models.Generated;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Extentions;

namespace AlneDex.Mvc.Community.Credits.Models
{
    [Serializable]
    public class CreditPackModel : CreditPackModelGenerated
    {
        /// <summary>
        /// Persists the data for the current entity
        /// </summary>
        public void Persist()
        {
            CUDCreditPackRequestMessage request = new CUDCreditPackRequestMessage(UserContext.CurrentUserContext);
            // IsNew decides which list is filled, so the request carries either one create or one
            // update, never both.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<CreditPackCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<CreditPackCreateDataContract>();
                request.EntitiesToCreate.Items.Add(CreditsModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CreditPackUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CreditPackUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(CreditsModelsAdapter.TransformToUpdate(this));
            }
            CUDCreditPackResponseMessage response = null;
            using (CreditsServiceClient client = new CreditsServiceClient())
            {
                response = client.CUDCreditPack(request);
            }
            // IsNew is checked again so the reply is read from the list that matches the request;
            // First throws if that list comes back empty.
            if (IsNew)
            {
                CreditsModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                CreditsModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes the data for the current entity
        /// </summary>
        public void Delete()
        {
            CUDCreditPackRequestMessage request = new CUDCreditPackRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // The id is read through two Value levels, so the model needs a stored id before
            // Delete is called.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);
            using (CreditsServiceClient client = new CreditsServiceClient())
            {
                client.CUDCreditPack(request);
            }
        }

        /// <summary>
        /// Deletes the data for the entities with the given ids
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDCreditPackRequestMessage request = new CUDCreditPackRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // The ids are added as given: duplicates are sent unchanged, and an empty sequence
            // still sends a request with an empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);
            using (CreditsServiceClient client = new CreditsServiceClient())
            {
                client.CUDCreditPack(request);
            }
        }
    }
}
