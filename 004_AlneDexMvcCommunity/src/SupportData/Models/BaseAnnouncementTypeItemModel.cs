/*
 * Saves, deletes and loads announcement type items through the support data service, making one
 * service request per call. Persist and the two Delete methods each build a single CUD request
 * message that carries the current user context, and they fill only the create, the update or the
 * delete list. GetById sends a get-by-id request instead. SupportDataModelsAdapter turns the model
 * into contracts on the way out and copies the entity the service returns into a model on the way
 * back, so after Persist this instance holds the service's version of the item.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using SupportDataContracts = AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Edit model for BaseAnnouncementTypeItem.
    /// </summary>
    [Serializable]
    public class BaseAnnouncementTypeItemModel : BaseAnnouncementTypeItemModelGenerated
    {
        /// <summary>
        /// Sends this model as one create or one update, chosen by IsNew, then overwrites its
        /// values with the entity the service returns.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // Stored before the transform below so the language is carried in the create or update
            // contract.
            DefaultLanguage.Value = defaultLanguage;
            
            SupportDataContracts.CUDBaseAnnouncementTypeItemRequestMessage cudRequest = new SupportDataContracts.CUDBaseAnnouncementTypeItemRequestMessage(UserContext.CurrentUserContext);
            if (IsNew)
            {
                cudRequest.EntitiesToCreate = new CustomListDataContract<SupportDataContracts.BaseAnnouncementTypeItemCreateDataContract>();
                cudRequest.EntitiesToCreate.Items = new CustomList<SupportDataContracts.BaseAnnouncementTypeItemCreateDataContract>();
                cudRequest.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                cudRequest.EntitiesToUpdate = new CustomListDataContract<SupportDataContracts.BaseAnnouncementTypeItemUpdateDataContract>();
                cudRequest.EntitiesToUpdate.Items = new CustomList<SupportDataContracts.BaseAnnouncementTypeItemUpdateDataContract>();
                cudRequest.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }
            SupportDataContracts.CUDBaseAnnouncementTypeItemResponseMessage result;
            // A new client is made for each call, and the using block disposes it as soon as the
            // response is in hand.
            using (var service = new SupportDataContracts.SupportDataServiceClient())
            {
                result = service.CUDBaseAnnouncementTypeItem(cudRequest);
            }
            // IsNew is read again to pick the list that matches the request; First throws if the
            // service returns that list empty.
            if (IsNew)
                SupportDataModelsAdapter.Transform(this, result.CreatedEntities.Items.First());
            else
                SupportDataModelsAdapter.Transform(this, result.UpdatedEntities.Items.First());
        }
        
        
        /// <summary>
        /// Deletes only this item, by its id; the model itself is left unchanged and the response
        /// is not read.
        /// </summary>
        public void Delete()
        {
            SupportDataContracts.CUDBaseAnnouncementTypeItemRequestMessage cudRequest = new SupportDataContracts.CUDBaseAnnouncementTypeItemRequestMessage(UserContext.CurrentUserContext);
            cudRequest.EntitiesToDelete = new CustomListDataContract<long>();
            cudRequest.EntitiesToDelete.Items = new CustomList<long>();
            // The nullable id is unwrapped here, so the model must carry an id before it can be
            // deleted.
            cudRequest.EntitiesToDelete.Items.Add(Id.Value.Value);
            using (var service = new SupportDataContracts.SupportDataServiceClient())
            {
                service.CUDBaseAnnouncementTypeItem(cudRequest);
            }
        }
        
        /// <summary>
        /// Batch form: every id goes into a single request; an empty sequence still sends a request
        /// with an empty delete list.
        /// </summary>
        public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
        {
            SupportDataContracts.CUDBaseAnnouncementTypeItemRequestMessage cudRequest = new SupportDataContracts.CUDBaseAnnouncementTypeItemRequestMessage(UserContext.CurrentUserContext);
            cudRequest.EntitiesToDelete = new CustomListDataContract<long>();
            cudRequest.EntitiesToDelete.Items = new CustomList<long>();
            cudRequest.EntitiesToDelete.Items.AddRange(ids);
            using (var service = new SupportDataContracts.SupportDataServiceClient())
            {
                service.CUDBaseAnnouncementTypeItem(cudRequest);
            }
        }
        
        /// <summary>
        /// Loads one item by id and returns the adapter's copy of the service's QueryResult in a
        /// new model instance.
        /// </summary>
        public static BaseAnnouncementTypeItemModel GetById(long id)
        {
            SupportDataContracts.BaseAnnouncementTypeItemGetByIdRequestMessage request = new SupportDataContracts.BaseAnnouncementTypeItemGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            SupportDataContracts.BaseAnnouncementTypeItemGetByIdResponseMessage response;
            using (var service = new SupportDataContracts.SupportDataServiceClient())
            {
            	response = service.BaseAnnouncementTypeItemGetById(request);
            }
            return SupportDataModelsAdapter.Transform(new BaseAnnouncementTypeItemModel(), response.QueryResult);
        }

    }
}
