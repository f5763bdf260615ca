/*
 * Adds persistence to the acknowledge model through the Videotutorial service, using one CUD
 * request message for create, update and delete. Persist converts the model with
 * VideotutorialModelsAdapter and sends it as a create or an update, depending on IsNew. It then
 * hands the first returned entity back to the adapter along with this model. Both Delete methods
 * send only ids, and each call opens its own service client and disposes it after the single
 * request.
 */
using AlneDex.Mvc.Community.Videotutorial.Models.Generated;
using AlneDex.Services.Community.Contracts.Videotutorial;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{

	/// <summary>
	/// VideoTutorialAcknowledge model.
	/// </summary>
	[Serializable]
	public class VideoTutorialAcknowledgeModel : VideoTutorialAcknowledgeModelGenerated
	{
		public void Persist()
		{
			var requestMessage = new CUDVideoTutorialAcknowledgeRequestMessage(UserContext.CurrentUserContext);

			// IsNew selects exactly one list, create or update, so a request never carries both.
			if (IsNew)
			{
				requestMessage.EntitiesToCreate = new CustomListDataContract<VideoTutorialAcknowledgeCreateDataContract>();
				requestMessage.EntitiesToCreate.Items = new CustomList<VideoTutorialAcknowledgeCreateDataContract>();
				requestMessage.EntitiesToCreate.Items.Add(VideotutorialModelsAdapter.TransformToCreate(this));
			}
			else
			{
				requestMessage.EntitiesToUpdate = new CustomListDataContract<VideoTutorialAcknowledgeUpdateDataContract>();
				requestMessage.EntitiesToUpdate.Items = new CustomList<VideoTutorialAcknowledgeUpdateDataContract>();
				requestMessage.EntitiesToUpdate.Items.Add(VideotutorialModelsAdapter.TransformToUpdate(this));
			}

			CUDVideoTutorialAcknowledgeResponseMessage responseMessage;

			using (var client = new VideotutorialServiceClient())
			{
				responseMessage = client.CUDVideoTutorialAcknowledge(requestMessage);
			}

			// IsNew is read again after the call to choose the matching response list; First
			// throws InvalidOperationException if that list is empty.
			if (IsNew)
			{
				VideotutorialModelsAdapter.Transform(this, responseMessage.CreatedEntities.Items.First());
			}
			else
			{
				VideotutorialModelsAdapter.Transform(this, responseMessage.UpdatedEntities.Items.First());
			}
		}

		
		public void Delete()
		{
			var requestMessage = new CUDVideoTutorialAcknowledgeRequestMessage(UserContext.CurrentUserContext);
			requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
			requestMessage.EntitiesToDelete.Items = new CustomList<long>();
			// Id.Value.Value needs the id node to hold a value; the response message is not read,
			// so nothing on this model changes after deleting.
			requestMessage.EntitiesToDelete.Items.Add(Id.Value.Value);

			using (var client = new VideotutorialServiceClient())
			{
				client.CUDVideoTutorialAcknowledge(requestMessage);
			}

		}

		public static void Delete(IEnumerable<long> ids)
		{
			var requestMessage = new CUDVideoTutorialAcknowledgeRequestMessage(UserContext.CurrentUserContext);
			requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
			requestMessage.EntitiesToDelete.Items = new CustomList<long>();
			// All ids go into one request; an empty sequence still sends a request, with an empty
			// delete list.
			requestMessage.EntitiesToDelete.Items.AddRange(ids);

			using (var client = new VideotutorialServiceClient())
			{
				client.CUDVideoTutorialAcknowledge(requestMessage);
			}
		}




	}
}
