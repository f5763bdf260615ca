/*
 * Saves and deletes contract notice access list entries through the tendering service's single
 * create/update/delete operation. Persist uses IsNew to choose create or update. It wraps one
 * adapter-built data contract in a request that carries the current user context, sends it, and
 * copies the first returned entity back into this model through the adapter. The instance Delete
 * sends this model's own id, while the static Delete sends any number of ids in one request. Each
 * call opens its own service client and disposes it whether the call returns or throws.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Localization;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractNoticeAccessListModel : Generated.ContractNoticeAccessListModelGenerated
    {
        public void Persist()
        {
            // The request always carries the current user context, and only one of its create,
            // update or delete lists is filled per call.
            var request = new CUDContractNoticeAccessListRequestMessage(UserContext.CurrentUserContext);
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<ContractNoticeAccessListCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeAccessListCreateDataContract>();
                request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<ContractNoticeAccessListUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeAccessListUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
            }

            // Declared outside the using block so the response stays available after the client is
            // disposed.
            CUDContractNoticeAccessListResponseMessage response = null;
            using (var client = new TenderingServiceClient())
            {
                response = client.CUDContractNoticeAccessList(request);
            }

            // The model is refreshed with the entity the service returns. First throws
            // InvalidOperationException if the returned list is empty.
            if (IsNew)
            {
                TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            var request = new CUDContractNoticeAccessListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Reads the value nested inside the Id node, so the id must already be set before
            // Delete is called.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);
            // The try/finally with Dispose has the same effect as the using blocks in the other
            // two methods.
            var client = new TenderingServiceClient();
            try
            {
                client.CUDContractNoticeAccessList(request);
            }
            finally
            {
                if (client != null)
                {
                    client.Dispose();
                }
            }
        }

        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDContractNoticeAccessListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // All ids are copied in enumeration order into one request, so the whole set goes to
            // the service in a single call.
            request.EntitiesToDelete.Items.AddRange(ids);
            using (var client = new TenderingServiceClient())
            {
                client.CUDContractNoticeAccessList(request);
            }
        }
    }
}
