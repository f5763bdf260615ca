/*
 * Persists, deletes and loads email alert group models through the events service, and declares
 * the concrete node, collection and validator types that the generated bases leave abstract. Each
 * operation builds a request carrying UserContext.CurrentUserContext and opens an
 * EventsServiceClient in a using block, so the client is disposed right after its single
 * CUDEmailAlertGroup or EmailAlertGroupGetById call. Persist and GetById then hand the response to
 * EventsModelsAdapter. One CUD request type serves create, update and delete, with only the
 * matching entity list filled. The other classes add nothing to their generated bases except the
 * value node's two constructors, which pass straight through.
 */
namespace AlneDex.Mvc.Community.Events.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Events;

    /// <summary>
    /// Concrete model that adds service calls to the generated field, dirty and clone logic;
    /// instances created by GetById and Clone are of this type.
    /// </summary>
    [System.SerializableAttribute()]
    public class EmailAlertGroupModel : Generated.EmailAlertGroupModelGenerated
    {
        /// <summary>
        /// Method used to persist data when user clicks persist button - reads data from ItemModel properties, makes up DataContract and calls service to persist data.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // DefaultLanguage is set first so the value is already on the model when the model is
            // handed to the adapter below.
            this.DefaultLanguage.Value = defaultLanguage;
            var request = new CUDEmailAlertGroupRequestMessage(UserContext.CurrentUserContext);
            // IsNew picks create or update, and only one of EntitiesToCreate and EntitiesToUpdate
            // is filled. Each gets a one-item list holding this model's contract.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailAlertGroupCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EmailAlertGroupCreateDataContract>();
                request.EntitiesToCreate.Items.Add(EventsModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailAlertGroupUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EmailAlertGroupUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(EventsModelsAdapter.TransformToUpdate(this));
            }
            
            // Declared outside the using block so the response is still reachable after the client
            // has been disposed.
            CUDEmailAlertGroupResponseMessage response = null;
            using(EventsServiceClient client = new EventsServiceClient())
            {
                response = client.CUDEmailAlertGroup(request);
            }
            // The same IsNew test picks the response list, matching the list filled in the
            // request. First needs at least one returned entity, otherwise it throws
            // InvalidOperationException.
            if (this.IsNew)
            {
                EventsModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                EventsModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }
        
        /// <summary>
        /// Method used to delete data when user clicks delete button - reads ID from ItemModel properties, makes up DataContract and calls service to delete data.
        /// </summary>
        public void Delete() 
        {
            var request = new CUDEmailAlertGroupRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Only this model's id is sent, as a one-item delete list, and the service response is
            // not read.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            
            using (EventsServiceClient client = new EventsServiceClient())
            {
                client.CUDEmailAlertGroup(request);
            }
        }

        /// <summary>
        /// Method used to delete data when user clicks delete button - reads ID from ItemModel properties, makes up DataContract and calls service to delete data.
        /// </summary>
        public static void Delete(System.Collections.Generic.IEnumerable<long> ids) 
        {
            var request = new CUDEmailAlertGroupRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // All ids go into one request and one service call. An empty sequence still sends a
            // request, with an empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);
            
            using (EventsServiceClient client = new EventsServiceClient())
            {
                client.CUDEmailAlertGroup(request);
            }
        }
        
        /// <summary>
        /// Method used to retrieve email alert group by its ID.
        /// </summary>
        public static EmailAlertGroupModel GetById(long id)
        {
            var request = new EmailAlertGroupGetByIdRequestMessage(UserContext.CurrentUserContext);
            // The id is the only query input, and the current user context travels with it in the
            // request.
            request.Id = id;
		    EmailAlertGroupGetByIdResponseMessage response;
            using (EventsServiceClient client = new EventsServiceClient())
            {
                response = client.EmailAlertGroupGetById(request);
            }
            // A fresh model and the response's QueryResult go to the adapter, and whatever the
            // adapter returns is the result.
            return EventsModelsAdapter.Transform(new EmailAlertGroupModel(), response.QueryResult);
        }
    }

    /// <summary>
    /// Concrete value node wrapping one EmailAlertGroupModel. Both constructors only forward to the
    /// generated base.
    /// </summary>
    [System.SerializableAttribute()]
    public class EmailAlertGroupModelValueNode : Generated.EmailAlertGroupModelValueNodeGenerated
    {
        public EmailAlertGroupModelValueNode()
        {
        }
        
        public EmailAlertGroupModelValueNode(EmailAlertGroupModel value)
        : 
                base(value)
        {
        }
    }

    /// <summary>
    /// Concrete collection type; all behaviour comes from the generated base.
    /// </summary>
    [System.SerializableAttribute()]
    public class EmailAlertGroupModelCollection : Generated.EmailAlertGroupModelCollectionGenerated
    {
    }

    [System.SerializableAttribute()]
    public class EmailAlertGroupModelValueNodeCollectionValueNode : Generated.EmailAlertGroupModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Concrete validator that the generated model's constructor assigns. It inherits OnValidate
    /// from its generated base.
    /// </summary>
    [System.SerializableAttribute()]
    public class EmailAlertGroupModelValidator : Generated.EmailAlertGroupModelValidatorGenerated
    {
    }
}
