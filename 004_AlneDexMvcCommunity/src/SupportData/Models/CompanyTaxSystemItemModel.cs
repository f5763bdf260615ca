/*
 * Gives a tax system item model its persistence: create or update, delete by instance or by id
 * list, and load by id. Each runs as one call on a SupportDataServiceClient that is disposed right
 * after. Requests carry the current user context, and SupportDataModelsAdapter converts between
 * the model and the service contracts in both directions. After a save the model is refreshed from
 * the first entity the reply returns, so the object matches what the service sent back.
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
    public class CompanyTaxSystemItemModel : Generated.CompanyTaxSystemItemModelGenerated
    {
        public void Persist(string defaultLanguage)
        {
            // Written into the model's DefaultLanguage node ahead of TransformToCreate or
            // TransformToUpdate, which receive the whole model.
            DefaultLanguage.Value = defaultLanguage;
            CUDCompanyTaxSystemItemRequestMessage request = new CUDCompanyTaxSystemItemRequestMessage(UserContext.CurrentUserContext);
            // IsNew decides whether the single contract is sent for creation or for update.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<CompanyTaxSystemItemCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<CompanyTaxSystemItemCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<CompanyTaxSystemItemUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<CompanyTaxSystemItemUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }
            CUDCompanyTaxSystemItemResponseMessage response = null;
            using (SupportDataServiceClient client = new SupportDataServiceClient())
                response = client.CUDCompanyTaxSystemItem(request);

            // The reply branch must match the request branch; Items.First() throws
            // InvalidOperationException if the service returns no entity in that list.
            if (IsNew)
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Sends only this instance's Id for deletion; the finally block disposes the client
        /// whether or not the call succeeds.
        /// </summary>
        public void Delete()
        {
            CUDCompanyTaxSystemItemRequestMessage request = new CUDCompanyTaxSystemItemRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            SupportDataServiceClient client = new SupportDataServiceClient();
            try
            {
                client.CUDCompanyTaxSystemItem(request);
            }
            finally
            {
                if (client != null)
                    client.Dispose();
            }
        }

        /// <summary>
        /// Every id from the sequence is added to one request; an empty sequence still sends a
        /// request with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDCompanyTaxSystemItemRequestMessage request = new CUDCompanyTaxSystemItemRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (SupportDataServiceClient client = new SupportDataServiceClient())
                client.CUDCompanyTaxSystemItem(request);
        }

        public static CompanyTaxSystemItemModel GetById(long id)
        {
            CompanyTaxSystemItemGetByIdRequestMessage request = new CompanyTaxSystemItemGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            CompanyTaxSystemItemGetByIdResponseMessage response;
            using (SupportDataServiceClient client = new SupportDataServiceClient())
                response = client.CompanyTaxSystemItemGetById(request);
            return SupportDataModelsAdapter.Transform(new CompanyTaxSystemItemModel(), response.QueryResult);
        }
    }
}
