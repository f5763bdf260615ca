/*
 * Lets a question option model save itself, be deleted singly or in bulk, and be loaded by id
 * through the questionnaire service. Each operation builds a request carrying the current user
 * context, opens a service client in a using block and makes one call. Create, update and delete
 * all go through CUDQuestionOption and are told apart by which entity list is filled.
 * SimpleQuestionnaireModelsAdapter converts between this model and the data contracts in both
 * directions.
 */
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[Serializable]
	public class QuestionOptionModel : QuestionOptionModelGenerated
	{
		public void Persist(String defaultLanguage)
{
    // The default language is written into the model before the adapter transforms it, so the
    // contract built from this model sees the new value.
    this.DefaultLanguage.Value = defaultLanguage;
    CUDQuestionOptionRequestMessage request = new CUDQuestionOptionRequestMessage(UserContext.CurrentUserContext);
    // IsNew chooses between the create list and the update list, and only one of them is filled in
    // a request.
    if (this.IsNew)
    {
        request.EntitiesToCreate = new CustomListDataContract<QuestionOptionCreateDataContract>();
        request.EntitiesToCreate.Items = new CustomList<QuestionOptionCreateDataContract> { SimpleQuestionnaireModelsAdapter.TransformToCreate(this) };
    }
    else
    {
        request.EntitiesToUpdate = new CustomListDataContract<QuestionOptionUpdateDataContract>();
        request.EntitiesToUpdate.Items = new CustomList<QuestionOptionUpdateDataContract> { SimpleQuestionnaireModelsAdapter.TransformToUpdate(this) };
    }
    CUDQuestionOptionResponseMessage response;
    using (var client = new SimpleQuestionnaireServiceClient())
        response = client.CUDQuestionOption(request);
    // IsNew is read again and must still match the earlier branch, because the result is taken
    // from CreatedEntities or UpdatedEntities accordingly. First() throws if that list is empty.
    // Otherwise the adapter copies the returned entity back into this model, replacing local
    // values with what the service sent.
    if (this.IsNew)
        SimpleQuestionnaireModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
    else
        SimpleQuestionnaireModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
}

		public void Delete()
{
    CUDQuestionOptionRequestMessage request = new CUDQuestionOptionRequestMessage(UserContext.CurrentUserContext);
    request.EntitiesToDelete = new CustomListDataContract<long>();
    // Id.Value.Value unwraps the node and then the nullable id, which throws
    // InvalidOperationException for a model that has no id.
    request.EntitiesToDelete.Items = new CustomList<long> { this.Id.Value.Value };
    using (var client = new SimpleQuestionnaireServiceClient())
        client.CUDQuestionOption(request);
}

/// <summary>
/// Sends all given ids in one request. An empty sequence still makes a service call, with an empty
/// delete list.
/// </summary>
public static void Delete(IEnumerable<long> ids)
{
    CUDQuestionOptionRequestMessage request = new CUDQuestionOptionRequestMessage(UserContext.CurrentUserContext);
    request.EntitiesToDelete = new CustomListDataContract<long>();
    request.EntitiesToDelete.Items = new CustomList<long>();
    request.EntitiesToDelete.Items.AddRange(ids);
    using (var client = new SimpleQuestionnaireServiceClient())
        client.CUDQuestionOption(request);
}

		public static QuestionOptionModel GetById(Int64 id)
{
    QuestionOptionGetByIdRequestMessage request = new QuestionOptionGetByIdRequestMessage(UserContext.CurrentUserContext);
    request.Id = id;
    QuestionOptionGetByIdResponseMessage response;
    using (var client = new SimpleQuestionnaireServiceClient())
        response = client.QuestionOptionGetById(request);
    // A fresh model is filled from QueryResult, and the model returned by the adapter is what the
    // caller receives.
    return SimpleQuestionnaireModelsAdapter.Transform(new QuestionOptionModel(), response.QueryResult);
}
	}
}
