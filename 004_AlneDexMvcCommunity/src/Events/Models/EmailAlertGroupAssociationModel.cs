/*
 * Lets the MVC layer save, delete and load one email alert group association through the Events
 * service. It also declares the concrete validator, value node and collection types over their
 * generated bases. Each service method builds a request stamped with the current user context and
 * opens a fresh EventsServiceClient for that one call. Model and data contracts are converted both
 * ways through EventsModelsAdapter. Persist and GetById copy the service's reply back into a
 * model, while both Delete methods ignore the reply.
 */
namespace AlneDex.Mvc.Community.Events.Models
{
    using AlneDex.Services.Community.Contracts.Events;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Utilities;
    using Fenlalio.ReferenceData.Services.Contracts;

    /// <summary>
    /// Model for one association: Persist and the instance Delete act on this object's own state,
    /// while Delete(ids) and GetById are static and need no instance.
    /// </summary>
    [Serializable]
    public class EmailAlertGroupAssociationModel : AlneDex.Mvc.Community.Events.Models.Generated.EmailAlertGroupAssociationModelGenerated
    {
        /// <summary>
        /// Saves this model as either a create or an update in a single CUD call, then overwrites
        /// this model's values with the entity the service returns, so values set by the service
        /// are reflected here. Example: a new model goes out in EntitiesToCreate and is refreshed
        /// from the first item of CreatedEntities.
        /// </summary>
        public void Persist()
        {
            // Create the request message
            CUDEmailAlertGroupAssociationRequestMessage requestMessage = new CUDEmailAlertGroupAssociationRequestMessage(UserContext.CurrentUserContext);

            // Add which entities we want to create/update
            if (this.IsNew)
            {
                // Only one of the create or update lists is filled, so the same request type
                // carries either operation.
                requestMessage.EntitiesToCreate = new CustomListDataContract<EmailAlertGroupAssociationCreateDataContract>();
                requestMessage.EntitiesToCreate.Items = new CustomList<EmailAlertGroupAssociationCreateDataContract>();
                requestMessage.EntitiesToCreate.Items.Add(EventsModelsAdapter.TransformToCreate(this));
            }
            else
            {
                requestMessage.EntitiesToUpdate = new CustomListDataContract<EmailAlertGroupAssociationUpdateDataContract>();
                requestMessage.EntitiesToUpdate.Items = new CustomList<EmailAlertGroupAssociationUpdateDataContract>();
                requestMessage.EntitiesToUpdate.Items.Add(EventsModelsAdapter.TransformToUpdate(this));
            }

            // Save changes
            CUDEmailAlertGroupAssociationResponseMessage responseMessage;

            // The client is created per call and disposed by the using block, even if the call
            // throws.
            using (EventsServiceClient serviceClient = new EventsServiceClient())
            {
                responseMessage = serviceClient.CUDEmailAlertGroupAssociation(requestMessage);
            }

            // Update the current values
            if (this.IsNew)
            {
                // IsNew is read again and gives the same answer as before the call, because
                // nothing in between changes it, so the reply is read from the list matching the
                // one that was filled; First throws if that list has no items.
                EventsModelsAdapter.Transform(this, responseMessage.CreatedEntities.Items.First());
            }
            else
            {
                EventsModelsAdapter.Transform(this, responseMessage.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes this EmailAlertGroupAssociation entity using its id
        /// </summary>
        public void Delete()
        {
            // Create the request message
            CUDEmailAlertGroupAssociationRequestMessage requestMessage = new CUDEmailAlertGroupAssociationRequestMessage(UserContext.CurrentUserContext);

            // Add which entities we want to delete
            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new CustomList<long>();
            // Id is read through two Value levels, so this is meant for a model that already
            // carries an id; the single id goes into the delete list and the reply is not
            // examined.
            requestMessage.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            // Save changes
            using (EventsServiceClient serviceClient = new EventsServiceClient())
            {
                serviceClient.CUDEmailAlertGroupAssociation(requestMessage);
            }
        }

        /// <summary>
        /// Deletes many associations in one service request: every id from the sequence is added in
        /// order, duplicates included, and an empty sequence still sends a request with an empty
        /// delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDEmailAlertGroupAssociationRequestMessage requestMessage = new CUDEmailAlertGroupAssociationRequestMessage(UserContext.CurrentUserContext);

            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new CustomList<long>();
            requestMessage.EntitiesToDelete.Items.AddRange(ids);
            using (EventsServiceClient serviceClient = new EventsServiceClient())
            {
                serviceClient.CUDEmailAlertGroupAssociation(requestMessage);
            }
        }

        /// <summary>
        /// Gets a EmailAlertGroupAssociation from the service using the supplied id
        /// </summary>
        /// <param name="id">A Long value that represents the id of the EmailAlertGroupAssociation to be fetch</param>
        public static EmailAlertGroupAssociationModel GetById(long id)
        {
            EmailAlertGroupAssociationGetByIdRequestMessage requestMessage = new EmailAlertGroupAssociationGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            requestMessage.Id = id;

            EmailAlertGroupAssociationGetByIdResponseMessage responseMessage;
            using (EventsServiceClient serviceClient = new EventsServiceClient())
            {
                responseMessage = serviceClient.EmailAlertGroupAssociationGetById(requestMessage);
            }

            // Builds a fresh model and lets the adapter fill it from the reply's QueryResult, so
            // the returned object shares no state with any earlier model.
            return EventsModelsAdapter.Transform(new EmailAlertGroupAssociationModel(), responseMessage.QueryResult);
        }
    }
    
    /// <summary>
    /// The validator for the EmailAlertGroupAssociationModel
    /// </summary>
    [System.Serializable]
    public class EmailAlertGroupAssociationModelValidator : AlneDex.Mvc.Community.Events.Models.Generated.EmailAlertGroupAssociationModelValidatorGenerated
    {
    }
    
    /// <summary>
    /// Represents the EmailAlertGroupAssociation Value Node Wrapper class
    /// </summary>
    [System.Serializable]
    public class EmailAlertGroupAssociationModelValueNode : AlneDex.Mvc.Community.Events.Models.Generated.EmailAlertGroupAssociationModelValueNodeGenerated
    {
        /// <summary>
        /// The parameterless constructor yields an empty node and the other wraps the given model;
        /// both only forward to the generated base.
        /// </summary>
        public EmailAlertGroupAssociationModelValueNode():base()
        {
        }
        
        public EmailAlertGroupAssociationModelValueNode(EmailAlertGroupAssociationModel value):base(value)
        {
        }
        
    }

    /// <summary>
    /// Class for EmailAlertGroupAssociationModel Collection
    /// </summary>
    [System.Serializable]
    public class EmailAlertGroupAssociationModelCollection : AlneDex.Mvc.Community.Events.Models.Generated.EmailAlertGroupAssociationModelCollectionGenerated
    {
        /// <summary>
        /// Forwards to the generated base, giving a public, constructible collection type, since
        /// the generated base is abstract and its constructor is protected.
        /// </summary>
        public EmailAlertGroupAssociationModelCollection():base()
        {
        }
    }
    
    /// <summary>
    /// Public, constructible form of the generated node collection, which is abstract with a
    /// protected constructor.
    /// </summary>
    [System.Serializable]
    public class EmailAlertGroupAssociationModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Events.Models.Generated.EmailAlertGroupAssociationModelValueNodeCollectionValueNodeGenerated
    {
        public EmailAlertGroupAssociationModelValueNodeCollectionValueNode():base()
        {
        }
    }

}
