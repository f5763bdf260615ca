/*
 * Saves, deletes and loads attestation document history items by sending request messages, built
 * with the current user context, to the tendering service client and mapping results through
 * TenderingModelsAdapter. Persist picks a create or an update contract from IsNew and then copies
 * the first returned entity back onto the same instance, so values the service returns replace
 * local ones. Both Delete methods send only ids, and GetById maps the query result into a new
 * model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Web;

using AlneDex.Services.Community.Contracts.Tendering;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models {
	[Serializable]
	public class AttestationDocumentHistoryItemModel: Generated.AttestationDocumentHistoryItemModelGenerated {
		
		public void Persist() {
			// One CUD message type carries creates, updates and deletes; Persist fills only the
			// create list or only the update list, so each call makes one change.
			CUDAttestationDocumentHistoryItemRequestMessage requestMessage = new CUDAttestationDocumentHistoryItemRequestMessage(UserContext.CurrentUserContext);

			if (this.IsNew) {
				requestMessage.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AttestationDocumentHistoryItemCreateDataContract>();
				requestMessage.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AttestationDocumentHistoryItemCreateDataContract>();
				requestMessage.EntitiesToCreate.Items.Add(AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.TransformToCreate(this));
			} else {
				requestMessage.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AttestationDocumentHistoryItemUpdateDataContract>();
				requestMessage.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AttestationDocumentHistoryItemUpdateDataContract>();
				requestMessage.EntitiesToUpdate.Items.Add(AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.TransformToUpdate(this));
			}

			CUDAttestationDocumentHistoryItemResponseMessage responseMessage = null;
			// The response is held in a local so it can be mapped after the client has been
			// disposed.
			using(var client = new TenderingServiceClient()) {
				responseMessage = client.CUDAttestationDocumentHistoryItem(requestMessage);
			}
			
			if(this.IsNew) {
				// First() throws InvalidOperationException if the returned list is empty, so a
				// create that returns nothing ends in an exception, not a silent no-op.
				TenderingModelsAdapter.Transform(this, responseMessage.CreatedEntities.Items.First());
			} else {
				TenderingModelsAdapter.Transform(this, responseMessage.UpdatedEntities.Items.First());
			}	
		}
		
		public void Delete() {
			CUDAttestationDocumentHistoryItemRequestMessage requestMessage = new CUDAttestationDocumentHistoryItemRequestMessage(UserContext.CurrentUserContext);
			
			requestMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			requestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// Only the id is sent; the other field values of this model play no part in the
			// delete, and the response is not read.
			requestMessage.EntitiesToDelete.Items.Add(this.Id.Value.Value);	

			// The try/finally disposes the client just as the using blocks in the other methods
			// do.
			var client = new TenderingServiceClient();
			try {
				client.CUDAttestationDocumentHistoryItem(requestMessage);
			}
			finally {
				client.Dispose();
			}
		}
		
		public static void Delete(IEnumerable<long> ids) {
			CUDAttestationDocumentHistoryItemRequestMessage requestMessage = new CUDAttestationDocumentHistoryItemRequestMessage(UserContext.CurrentUserContext);
			
			requestMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			requestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// All ids go in one request; an empty sequence still makes a service call, with an
			// empty delete list.
			requestMessage.EntitiesToDelete.Items.AddRange(ids);
			
			using(var client = new TenderingServiceClient()) {
				client.CUDAttestationDocumentHistoryItem(requestMessage);
			}
		}
		
		public static AttestationDocumentHistoryItemModel GetById(long id) {
			var requestMessage = new AttestationDocumentHistoryItemGetByIdRequestMessage(UserContext.CurrentUserContext);
			requestMessage.Id = id;

			AttestationDocumentHistoryItemGetByIdResponseMessage result = null;
			using(var client = new TenderingServiceClient()) {
				result = client.AttestationDocumentHistoryItemGetById(requestMessage);
			}

			// Each call maps into a newly created model, so the result shares no state with any
			// existing instance.
			return TenderingModelsAdapter.Transform(new AttestationDocumentHistoryItemModel(), result.QueryResult);
		}
	}
}
