/*
 * Adds service calls to TypeOfDocumentsListModel: Persist creates or updates, Delete removes one
 * or many, and GetById loads one. Each builds a request carrying the current user context and uses
 * a SupportDataServiceClient for that one call. Returned entities are mapped back through
 * SupportDataModelsAdapter.
 */
namespace AlneDex.Mvc.Community.SupportData.Models {
    using System;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Mvc.Community.SupportData.Models.Generated;
    
    
    [Serializable]
    public class TypeOfDocumentsListModel : TypeOfDocumentsListModelGenerated {
        
        public void Persist(string defaultLanguage) {
            // Set first so the language is already on the model when it is transformed into the
            // request.
            this.DefaultLanguage.Value = defaultLanguage;
            var request = new CUDTypeOfDocumentsListRequestMessage(UserContext.CurrentUserContext);
            // IsNew picks the operation: a new model goes in EntitiesToCreate, an existing one in
            // EntitiesToUpdate, each as a one-item list.
            if (IsNew) {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentsListCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentsListCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentsListUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentsListUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }
            CUDTypeOfDocumentsListResponseMessage result = null;
            using (var serviceClient = new SupportDataServiceClient()) {
                result = serviceClient.CUDTypeOfDocumentsList(request);
            }
            // IsNew is read again before Transform runs, so it matches the branch taken above.
            // First throws InvalidOperationException if the response list is empty.
            if (IsNew) {
                SupportDataModelsAdapter.Transform(this, result.CreatedEntities.Items.First());
            }
            else {
                SupportDataModelsAdapter.Transform(this, result.UpdatedEntities.Items.First());
            }
        }

        public void Delete() {
            var request = new CUDTypeOfDocumentsListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Needs a saved Id; a model whose Id holds no value cannot be deleted this way.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            
            var serviceClient = new SupportDataServiceClient();
            // The finally disposes the client even when the call throws, as the using blocks do
            // elsewhere.
            try { serviceClient.CUDTypeOfDocumentsList(request); }
            finally { serviceClient.Dispose(); }
            
        }

        public static void Delete(System.Collections.Generic.IEnumerable<long> ids) {
            var request = new CUDTypeOfDocumentsListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // All ids go in one request, so a batch costs one service call; an empty sequence
            // still sends a request with an empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);
            
            using (var serviceClient = new SupportDataServiceClient()) {
                serviceClient.CUDTypeOfDocumentsList(request);
            }
            
        }

        public static AlneDex.Mvc.Community.SupportData.Models.TypeOfDocumentsListModel GetById(long id) {
            var request = new TypeOfDocumentsListGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            TypeOfDocumentsListGetByIdResponseMessage result = null;
            using (var serviceClient = new SupportDataServiceClient()) {
                result = serviceClient.TypeOfDocumentsListGetById(request);
            }
            // Fills a fresh model from the query result rather than an existing instance.
            return SupportDataModelsAdapter.Transform(new TypeOfDocumentsListModel(), result.QueryResult);
        }
    }
}
