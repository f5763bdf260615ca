/*
 * Saves, deletes and loads email content records through calls to the events service, passing the
 * current user context on every request. Persist and both Delete methods build a
 * CUDEmailContentRequestMessage and fill only the list that matches the operation, while IsNew
 * chooses between the create and update lists. After a save, the entity the service returns is
 * copied back onto this model through EventsModelsAdapter. GetById fills a fresh model from the
 * query result the same way.
 */
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// Represents a AlneDex.CommonBusiness EmailContentModel model.
    /// This object enables easier management of data, change tracking and transformations on the specified object.
    /// </summary>
    [Serializable]
    public class EmailContentModel : EmailContentModelGenerated
    {
        public void Persist(string defaultLanguage)
        {
            // The default language is set on the model before the request is built, so it is
            // already present when the adapter turns the model into a data contract.
            this.DefaultLanguage.Value = defaultLanguage;

            CUDEmailContentRequestMessage request = new CUDEmailContentRequestMessage(UserContext.CurrentUserContext);
            // A new model goes into EntitiesToCreate and an existing one into EntitiesToUpdate;
            // the other list stays unset, and the filled list holds exactly one item.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<EmailContentCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<EmailContentCreateDataContract>();
                request.EntitiesToCreate.Items.Add(EventsModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<EmailContentUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<EmailContentUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(EventsModelsAdapter.TransformToUpdate(this));
            }

            CUDEmailContentResponseMessage response;
            // The client is disposed as soon as the call returns, which is why the response is
            // declared outside the using block.
            using (EventsServiceClient client = new EventsServiceClient())
            {
                response = client.CUDEmailContent(request);
            }

            // The same IsNew test picks the response list that matches the request list chosen
            // above; First throws if that list came back empty.
            if (this.IsNew)
                EventsModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                EventsModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }

        public void Delete()
        {
            CUDEmailContentRequestMessage request = new CUDEmailContentRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Id.Value.Value unwraps the value node and then the nullable id, so a model without
            // an id throws here before any service call is made.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);
            using (EventsServiceClient c = new EventsServiceClient())
            {
                c.CUDEmailContent(request);
            }
        }

        public static void Delete(IEnumerable<long> ids)
        {
            CUDEmailContentRequestMessage request = new CUDEmailContentRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // All ids go out in one request; an empty sequence still makes a service call, with an
            // empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);
            using (EventsServiceClient c = new EventsServiceClient())
            {
                c.CUDEmailContent(request);
            }
        }

        public static EmailContentModel GetById(long id)
        {
            EmailContentGetByIdRequestMessage request = new EmailContentGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            EmailContentGetByIdResponseMessage response;
            using (EventsServiceClient c = new EventsServiceClient())
            {
                response = c.EmailContentGetById(request);
            }
            // The service's QueryResult is mapped onto a new model, and that model is returned.
            return EventsModelsAdapter.Transform(new EmailContentModel(), response.QueryResult);

        }
    }
}
