/*
 * Saves, deletes and loads commercial agreement item models by sending requests to the support
 * data service under the current user context. Each call opens a SupportDataServiceClient, makes
 * one request and disposes it. SupportDataModelsAdapter converts the model into create or update
 * contracts on the way out, and converts returned contracts back into a model on the way in.
 * Persist chooses create or update from IsNew and refreshes the calling instance from the service
 * reply.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.MvcAdapter;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Linq;

using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Adds service calls on top of the field tree its base class builds. All writes, whether save
    /// or delete, go through CUDCommercialAgreementItem, and the request list that is filled tells
    /// the service what to do.
    /// </summary>
    [Serializable]
    public class CommercialAgreementItemModel : AlneDex.Mvc.Community.SupportData.Models.Generated.CommercialAgreementItemModelGenerated
    {


        /// <summary>
        /// Stores defaultLanguage on the model, sends it as a single create or update, and copies
        /// the saved entity from the reply back into this instance. The language is set first so
        /// the adapter's contract carries it.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            DefaultLanguage.Value = defaultLanguage;
            CUDCommercialAgreementItemRequestMessage request = new CUDCommercialAgreementItemRequestMessage(UserContext.CurrentUserContext);

            //Create or update
            if (IsNew)
            {
                // A new model goes only into the create list, so the request has one entity to
                // create and nothing else.
                request.EntitiesToCreate = new CustomListDataContract<CommercialAgreementItemCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<CommercialAgreementItemCreateDataContract>();

                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                // An existing model goes only into the update list, as one entity.
                request.EntitiesToUpdate = new CustomListDataContract<CommercialAgreementItemUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<CommercialAgreementItemUpdateDataContract>();

                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            //Call service
            CUDCommercialAgreementItemResponseMessage response = null;
            // The using block disposes the client as soon as the call returns, and the response is
            // read afterwards.
            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
            {
                response = serviceClient.CUDCommercialAgreementItem(request);
            }

            //Transform
            if (IsNew)
            {
                // The reply list is chosen with the same IsNew test used for the request, so both
                // branches stay paired only while IsNew is unchanged. First throws
                // InvalidOperationException on an empty list, which leaves this model with just
                // its DefaultLanguage changed.
                SupportDataModelsAdapter.Transform(this, (from ent in response.CreatedEntities.Items
                    select ent).First());
            }
            else
            {
                SupportDataModelsAdapter.Transform(this, (from ent in response.UpdatedEntities.Items
                    select ent).First());
            }
        }

        /// <summary>
        /// Removes this entity through the CUD call. The inner Value of Id is read directly, so Id
        /// must be set.
        /// </summary>
        public void Delete()
        {
            CUDCommercialAgreementItemRequestMessage request = new CUDCommercialAgreementItemRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            //Call service
            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
            {
                serviceClient.CUDCommercialAgreementItem(request);
            }
        }

        /// <summary>
        /// Removes any number of entities in a single request. An empty sequence still reaches the
        /// service with an empty list, and repeated ids are sent as given.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDCommercialAgreementItemRequestMessage request = new CUDCommercialAgreementItemRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            //Call service
            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
            {
                serviceClient.CUDCommercialAgreementItem(request);
            }
        }

        /// <summary>
        /// Fetches one entity by id and fills a fresh model from the query result through the
        /// adapter.
        /// </summary>
        public static CommercialAgreementItemModel GetById(long id)
        {
            CommercialAgreementItemGetByIdRequestMessage request = new CommercialAgreementItemGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            //Call service
            CommercialAgreementItemGetByIdResponseMessage response;
            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
            {
                response = serviceClient.CommercialAgreementItemGetById(request);
            }

            //Transform
            return SupportDataModelsAdapter.Transform(new CommercialAgreementItemModel(), response.QueryResult);
        }
    }
}
