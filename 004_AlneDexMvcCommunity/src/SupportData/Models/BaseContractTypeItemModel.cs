/*
 * Saves, deletes and loads base contract type items through the support data service. Each
 * operation builds a request carrying the current user context and sends it on a client that is
 * disposed right after the call. SupportDataModelsAdapter maps data between this model and the
 * service contracts. Persist and the instance Delete work on this model's own state, while the
 * static Delete and GetById need only ids.
 */
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class BaseContractTypeItemModel : BaseContractTypeItemModelGenerated
    {
        /// <summary>
        /// Creates the item when IsNew is set and updates it otherwise, then overwrites this model
        /// with the entity the service returns, so values the server sets show up here.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // Set before the transform so the outgoing contract carries the given language.
            this.DefaultLanguage.Value = defaultLanguage;
            var request = new CUDBaseContractTypeItemRequestMessage(UserContext.CurrentUserContext);
            if (IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BaseContractTypeItemCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseContractTypeItemCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            } else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BaseContractTypeItemUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseContractTypeItemUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }
            CUDBaseContractTypeItemResponseMessage response = null;
            using (var client = new SupportDataServiceClient())
            {
                response = client.CUDBaseContractTypeItem(request);
            }
            // IsNew is read again before Transform runs, so the same branch as the request is
            // taken; First throws if that returned list is empty.
            if (IsNew)
            {
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First()); 
            }
            else
            {
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            var request = new CUDBaseContractTypeItemRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Id.Value.Value throws when the model has no Id, so only items that have one can be
            // deleted this way.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);
            using (var client = new SupportDataServiceClient())
            {
            client.CUDBaseContractTypeItem(request);
            }
        }

        /// <summary>
        /// Sends every id in one request; an empty sequence still makes a service call with an
        /// empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDBaseContractTypeItemRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (var client = new SupportDataServiceClient())
            {
            client.CUDBaseContractTypeItem(request);
            }
        }

        public static BaseContractTypeItemModel GetById(long id)
        {
            BaseContractTypeItemGetByIdRequestMessage request = new BaseContractTypeItemGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            BaseContractTypeItemGetByIdResponseMessage response;
            using (var client = new SupportDataServiceClient())
            {
                response = client.BaseContractTypeItemGetById(request);
            }
            // A fresh model is filled from the query result and returned.
            return SupportDataModelsAdapter.Transform(new BaseContractTypeItemModel(), response.QueryResult);
        }
    }
}
