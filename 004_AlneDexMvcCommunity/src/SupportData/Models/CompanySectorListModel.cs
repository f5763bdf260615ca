/*
 * Saves, deletes and loads a company sector list entry through SupportDataServiceClient. Every
 * call builds a request stamped with UserContext.CurrentUserContext and makes one service call
 * inside a client that is disposed straight after. SupportDataModelsAdapter turns the model into
 * create or update contracts and copies replies back. Persist chooses create or update from IsNew,
 * while the static methods work from ids alone.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using System.Linq;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [System.Serializable]
    public class CompanySectorListModel : Generated.CompanySectorListModelGenerated
    {
        public void Persist(string defaultLanguage)
        {
            // Set before the model is transformed, so any contract built from it carries the
            // caller's language.
            DefaultLanguage.Value = defaultLanguage;
            CUDCompanySectorListRequestMessage request = new CUDCompanySectorListRequestMessage(UserContext.CurrentUserContext);
            // The request holds exactly one contract: in the create list for a new model,
            // otherwise in the update list.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<CompanySectorListCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<CompanySectorListCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<CompanySectorListUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<CompanySectorListUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }
            CUDCompanySectorListResponseMessage response = null;
            using (SupportDataServiceClient client = new SupportDataServiceClient())
                response = client.CUDCompanySectorList(request);

            // First() takes the single returned entity; an empty created or updated list throws
            // InvalidOperationException and leaves the model as it was.
            if (IsNew)
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Deletes by this instance's Id only; the try/finally disposes the client even when the
        /// call throws, as the using blocks do elsewhere.
        /// </summary>
        public void Delete()
        {
            CUDCompanySectorListRequestMessage request = new CUDCompanySectorListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            SupportDataServiceClient client = new SupportDataServiceClient();
            try
            {
                client.CUDCompanySectorList(request);
            }
            finally
            {
                if (client != null)
                    client.Dispose();
            }
        }

        /// <summary>
        /// All ids go in one request and no reply is read, so success means only that the call did
        /// not throw.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDCompanySectorListRequestMessage request = new CUDCompanySectorListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (SupportDataServiceClient client = new SupportDataServiceClient())
                client.CUDCompanySectorList(request);
        }

        public static CompanySectorListModel GetById(long id)
        {
            CompanySectorListGetByIdRequestMessage request = new CompanySectorListGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            CompanySectorListGetByIdResponseMessage response;
            using (SupportDataServiceClient client = new SupportDataServiceClient())
                response = client.CompanySectorListGetById(request);
            return SupportDataModelsAdapter.Transform(new CompanySectorListModel(), response.QueryResult);
        }
    }
}
