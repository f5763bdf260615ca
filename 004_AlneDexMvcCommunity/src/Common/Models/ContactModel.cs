/*
 * Creates, updates or deletes Contact entities by sending one CUD request message, stamped with
 * the current user context, through a CommonServiceClient that is made and disposed for each call.
 * Persist chooses create or update from IsNew and converts the model with CommonModelsAdapter. It
 * then copies the first entity of the matching response list back into the model. The instance
 * Delete sends only this model's Id, and the static Delete sends a batch of ids in a single
 * message.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Community.Common.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System.Linq;
namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// Model for the entity <see cref="Contact"/>.
    /// <para>
    /// To add custom properties and overrides, please edit <see cref="ContactModel"/>.
    /// </para>
    /// </summary>
    [System.Serializable]
    public class ContactModel : ContactModelGenerated
    {

        /// <summary>
        /// Persists the model. If it's new, then it's marked for insert. Otherwise it's update.
        /// </summary>
        public void Persist()
        {
            // The message is built from UserContext.CurrentUserContext, so a current user context
            // must exist whenever Persist runs.
            CUDContactRequestMessage message = new CUDContactRequestMessage(UserContext.CurrentUserContext);

            // Only one of the two lists is filled, so each Persist call either creates or updates,
            // never both.
            if (IsNew)
            {
                message.EntitiesToCreate = new CustomListDataContract<ContactCreateDataContract>();
                message.EntitiesToCreate.Items = new CustomList<ContactCreateDataContract>();
                message.EntitiesToCreate.Items.Add(CommonModelsAdapter.TransformToCreate(this));
            }
            else
            {
                message.EntitiesToUpdate = new CustomListDataContract<ContactUpdateDataContract>();
                message.EntitiesToUpdate.Items = new CustomList<ContactUpdateDataContract>();
                message.EntitiesToUpdate.Items.Add(CommonModelsAdapter.TransformToUpdate(this));
            }

            CUDContactResponseMessage response = null;
            // The client is disposed once the call returns, while the response stays in the outer
            // variable for the steps below.
            using (CommonServiceClient client = new CommonServiceClient())
            {
                response = client.CUDContact(message);
            }
            
            // IsNew is read again here and must still match the branch taken above, or the code
            // reads the response list that was never filled. First() throws
            // InvalidOperationException if that list comes back empty.
            if (this.IsNew)
            {
                CommonModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                // Transform writes the returned entity's values over this model, so the model
                // reflects what the service sent back.
                CommonModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        
        }
        /// <summary>
        /// Deletes the <see cref="Contact"/> represented by the model.
        /// </summary>
        public void Delete()
        {
            CUDContactRequestMessage message = new CUDContactRequestMessage(UserContext.CurrentUserContext);

            message.EntitiesToDelete = new CustomListDataContract<long>();
            message.EntitiesToDelete.Items = new CustomList<long>();
            // Exactly one id goes into the delete list: this model's Id value, cast to long.
            message.EntitiesToDelete.Items.Add((long)this.Id.Value.Value);

            using (CommonServiceClient client = new CommonServiceClient())
            {
                client.CUDContact(message);
            }
        
        }
        /// <summary>
        /// Batch delete that puts every id from ids into one request, so a single service call
        /// covers them all. An empty sequence still sends a request, with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDContactRequestMessage message = new CUDContactRequestMessage(UserContext.CurrentUserContext);

            message.EntitiesToDelete = new CustomListDataContract<long>();
            message.EntitiesToDelete.Items = new CustomList<long>();
            message.EntitiesToDelete.Items.AddRange(ids);

            using (CommonServiceClient client = new CommonServiceClient())
            {
                client.CUDContact(message);
            }
        }
    
    }
}
