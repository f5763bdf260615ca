/*
 * Adds service-backed saving, deleting and loading to the commercial agreement list model, on top
 * of its generated base. Each operation builds a request tied to the current user context and
 * sends it through a SupportDataServiceClient that is disposed after the single call.
 * SupportDataModelsAdapter converts between the model and the service data contracts in both
 * directions. Persist and GetById copy the entity the service returns back into a model, while
 * both Delete forms send only ids and ignore the response.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CommercialAgreementListModel : CommercialAgreementListModelGenerated
    {
        /// <summary>
        /// Creates or updates this entity depending on IsNew, then overwrites this instance with
        /// the entity the service sends back, so values set by the service replace the local ones.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // Set before the transform below, so the supplied language is part of the contract
            // that gets sent.
            DefaultLanguage.Value = defaultLanguage;

            CUDCommercialAgreementListRequestMessage request = new CUDCommercialAgreementListRequestMessage(UserContext.CurrentUserContext);

            // Only one of the create or update lists is filled; the other stays unset in the
            // request.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<CommercialAgreementListCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<CommercialAgreementListCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<CommercialAgreementListUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<CommercialAgreementListUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            CUDCommercialAgreementListResponseMessage response = null;

            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
            {
                response = serviceClient.CUDCommercialAgreementList(request);
            }

            // The same IsNew test picks the response list that matches the request; First throws
            // if that list is empty, and any further entities are ignored.
            if (IsNew)
            {
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes this entity by its own Id, which must hold a value or reading Id.Value.Value
        /// throws.
        /// </summary>
        public void Delete()
        {
            CUDCommercialAgreementListRequestMessage request = new CUDCommercialAgreementListRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            // The try/finally disposes the client even when the call throws, which is what the
            // using blocks in the other methods do.
            SupportDataServiceClient serviceClient = new SupportDataServiceClient();

            try
            {
                serviceClient.CUDCommercialAgreementList(request);
            }
            finally
            {
                serviceClient.Dispose();
            }
        }

        /// <summary>
        /// Deletes all given ids in one service call; an empty sequence still sends a request, with
        /// no ids in it.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDCommercialAgreementListRequestMessage request = new CUDCommercialAgreementListRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
            {
                serviceClient.CUDCommercialAgreementList(request);
            }
        }

        /// <summary>
        /// Loads one entity by id and maps the query result onto a newly constructed model.
        /// </summary>
        public static CommercialAgreementListModel GetById(long id)
        {
            CommercialAgreementListGetByIdRequestMessage request = new CommercialAgreementListGetByIdRequestMessage(UserContext.CurrentUserContext);

            request.Id = id;

            CommercialAgreementListGetByIdResponseMessage response;

            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
            {
                response = serviceClient.CommercialAgreementListGetById(request);
            }

            return SupportDataModelsAdapter.Transform(new CommercialAgreementListModel(), response.QueryResult);
        }
    }
}
