namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System.Collections;
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    
    /// <summary>
    /// This class is located in another file, so it can be expanded for adding stuff.
    /// It extends the DocumentTimestampBalanceObjectModel.cs generated class
    /// </summary>
    [global::System.Serializable()]
    public class DocumentTimestampBalanceObjectModel : DocumentTimestampBalanceObjectModelGenerated
    {
        /// <summary>
        /// Inserts/updates the current model in the database.
        /// The IsNew of the model determines which method is called.
        /// Call MarkNew() before calling this, to save the item as new.
        /// </summary>
        public void Persist()
        {
            // One create/update/delete request carries the current user context; only the list
            // that matches IsNew is filled.
            CUDDocumentTimestampBalanceObjectRequestMessage request = new CUDDocumentTimestampBalanceObjectRequestMessage(UserContext.CurrentUserContext);
            if (IsNew)
            {
                // A new model is sent in the create list, converted by the adapter.
                request.EntitiesToCreate = new CustomListDataContract<DocumentTimestampBalanceObjectCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DocumentTimestampBalanceObjectCreateDataContract>();
                request.EntitiesToCreate.Items.Add(TsaproxyModelsAdapter.TransformToCreate(this));
            }
            else
            {
                // A stored model is sent in the update list, so it must already carry the id of an
                // existing record.
                request.EntitiesToUpdate = new CustomListDataContract<DocumentTimestampBalanceObjectUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DocumentTimestampBalanceObjectUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(TsaproxyModelsAdapter.TransformToUpdate(this));
            }
            // The client is disposed before the response is read, so the reply must be complete
            // once the call returns.
            CUDDocumentTimestampBalanceObjectResponseMessage response = null;
            using (TsaproxyServiceClient client = new TsaproxyServiceClient())
            {
                response = client.CUDDocumentTimestampBalanceObject(request);
            }
            // IsNew is checked again after the call, so the model must still be flagged new here.
            // The first created or updated entity is copied back, which brings in the values
            // assigned by the service. An empty result list makes First throw.
            if (IsNew)
            {
                TsaproxyModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                TsaproxyModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }
        /// <summary>
        /// This method deletes the current record in the database. If item is new, the method should not be called.
        /// </summary>
        public void Delete()
        {
            CUDDocumentTimestampBalanceObjectRequestMessage request = new CUDDocumentTimestampBalanceObjectRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Sends the id of this record; on a new model with no id value, reading Value.Value
            // throws.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            // The client is disposed in finally so the connection is released even when the call
            // throws; no response is read back.
            TsaproxyServiceClient client = new TsaproxyServiceClient();
            try
            {
                client.CUDDocumentTimestampBalanceObject(request);
            }
            finally
            {
                if ((client != null))
                {
                    ((System.IDisposable)(client)).Dispose();
                }
            }
        }
        /// <summary>
        /// Deletes the list of items with the listed ids
        /// </summary>
        /// <param name="ids">Represents the IDs we wish to delete</param>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDDocumentTimestampBalanceObjectRequestMessage request = new CUDDocumentTimestampBalanceObjectRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Every id is sent in one request; an empty sequence still makes the service call.
            request.EntitiesToDelete.Items.AddRange(ids);
            using (TsaproxyServiceClient client = new TsaproxyServiceClient())
            {
                client.CUDDocumentTimestampBalanceObject(request);
            }
        }
        /// <summary>
        /// Query the database for the model item with the given id
        /// </summary>
        /// <param name="id">Represents the ID to load</param>
        /// <returns>Returns the DocumentTimestampBalanceObjectModel with the given id</returns>
        public static DocumentTimestampBalanceObjectModel GetById(long id)
        {
            // Create the database request for the queried document
            DocumentTimestampBalanceObjectGetByIdRequestMessage request = new DocumentTimestampBalanceObjectGetByIdRequestMessage(UserContext.CurrentUserContext);
            // Only the id is needed to fetch the record.
            request.Id = id;
            DocumentTimestampBalanceObjectGetByIdResponseMessage response;
            // And execute it
            using (TsaproxyServiceClient client = new TsaproxyServiceClient())
            {
                // The client is disposed before the result is converted, so the response must
                // already be complete.
                response = client.DocumentTimestampBalanceObjectGetById(request);
            }
            // Get the result.
            return TsaproxyModelsAdapter.Transform(new DocumentTimestampBalanceObjectModel(), response.QueryResult);
        }
    }
    
    /// <summary>
    /// Represents a value node in DocumentTimestampBalanceObject. The value is to be retrieved from DocumentTimestampBalanceObjectCollectionValueNode
    /// Kind means value types, reference does not.
    /// Reference ones() are NEVER null in either nodes, so there is no HasValue check of the inner node
    /// </summary>
    [global::System.Serializable()]
    public class DocumentTimestampBalanceObjectModelValueNode : DocumentTimestampBalanceObjectModelValueNodeGenerated
    {
        /// <summary>
        /// Empty value node; the value can be set later.
        /// </summary>
        public DocumentTimestampBalanceObjectModelValueNode() : 
                base()
        {
        }
        /// <summary>
        /// Value node that starts out holding the given balance model.
        /// </summary>
        public DocumentTimestampBalanceObjectModelValueNode(DocumentTimestampBalanceObjectModel value) : 
                base(value)
        {
        }
    }
    
    /// <summary>
    /// Collection of elements of type DocumentTimestampBalanceObjectModel
    /// Extends NodeBase of same type to provide object behavior
    /// It provides a strongly typed means of adding, deleting and manipulating actual objects 
    /// (instead of value nodes, for which you would have to use Value.Add() and other methods)
    /// </summary>
    [global::System.Serializable()]
    public class DocumentTimestampBalanceObjectModelCollection : DocumentTimestampBalanceObjectModelCollectionGenerated
    {
    }
}
