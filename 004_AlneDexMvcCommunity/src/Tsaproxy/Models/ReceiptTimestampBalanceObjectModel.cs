/*
 * Adds data access to the receipt timestamp balance model: saving, deleting and loading by id
 * through a TsaproxyServiceClient. Each operation builds a request message stamped with
 * UserContext.CurrentUserContext, sends it over a client that is disposed right after the call,
 * and maps between the model and the service data contracts with TsaproxyModelsAdapter. Persist
 * chooses create or update from IsNew and writes the entity the service returns back into this
 * instance. The value node, collection and validator classes only make the generated bases
 * concrete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    /// <summary>
    /// This is a model that represents Receipt Timestamp Balance Object
    /// </summary>
    [Serializable]
	public class ReceiptTimestampBalanceObjectModel : AlneDex.Mvc.Community.Tsaproxy.Models.Generated.ReceiptTimestampBalanceObjectModelGenerated
    {
        #region DataAccess

        /// <summary>
        /// Persists the entity to store. If the entity is new, the entity gets created in the store; otherwise, the entity is updated in the store.
        /// </summary>
        public void Persist() {
            // One create/update/delete message type serves every write, and only the list that
            // matches the operation is filled.
            CUDReceiptTimestampBalanceObjectRequestMessage cudRequest = new CUDReceiptTimestampBalanceObjectRequestMessage(UserContext.CurrentUserContext);
            // A new entity goes into EntitiesToCreate and an existing one into EntitiesToUpdate,
            // so each request carries exactly one entity.
            if (IsNew)
            {
                cudRequest.EntitiesToCreate = new CustomListDataContract<ReceiptTimestampBalanceObjectCreateDataContract>();
                cudRequest.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReceiptTimestampBalanceObjectCreateDataContract>();
                cudRequest.EntitiesToCreate.Items.Add(TsaproxyModelsAdapter.TransformToCreate(this));
            }
            else
            {
                cudRequest.EntitiesToUpdate = new CustomListDataContract<ReceiptTimestampBalanceObjectUpdateDataContract>();
                cudRequest.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReceiptTimestampBalanceObjectUpdateDataContract>();
                cudRequest.EntitiesToUpdate.Items.Add(TsaproxyModelsAdapter.TransformToUpdate(this));
            }

            // Declared outside the using block so the response stays usable after the client is
            // disposed.
            CUDReceiptTimestampBalanceObjectResponseMessage cudResponse;
            using (TsaproxyServiceClient client = new TsaproxyServiceClient())
            {
                cudResponse = client.CUDReceiptTimestampBalanceObject(cudRequest);
            }
            // IsNew is read again to pick the response list that matches the request built above,
            // so it must not change between the two checks.
            if (IsNew)
            {
                // First throws InvalidOperationException if the service returns no created entity;
                // otherwise the returned values, such as store-assigned ones, overwrite this
                // model.
                TsaproxyModelsAdapter.Transform(this,cudResponse.CreatedEntities.Items.First());
            }
            else
            {
                // The updated entity from the service is copied back, so the instance reflects
                // what the store now holds.
                TsaproxyModelsAdapter.Transform(this,cudResponse.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes the entity from store.
        /// 
        /// If the delete operation fails, the method will throw an exception.
        /// </summary>
        public void Delete() {
            // Deletion reuses the same message, filling only EntitiesToDelete with the entity's
            // id.
            CUDReceiptTimestampBalanceObjectRequestMessage cudRequest = new CUDReceiptTimestampBalanceObjectRequestMessage(UserContext.CurrentUserContext);
            cudRequest.EntitiesToDelete = new CustomListDataContract<long>();
            cudRequest.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // The id is unwrapped twice to reach the long that the delete list holds.
            cudRequest.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            TsaproxyServiceClient client = new TsaproxyServiceClient();
            try {
                client.CUDReceiptTimestampBalanceObject(cudRequest);
            }
            finally{
                // Disposing in finally closes the client even when the call throws, and the
                // exception still reaches the caller.
                if(client != null) ((IDisposable)client).Dispose();
            }
        }
        
        /// <summary>
        /// Deletes the entities with the given ids from store.
        /// 
        /// If the delete operation fails, the method will throw an exception.
        /// </summary>
        public static void Delete(IEnumerable<long> ids) {
            // Sends every given id in a single request, so one service call deletes the whole
            // batch.
            CUDReceiptTimestampBalanceObjectRequestMessage cudRequest = new CUDReceiptTimestampBalanceObjectRequestMessage(UserContext.CurrentUserContext);
            cudRequest.EntitiesToDelete = new CustomListDataContract<long>();
            cudRequest.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // AddRange enumerates ids once here; an empty sequence still sends a request with an
            // empty delete list.
            cudRequest.EntitiesToDelete.Items.AddRange(ids);

            using (TsaproxyServiceClient client = new TsaproxyServiceClient())
            {
                client.CUDReceiptTimestampBalanceObject(cudRequest);
            }
        }
        
  
        /// <summary>
        /// Builds a fresh model and fills it from the service result, so no existing instance is
        /// changed.
        /// </summary>
        public static ReceiptTimestampBalanceObjectModel GetById(long id) {
		    ReceiptTimestampBalanceObjectGetByIdRequestMessage requestMessage = new ReceiptTimestampBalanceObjectGetByIdRequestMessage(UserContext.CurrentUserContext);
		    requestMessage.Id = id;

		    ReceiptTimestampBalanceObjectGetByIdResponseMessage response;
		    using (TsaproxyServiceClient client = new TsaproxyServiceClient()) {
		        response = client.ReceiptTimestampBalanceObjectGetById(requestMessage);
		    }
		    // The adapter maps QueryResult onto the new model and returns it to the caller.
		    return TsaproxyModelsAdapter.Transform(new ReceiptTimestampBalanceObjectModel(), response.QueryResult);
		}	

        #endregion
    }

    /// <summary>
    /// Value node for type ReceiptTimestampBalanceObjectModel.
    /// </summary>
    [Serializable]
    public class ReceiptTimestampBalanceObjectModelValueNode : AlneDex.Mvc.Community.Tsaproxy.Models.Generated.ReceiptTimestampBalanceObjectModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes an empty value node.
        /// </summary>
        public ReceiptTimestampBalanceObjectModelValueNode() {
        }
        
        /// <summary>
        /// Initializes a value node with a value.
        /// </summary>
        public ReceiptTimestampBalanceObjectModelValueNode(ReceiptTimestampBalanceObjectModel value) : 
                base(value) {
        }
    }

    /// <summary>
    /// Node collection of type ReceiptTimestampBalanceObjectModel.
    /// </summary>
    [Serializable]
    public class ReceiptTimestampBalanceObjectModelCollection : AlneDex.Mvc.Community.Tsaproxy.Models.Generated.ReceiptTimestampBalanceObjectModelCollectionGenerated
    {
    }
    
    /// <summary>
    /// Value node collection of type ReceiptTimestampBalanceObjectModel.
    /// </summary>
    [Serializable]
    public class ReceiptTimestampBalanceObjectModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tsaproxy.Models.Generated.ReceiptTimestampBalanceObjectModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    /// <summary>
    /// Inherits OnValidate from the generated base, which returns true for every node.
    /// </summary>
    [Serializable]
    public class ReceiptTimestampBalanceObjectModelValidator : AlneDex.Mvc.Community.Tsaproxy.Models.Generated.ReceiptTimestampBalanceObjectModelValidatorGenerated
    {
    }
}
