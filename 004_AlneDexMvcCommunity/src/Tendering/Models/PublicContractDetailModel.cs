/*
 * Saves and deletes public contract details through the tendering service. Persist uses the
 * adapter to build a create or update request from this model, sends it, and copies the returned
 * entity back into the model. Both Delete methods send a delete request carrying ids. Each request
 * is built with the current user context, and each service client is disposed after its single
 * call.
 */
namespace AlneDex.Mvc.Community.Tendering.Models {
    using System;
    using System.Linq;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using System.Collections.Generic;
    
    [Serializable()]
    public partial class PublicContractDetailModel : PublicContractDetailModelGenerated
    {
        /// <summary>
        /// Chooses create or update by IsNew, then checks IsNew again after the call to pick which
        /// result list to read. Transform writes the first returned entity into this model. If that
        /// list is empty, First throws InvalidOperationException.
        /// </summary>
        public void Persist()
        {
            CUDPublicContractDetailRequestMessage request = new CUDPublicContractDetailRequestMessage(UserContext.CurrentUserContext);

            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<PublicContractDetailCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<PublicContractDetailCreateDataContract>();
                request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<PublicContractDetailUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<PublicContractDetailUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
            }

            CUDPublicContractDetailResponseMessage response = null;
            // The proxy lives only for this one call, and the response is read after the proxy is
            // disposed.
            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                response = proxy.CUDPublicContractDetail(request);
            }

            if (this.IsNew)
            {
                TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Sends this model's id as the only entry in the delete list. Nothing in the model is
        /// updated afterwards.
        /// </summary>
        public void Delete()
        {
            CUDPublicContractDetailRequestMessage request = new CUDPublicContractDetailRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<System.Int64>();
            request.EntitiesToDelete.Items = new CustomList<System.Int64>();
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            TenderingServiceClient proxy = new TenderingServiceClient();
            try
            {
                proxy.CUDPublicContractDetail(request);
            }
            finally
            {
                if (proxy != null)
                    ((IDisposable)proxy).Dispose();
            }
        }

        /// <summary>
        /// Sends all the given ids in one request. An empty sequence still makes a service call,
        /// with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<Int64> ids)
        {
            CUDPublicContractDetailRequestMessage request = new CUDPublicContractDetailRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<System.Int64>();
            request.EntitiesToDelete.Items = new CustomList<System.Int64>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                proxy.CUDPublicContractDetail(request);
            }
        }

        
    }
}
