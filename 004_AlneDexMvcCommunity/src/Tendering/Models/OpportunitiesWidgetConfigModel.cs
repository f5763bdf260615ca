/*
 * Saves and deletes widget configuration records through the tendering service's
 * create/update/delete call. Persist sets the default language and converts the model into a
 * create or an update contract, depending on IsNew. It then sends the contract and copies the
 * returned entity back into the model. Delete sends one id or many for removal. Each call opens
 * its own service client in a using block, so the client is disposed after that single call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Models
{  
    /// <summary>
    /// OpportunitiesWidgetConfigModel
    /// </summary>
    [Serializable]
    public class OpportunitiesWidgetConfigModel : OpportunitiesWidgetConfigModelGenerated
    {
        #region Persistance methods

        public void Persist(string defaultLanguage)
        {
            // The language is set before the model is transformed, so the value goes into the
            // outgoing contract.
            DefaultLanguage.Value = defaultLanguage;

            CUDOpportunitiesWidgetConfigRequestMessage requestMessage = new CUDOpportunitiesWidgetConfigRequestMessage(UserContext.CurrentUserContext);
            // IsNew selects which list is filled; only one of create and update is sent, and each
            // holds exactly one item built from this model.
            if (IsNew)
            {
                requestMessage.EntitiesToCreate = new CustomListDataContract<OpportunitiesWidgetConfigCreateDataContract>();
                requestMessage.EntitiesToCreate.Items = new CustomList<OpportunitiesWidgetConfigCreateDataContract>();
                requestMessage.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                //UCUpdate:
                requestMessage.EntitiesToUpdate = new CustomListDataContract<OpportunitiesWidgetConfigUpdateDataContract>();
                requestMessage.EntitiesToUpdate.Items = new CustomList<OpportunitiesWidgetConfigUpdateDataContract>();
                requestMessage.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
            }

            // Any exception thrown by the service call leaves the model unchanged, because the
            // transform back happens only after a response arrives.
            CUDOpportunitiesWidgetConfigResponseMessage responseMessage = null;
            using (TenderingServiceClient serviceClient = new TenderingServiceClient())
            {
                responseMessage = serviceClient.CUDOpportunitiesWidgetConfig(requestMessage);
            }

            // IsNew is read a second time here, so it must not change during the call; the
            // response list used must match the branch chosen before sending.
            if (IsNew)
            {
                // First throws InvalidOperationException if the service returns no created entity;
                // otherwise the first one is copied back into this model.
                TenderingModelsAdapter.Transform(this, responseMessage.CreatedEntities.Items.First());
            }
            else
            {
                //UCUpdate:
                TenderingModelsAdapter.Transform(this, responseMessage.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            CUDOpportunitiesWidgetConfigRequestMessage requestMessage = new CUDOpportunitiesWidgetConfigRequestMessage(UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new CustomList<long>();
            // This needs an id on the model; Id.Value.Value unwraps it to the long the request
            // expects, and fails if no id is set.
            requestMessage.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (TenderingServiceClient serviceClient = new TenderingServiceClient())
            {
                // The response is discarded, so the caller gets no confirmation of the delete
                // beyond the absence of an exception.
                serviceClient.CUDOpportunitiesWidgetConfig(requestMessage);
            }
        }

        /// <summary>
        /// All the ids go into one request in their given order, duplicates included. An empty
        /// sequence still sends a request, with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDOpportunitiesWidgetConfigRequestMessage requestMessage = new CUDOpportunitiesWidgetConfigRequestMessage(UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new CustomList<long>();
            requestMessage.EntitiesToDelete.Items.AddRange(ids);

            using (TenderingServiceClient serviceClient = new TenderingServiceClient())
            {
                serviceClient.CUDOpportunitiesWidgetConfig(requestMessage);
            }
        }

        #endregion Persistance methods
   
    }
}
