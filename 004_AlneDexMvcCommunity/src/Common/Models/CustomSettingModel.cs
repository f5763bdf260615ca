/*
 * Creates, updates, deletes and loads CustomSetting entities through CUD and GetById request
 * messages, each stamped with the current user context. Every call opens its own
 * CommonServiceClient and disposes it straight after. Persist picks create or update from IsNew,
 * converts the model with CommonModelsAdapter, and writes the first entity of the matching
 * response list back into the model. Delete sends this model's Id, and the static Delete and
 * GetById work from ids passed in by the caller.
 */
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.Generic;
using System.Linq;
namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// Model for the entity <see cref="CustomSetting"/>.
    /// <para>
    /// To add custom properties and overrides, please edit <see cref="CustomSettingModel"/>.
    /// </para>
    /// </summary>
    [System.Serializable]
    public class CustomSettingModel : CustomSettingModelGenerated
    {

        /// <summary>
        /// Persists the model. If it's new, then it's marked for insert. Otherwise it's update.
        /// </summary>
        public void Persist()
        {
            // The request takes UserContext.CurrentUserContext, so these calls need a current user
            // context.
            CUDCustomSettingRequestMessage message = new CUDCustomSettingRequestMessage(UserContext.CurrentUserContext);

            // Exactly one list is filled per call: EntitiesToCreate for a new model,
            // EntitiesToUpdate otherwise.
            if (IsNew)
            {
                message.EntitiesToCreate = new CustomListDataContract<CustomSettingCreateDataContract>();
                message.EntitiesToCreate.Items = new CustomList<CustomSettingCreateDataContract>();
                message.EntitiesToCreate.Items.Add(CommonModelsAdapter.TransformToCreate(this));
            }
            else
            {
                message.EntitiesToUpdate = new CustomListDataContract<CustomSettingUpdateDataContract>();
                message.EntitiesToUpdate.Items = new CustomList<CustomSettingUpdateDataContract>();
                message.EntitiesToUpdate.Items.Add(CommonModelsAdapter.TransformToUpdate(this));
            }

            CUDCustomSettingResponseMessage response = null;
            using (CommonServiceClient client = new CommonServiceClient())
            {
                // The response outlives the using block, so the client is already disposed before
                // the result is applied.
                response = client.CUDCustomSetting(message);
            }
            
            // This branch must agree with the earlier IsNew check, because only the list that was
            // sent comes back filled. First() throws InvalidOperationException on an empty list.
            if (this.IsNew)
            {
                CommonModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                CommonModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        
        }
        /// <summary>
        /// Deletes the <see cref="CustomSetting"/> represented by the model.
        /// </summary>
        public void Delete()
        {
            CUDCustomSettingRequestMessage message = new CUDCustomSettingRequestMessage(UserContext.CurrentUserContext);

            message.EntitiesToDelete = new CustomListDataContract<long>();
            message.EntitiesToDelete.Items = new CustomList<long>();
            // Deletes one entity, the one named by this model's Id value cast to long.
            message.EntitiesToDelete.Items.Add((long)this.Id.Value.Value);

            using (CommonServiceClient client = new CommonServiceClient())
            {
                client.CUDCustomSetting(message);
            }
        
        }
        /// <summary>
        /// Every id in ids goes into a single request and one service call. An empty sequence still
        /// sends a request with nothing to delete.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDCustomSettingRequestMessage message = new CUDCustomSettingRequestMessage(UserContext.CurrentUserContext);

            message.EntitiesToDelete = new CustomListDataContract<long>();
            message.EntitiesToDelete.Items = new CustomList<long>();
            message.EntitiesToDelete.Items.AddRange(ids);

            using (CommonServiceClient client = new CommonServiceClient())
            {
                client.CUDCustomSetting(message);
            }
        }
    
        /// <summary>
        /// Loads one CustomSetting by sending a GetById request that carries only the id, then
        /// fills a new model from the response.
        /// </summary>
        public static CustomSettingModel GetById(long id)
        {
            CustomSettingGetByIdRequestMessage request = new CustomSettingGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            CustomSettingGetByIdResponseMessage response;
            
            using (CommonServiceClient client = new CommonServiceClient())
            {
                response = client.CustomSettingGetById(request);
            }
            
            // The fresh model already holds the child nodes made by its generated constructor, and
            // Transform fills them from response.QueryResult. Its return value is what the method
            // returns.
            return CommonModelsAdapter.Transform(new CustomSettingModel(), response.QueryResult);
        }
        }
}
