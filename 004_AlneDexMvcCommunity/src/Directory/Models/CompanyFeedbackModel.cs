/*
 * Sends this feedback model's create, update or delete to the directory service as one combined
 * CUD request message carrying the current user's context. Persist chooses create or update from
 * IsNew, converts the model with DirectoryModelsAdapter, and calls the service inside a using
 * block so the client is disposed. It then copies the returned entity back into this model, so the
 * model matches what the service sent back. The Delete overloads send only ids, and the static one
 * deletes many records without loading their models.
 */
using AlneDex.Mvc.Community.Directory.Models.Generated;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Linq;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class CompanyFeedbackModel : CompanyFeedbackModelGenerated
    {
        public void Persist()
        {
            var request = new CUDCompanyFeedbackRequestMessage(UserContext.CurrentUserContext);

            // Only one of the two lists is set, so each request holds exactly one entity.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<CompanyFeedbackCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<CompanyFeedbackCreateDataContract>();
                request.EntitiesToCreate.Items.Add(DirectoryModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<CompanyFeedbackUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<CompanyFeedbackUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(DirectoryModelsAdapter.TransformToUpdate(this));
            }

            CUDCompanyFeedbackResponseMessage response = null;

            using (var proxy = new DirectoryServiceClient())
            {
                response = proxy.CUDCompanyFeedback(request);
            }

            // IsNew is read again here, before Transform overwrites this model, to pick the
            // returned list that matches the list that was sent.
            if (this.IsNew)
                DirectoryModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                DirectoryModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }

        public void Delete()
        {
            var request = new CUDCompanyFeedbackRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Both Id and its inner value must be set, so the model must have been saved before.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (var proxy = new DirectoryServiceClient())
            {
                proxy.CUDCompanyFeedback(request);
            }
        }

        public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
        {
            var request = new CUDCompanyFeedbackRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // All ids go in one request, and an empty sequence still sends a request with an empty
            // delete list.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var proxy = new DirectoryServiceClient())
            {
                proxy.CUDCompanyFeedback(request);
            }
        }
    }
}
