/*
 * Sends payment-term-option changes and lookups to the support-data service. Each method builds a
 * CUD or get-by-id request tied to the current user context and calls the service through a client
 * that is disposed right after the call. Where a result comes back, SupportDataModelsAdapter maps
 * it onto a model. Persist chooses create or update from IsNew and copies the returned entity back
 * onto this instance.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class PaymentTermOptionModel : PaymentTermOptionModelGenerated
    {
        /// <summary>
        /// Sets DefaultLanguage before transforming, so the language sent to the service is the one
        /// passed in. Only one of the create and update lists is filled per call. The response is
        /// read with First, which throws if the returned list is empty.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            this.DefaultLanguage.Value = defaultLanguage;
            var request = new CUDPaymentTermOptionRequestMessage(UserContext.CurrentUserContext);
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<PaymentTermOptionCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PaymentTermOptionCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }

            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<PaymentTermOptionUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PaymentTermOptionUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            CUDPaymentTermOptionResponseMessage response;
            using (SupportDataServiceClient service = new SupportDataServiceClient())
            {
                response = service.CUDPaymentTermOption(request);
            }

            if (this.IsNew)
            {
                // Writes the first created entity back onto this instance, so the model reflects
                // what the service returned.
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }

            else
            {
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes this model by its id, and Id.Value.Value unwraps the stored id, so the model
        /// must already have one. The response is not inspected.
        /// </summary>
        public void Delete()
        {
            var request = new CUDPaymentTermOptionRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            using (SupportDataServiceClient service = new SupportDataServiceClient())
            {
                service.CUDPaymentTermOption(request);
            }
        }

        /// <summary>
        /// Sends all ids in one delete request. An empty sequence still produces a service call
        /// with an empty list.
        /// </summary>
        public static void Delete(IEnumerable<Int64> ids)
        {
            var request = new CUDPaymentTermOptionRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (SupportDataServiceClient service = new SupportDataServiceClient())
            {
                service.CUDPaymentTermOption(request);
            }
        }

        /// <summary>
        /// Maps the returned QueryResult onto a new model instance and returns what Transform gives
        /// back.
        /// </summary>
        public static PaymentTermOptionModel GetById(Int64 id)
        {
            var request = new PaymentTermOptionGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            PaymentTermOptionGetByIdResponseMessage response;

            using (SupportDataServiceClient service = new SupportDataServiceClient())
            {
                response = service.PaymentTermOptionGetById(request);
            }

            return SupportDataModelsAdapter.Transform(new PaymentTermOptionModel(), response.QueryResult);
        }
    }
}
