/*
 * Saves, deletes and loads company evaluation instances through the SimpleQuestionnaire service.
 * Each method builds a request message stamped with the current user context and opens a new
 * service client in a using block, so the client is disposed right after its single call.
 * SimpleQuestionnaireModelsAdapter converts the model to create or update contracts and maps
 * replies back onto a model. Persist checks IsNew to decide whether the model goes into
 * EntitiesToCreate or EntitiesToUpdate, and checks it again to decide which list of the reply to
 * read back.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

using System;
using System.Linq;

// The services contracts
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;


namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[Serializable]
	public class CompanyEvaluationInstanceModel : Generated.CompanyEvaluationInstanceModelGenerated
	{
		#region Persistence methods

		public void Persist()
		{
			// Exactly one of EntitiesToCreate or EntitiesToUpdate is filled below, each as a
			// one-item list built from the model's current values.
			CUDCompanyEvaluationInstanceRequestMessage request = new CUDCompanyEvaluationInstanceRequestMessage(UserContext.CurrentUserContext);
			if (this.IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract<CompanyEvaluationInstanceCreateDataContract>();
				request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyEvaluationInstanceCreateDataContract>() { SimpleQuestionnaireModelsAdapter.TransformToCreate(this) };
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<CompanyEvaluationInstanceUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyEvaluationInstanceUpdateDataContract>() { SimpleQuestionnaireModelsAdapter.TransformToUpdate(this) };
			}

			CUDCompanyEvaluationInstanceResponseMessage response = null;
			// The client is disposed before the reply is mapped, so the mapping below uses only
			// the already-received response.
			using (SimpleQuestionnaireServiceClient client = new SimpleQuestionnaireServiceClient())
			{
				response = client.CUDCompanyEvaluationInstance(request);
			}

			// IsNew is read again after the call, and nothing between the two reads changes it, so
			// the reply list matches the request list. First throws if that list comes back empty.
			if (this.IsNew)
				SimpleQuestionnaireModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			else
				SimpleQuestionnaireModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
		}

		public void Delete()
		{
			CUDCompanyEvaluationInstanceRequestMessage request = new CUDCompanyEvaluationInstanceRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			// The only delete item is this model's own id. The reply is discarded, so the model's
			// fields are left as they were.
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>() { this.Id.Value.Value };

			using (SimpleQuestionnaireServiceClient client = new SimpleQuestionnaireServiceClient())
			{
				client.CUDCompanyEvaluationInstance(request);
			}
		}

		public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
		{
			CUDCompanyEvaluationInstanceRequestMessage request = new CUDCompanyEvaluationInstanceRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// One request is sent for the whole batch, and it is sent even when ids yields no
			// items.
			request.EntitiesToDelete.Items.AddRange(ids);

			using (SimpleQuestionnaireServiceClient client = new SimpleQuestionnaireServiceClient())
			{
				client.CUDCompanyEvaluationInstance(request);
			}
		}

		public static CompanyEvaluationInstanceModel GetById(long id)
		{
			CompanyEvaluationInstanceGetByIdRequestMessage request = new CompanyEvaluationInstanceGetByIdRequestMessage(UserContext.CurrentUserContext);
			request.Id = id;

			CompanyEvaluationInstanceGetByIdResponseMessage  response;

			using (SimpleQuestionnaireServiceClient client = new SimpleQuestionnaireServiceClient())
			{
				response = client.CompanyEvaluationInstanceGetById(request);
			}

			// A fresh model is filled from QueryResult, and whatever Transform returns is handed
			// back to the caller.
			return SimpleQuestionnaireModelsAdapter.Transform(new CompanyEvaluationInstanceModel(), response.QueryResult);
		}

		#endregion //Persistence methods
	}
}
