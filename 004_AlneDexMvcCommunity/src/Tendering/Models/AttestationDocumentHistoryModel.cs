/*
 * Wraps the tendering service calls that save, delete and load attestation document history
 * models. Persist and both Delete methods each build one create-update-delete request tagged with
 * the current user context and send it through a service client that is disposed right after the
 * call. Persist and GetById then copy the returned data contract into a model through
 * TenderingModelsAdapter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using SDC = Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System.Linq;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
    /// Contract Detail Attestation Document History Model
    /// </summary>
    [Serializable]
    public class AttestationDocumentHistoryModel : AttestationDocumentHistoryModelGenerated
    {
		/// <summary>
        /// Persist this instance - cherry pick is not supported yet
        /// </summary>
        public void Persist()
        {
            CUDAttestationDocumentHistoryRequestMessage request = new CUDAttestationDocumentHistoryRequestMessage(UserContext.CurrentUserContext);

			// IsNew chooses between the create and update lists, and only one of them is filled,
			// so the request carries exactly this one model.
			if(IsNew)
			{
				request.EntitiesToCreate = new SDC.CustomListDataContract<AttestationDocumentHistoryCreateDataContract>();
				request.EntitiesToCreate.Items = new CustomList<AttestationDocumentHistoryCreateDataContract>();
				request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new SDC.CustomListDataContract<AttestationDocumentHistoryUpdateDataContract>();
				request.EntitiesToUpdate.Items = new CustomList<AttestationDocumentHistoryUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
			}
			
			CUDAttestationDocumentHistoryResponseMessage response = null;
			// The client is disposed as soon as the call returns, so the response is read outside
			// the using block.
			using(TenderingServiceClient client = new TenderingServiceClient())
			{
				response = client.CUDAttestationDocumentHistory(request);
			}
			// IsNew is read again to choose the response list that holds the saved entity, so it
			// has to agree with the list filled above. First takes the single returned item and
			// throws if that list is empty. Transform then writes the returned values, such as a
			// server-assigned id, back into this instance.
			if(IsNew)
			{
				TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
        }

		/// <summary>
        /// Deletes the current AttestationDocumentHistory model
        /// </summary>
        public void Delete()
        {
            CUDAttestationDocumentHistoryRequestMessage request = new CUDAttestationDocumentHistoryRequestMessage(UserContext.CurrentUserContext);
			
			request.EntitiesToDelete = new SDC.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
			// Id.Value.Value unwraps the id node down to the raw long; it is the only entry, so
			// each call deletes just this one entity.
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using(TenderingServiceClient client = new TenderingServiceClient())
            {
                client.CUDAttestationDocumentHistory(request);
            }
        }
		/// <summary>
        /// Deletes the AttestationDocumentHistory Models based on given list of ids
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDAttestationDocumentHistoryRequestMessage request = new CUDAttestationDocumentHistoryRequestMessage(UserContext.CurrentUserContext);
			
			request.EntitiesToDelete = new SDC.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
			// All given ids go into one request, so a batch is removed in a single service call,
			// with ids added in enumeration order.
			request.EntitiesToDelete.Items.AddRange(ids);

            using(TenderingServiceClient client = new TenderingServiceClient())
            {
                client.CUDAttestationDocumentHistory(request);
            }
        }

		/// <summary>
        /// Retrieves the AttestationDocumentHistory model with the given id
        /// </summary>
        public static AttestationDocumentHistoryModel GetById(long id)
        {
            AttestationDocumentHistoryGetByIdRequestMessage request = new AttestationDocumentHistoryGetByIdRequestMessage(UserContext.CurrentUserContext);
			request.Id = id;

            AttestationDocumentHistoryGetByIdResponseMessage response = null;
			using(TenderingServiceClient client = new TenderingServiceClient())
			{
				response = client.AttestationDocumentHistoryGetById(request);
			}

            // A fresh model is filled from the query result, and Transform's return value is what
            // the caller receives.
            return TenderingModelsAdapter.Transform(new AttestationDocumentHistoryModel(), response.QueryResult);
        }
    }
}
