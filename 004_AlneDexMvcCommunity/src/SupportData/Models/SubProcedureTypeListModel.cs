/*
 * Lets the model create, update, delete and load itself through SupportDataService. Each operation
 * builds a request carrying the current user context, makes one service call with a proxy that is
 * disposed afterwards, and for save and load copies the service's entity back into a model through
 * SupportDataModelsAdapter. Whether a save is a create or an update is decided by IsNew.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class SubProcedureTypeListModel : AlneDex.Mvc.Community.SupportData.Models.Generated.SubProcedureTypeListModelGenerated
    {
        /// <summary>
        /// Runs only one of the two branches, so each request carries exactly one entity to create
        /// or to update, never both.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // The language is set before the transform so that it is part of the data contract
            // that is sent.
            DefaultLanguage.Value = defaultLanguage;

            var request = new CUDSubProcedureTypeListRequestMessage(UserContext.CurrentUserContext);
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<SubProcedureTypeListCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<SubProcedureTypeListCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<SubProcedureTypeListUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<SubProcedureTypeListUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            CUDSubProcedureTypeListResponseMessage response = null;
            // The proxy is disposed as soon as the using block ends, so the response must be
            // captured inside it.
            using (var proxy = new SupportDataServiceClient()) { response = proxy.CUDSubProcedureTypeList(request); }
            // Copies the returned entity back into this model, for example to pick up a
            // server-assigned Id. First() throws if the matching list comes back empty.
            if (IsNew) { SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First()); }
            else { SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First()); }
        }

        /// <summary>
        /// Deletes this entity by its Id in a single request.
        /// </summary>
        public void Delete()
        {
            var request = new CUDSubProcedureTypeListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Id.Value.Value unwraps two levels, so this fails if the Id node or its value is
            // null, as it is on an unsaved model.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (var proxy = new SupportDataServiceClient()) { proxy.CUDSubProcedureTypeList(request); }
        }

        /// <summary>
        /// Sends every id in one request. An empty sequence still makes the service call, with an
        /// empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDSubProcedureTypeListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var proxy = new SupportDataServiceClient()) { proxy.CUDSubProcedureTypeList(request); }
        }

        /// <summary>
        /// Returns a new model filled from the service result. Nothing is cached, so every call
        /// goes to the service.
        /// </summary>
        public static SubProcedureTypeListModel GetById(long id)
        {
            var request = new SubProcedureTypeListGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            SubProcedureTypeListGetByIdResponseMessage response;
            using (var proxy = new SupportDataServiceClient()) { response = proxy.SubProcedureTypeListGetById(request); }

            return SupportDataModelsAdapter.Transform(new SubProcedureTypeListModel(), response.QueryResult);
        }
    }
}
