namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    using System;
    using System.Linq;

    /// <summary>
    /// Model representing a QuestionGroup entity.
    /// 
    /// This class represents a single entity instance and is used to instantiate new QuestionGroup entities. It represents only the base fields for a entity, it can have subentities and list related entities.
    /// </summary>
    [Serializable]
    public class QuestionGroupModel : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.QuestionGroupModelGenerated
    {
        /// <summary>
        /// Persists QuestionGroupModel by either doing a Create or Update, depending on whether the model is new or not
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // The default language is stored on the model before the request is built, so the
            // create or update contract made from this model carries it.
            DefaultLanguage.Value = defaultLanguage;
            //Create and set request message per CRUD case
            var request = new Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionGroupRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            // IsNew alone picks the branch, so only one of EntitiesToCreate or EntitiesToUpdate is
            // filled and the other stays unset in the request.
            if (IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupCreateDataContract>();
                // The request always carries exactly one entity, which is why the reply is read
                // with First below.
                request.EntitiesToCreate.Items.Add(SimpleQuestionnaireModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SimpleQuestionnaireModelsAdapter.TransformToUpdate(this));
            }

            // Starts as null and is set only by the service call; if the call throws, the model is
            // left with DefaultLanguage changed but nothing else updated.
            Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionGroupResponseMessage resp = null;

            using (var client = new Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient())
            {
                // The client is disposed as soon as the call returns, before the response is
                // copied back into the model.
                resp = client.CUDQuestionGroup(request);
            }

            //Update the model properties from the response message
            if (IsNew)
                SimpleQuestionnaireModelsAdapter.Transform(this, resp.CreatedEntities.Items.First());
            else
                SimpleQuestionnaireModelsAdapter.Transform(this, resp.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Deletes the QuestionGroupModel from the database
        /// </summary>
        public void Delete()
        {
            // Deletes by Id alone. Id.Value.Value throws if the model has no id, for instance one
            // that was never loaded or saved.
            var request = new Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionGroupRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.Add(Id.Value.Value);
            var client = new Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient();

            // The try/finally does the same job as a using block: the client is disposed even when
            // the delete call throws.
            try
            {
                client.CUDQuestionGroup(request);
            }
            finally
            {
                if (client != null)
                {
                    ((IDisposable)client).Dispose();
                }

            }
        }

        /// <summary>
        /// Deletes the given QuestionGroupModel's from the database
        /// </summary>
        /// <param name="ids">The ids to delete</param>
        public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
        {
            // All ids go out in a single request, so the service sees one batch. An empty sequence
            // still sends a request with an empty delete list.
            var request = new Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionGroupRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (var client = new Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient())
            {
                client.CUDQuestionGroup(request);
            }
        }

        /// <summary>
        /// Gets a single QuestionGroup given its ID and returns a QuestionGroupModel instance.
        /// </summary> 
        public static QuestionGroupModel GetById(long id)
        {
            // The current user context travels with the request, the same as for create, update
            // and delete.
            var request = new Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.Id = id;
            Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupGetByIdResponseMessage resp;

            using (var client = new Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient())
            {
                resp = client.QuestionGroupGetById(request);
            }

            // The response is mapped onto a new model, so nothing is shared with models the caller
            // already holds.
            return SimpleQuestionnaireModelsAdapter.Transform(new QuestionGroupModel(), resp.QueryResult);
        }
    }
}
