/*
 * Saves, removes and loads delivery condition items by calling the support data service. Every
 * method builds a request carrying the current user context and fills one of its create, update or
 * delete lists. It then makes a single call on a new service client, which is disposed right
 * afterwards. Persist and GetById hand the response to SupportDataModelsAdapter, which maps
 * between the model and the service contracts, so the model ends up holding the values the service
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ModelLogic.ModelConstants.Rules;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class DeliveryConditionItemModel : DeliveryConditionItemModelGenerated
    {
        public void Persist(string defaultLanguage)
        {
            // Assigned before the adapter transforms the model, so the contract sent to the
            // service is built from a model that already has this language.
            DefaultLanguage.Value = defaultLanguage;
            CUDDeliveryConditionItemRequestMessage request = new CUDDeliveryConditionItemRequestMessage(UserContext.CurrentUserContext);

            // An unsaved model goes into EntitiesToCreate and an existing one into
            // EntitiesToUpdate; the other list stays unset on the request.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<DeliveryConditionItemCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<DeliveryConditionItemCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<DeliveryConditionItemUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<DeliveryConditionItemUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            CUDDeliveryConditionItemResponseMessage result = null;
            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                result = client.CUDDeliveryConditionItem(request);
            }
            // The same IsNew test chooses CreatedEntities or UpdatedEntities to match the list
            // that was sent; First() throws InvalidOperationException when that list is empty.
            if (IsNew)
            {
                SupportDataModelsAdapter.Transform(this, result.CreatedEntities.Items.First());
            }
            else
            {
                SupportDataModelsAdapter.Transform(this, result.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            // Sends a delete request for this model alone, which needs Id to already hold a value.
            CUDDeliveryConditionItemRequestMessage request = new CUDDeliveryConditionItemRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                client.CUDDeliveryConditionItem(request);
            }
        }

        public static void Delete(IEnumerable<long> ids)
        {
            // Deletes all given ids in a single call; an empty sequence still produces a request,
            // with an empty delete list.
            CUDDeliveryConditionItemRequestMessage request = new CUDDeliveryConditionItemRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                client.CUDDeliveryConditionItem(request);
            }
        }

        public static DeliveryConditionItemModel GetById(long id)
        {
            DeliveryConditionItemGetByIdRequestMessage request = new DeliveryConditionItemGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            DeliveryConditionItemGetByIdResponseMessage result = null;
            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                result = client.DeliveryConditionItemGetById(request);
            }
            // The adapter fills a new model from the query result, and the adapter's return value
            // is what the caller receives.
            return SupportDataModelsAdapter.Transform(new DeliveryConditionItemModel(), result.QueryResult);
        }
   }
}
