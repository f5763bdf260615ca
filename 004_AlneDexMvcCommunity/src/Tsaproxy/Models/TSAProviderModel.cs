using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models {
    /// <summary>
    /// A Model class for TSAProviderModel.
    /// </summary>
    [Serializable]
    public class TSAProviderModel: TSAProviderModelGenerated{
        #region Methods

        /// <summary>
        /// Persist the changes to the data store
        /// </summary>
        public void Persist()
        {
            // Each request carries the current user's context. Exactly one of the create or update
            // lists is filled, chosen by IsNew.
            CUDTSAProviderRequestMessage requestMessage = new CUDTSAProviderRequestMessage(UserContext.CurrentUserContext);
            if(IsNew) {
                requestMessage.EntitiesToCreate = new CustomListDataContract<TSAProviderCreateDataContract>();
                requestMessage.EntitiesToCreate.Items = new CustomList<TSAProviderCreateDataContract>();
                requestMessage.EntitiesToCreate.Items.Add(TsaproxyModelsAdapter.TransformToCreate(this));
                
                
            }
            else{
                requestMessage.EntitiesToUpdate = new CustomListDataContract<TSAProviderUpdateDataContract>();
                requestMessage.EntitiesToUpdate.Items = new CustomList<TSAProviderUpdateDataContract>();
                requestMessage.EntitiesToUpdate.Items.Add(TsaproxyModelsAdapter.TransformToUpdate(this));
                
            }

            CUDTSAProviderResponseMessage result = null;
            // The client is disposed as soon as the call returns, even when the call throws.
            using (TsaproxyServiceClient client = new TsaproxyServiceClient()) {
                result = client.CUDTSAProvider(requestMessage);
            }

            // IsNew is read again after the call, so it must not change between the two checks.
            // The first returned entity is copied back into this model, and First throws if the
            // response holds none.
            if(IsNew) {
                TsaproxyModelsAdapter.Transform(this, result.CreatedEntities.Items.First());
            }
            else{
                TsaproxyModelsAdapter.Transform(this, result.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes the TSAProviderModel from the backend system
        /// </summary>
        public void Delete()
        {
            CUDTSAProviderRequestMessage requestMessage = new CUDTSAProviderRequestMessage(UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new CustomList<long>();
            // Reads Id.Value.Value, so the model must already carry an id; a new, unsaved model
            // fails here.
            requestMessage.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (TsaproxyServiceClient client = new TsaproxyServiceClient()) {
                client.CUDTSAProvider(requestMessage);
            }
        }

        /// <summary>
        /// Deletes the TSAProviderModels from the backend system
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            // All ids go in one request and one service call. An empty sequence still sends a
            // request with an empty delete list.
            CUDTSAProviderRequestMessage requestMessage = new CUDTSAProviderRequestMessage(UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new CustomList<long>();
            requestMessage.EntitiesToDelete.Items.AddRange(ids);

            using (TsaproxyServiceClient client = new TsaproxyServiceClient()) {
                client.CUDTSAProvider(requestMessage);
            }
        }

        /// <summary>
        /// Get TSAProviderModel by id
        /// </summary>
        public static TSAProviderModel GetById(long id)
        {
            // Loads a single provider by id through the service and maps the query result onto a
            // fresh model.
            TSAProviderGetByIdRequestMessage requestMessage = new TSAProviderGetByIdRequestMessage(UserContext.CurrentUserContext);
            requestMessage.Id = id;
            TSAProviderGetByIdResponseMessage response;

            using (TsaproxyServiceClient client = new TsaproxyServiceClient()) {
                response = client.TSAProviderGetById(requestMessage);
            }
            // The mapping receives response.QueryResult as returned, with no check before it is
            // used.
            return TsaproxyModelsAdapter.Transform(new TSAProviderModel(), response.QueryResult);
        }
        
        #endregion
    }
    /// <summary>
    /// A Model ValueNode for TSAProviderModel. This ValueNode exposes the further wrapped TSAProviderModel value of the ValueNode
    /// </summary>
    [Serializable]
    public class TSAProviderModelValueNode: TSAProviderModelValueNodeGenerated{
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public TSAProviderModelValueNode(){
        }
        
        /// <summary>
        /// Wraps an existing model as the node's value.
        /// </summary>
        public TSAProviderModelValueNode(TSAProviderModel value): base(value){
        }
        
        #endregion
    }

    /// <summary>
    /// A Collection ValueNodeBase for TSAProviderModel. This ValueNode class holds a generic collection of TSAProviderModel.
    /// </summary>
    [Serializable]
    public class TSAProviderModelCollection: TSAProviderModelCollectionGenerated{
    }
    
    /// <summary>
    /// A Model ValueNodeCollection ValueNode for TSAProviderModel.
    /// </summary>
    [Serializable]
    public class TSAProviderModelValueNodeCollectionValueNode: TSAProviderModelValueNodeCollectionValueNodeGenerated{        
    }

    /// <summary>
    /// Custom validator class for TSAProviderModel.
    /// This is the class where custom validation logic for e.g. business rules should be implemented
    /// </summary>
    [Serializable]
    public class TSAProviderModelValidator: TSAProviderModelValidatorGenerated{        
    }
}
