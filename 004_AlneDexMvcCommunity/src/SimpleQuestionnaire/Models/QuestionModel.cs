/*
 * Adds service calls to the question model: saving, deleting one or many questions, and loading by
 * id. Each goes through a SimpleQuestionnaireServiceClient that is disposed once its single call
 * returns. Every request is built with the current user context. SimpleQuestionnaireModelsAdapter
 * turns the model into create or update contracts on the way out and copies returned contracts
 * back into a model on the way in. IsNew alone decides whether a save creates or updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    [Serializable()]
    public class QuestionModel : Generated.QuestionModelGenerated
    {
        /// <summary>
        /// DefaultLanguage is set before the model is turned into a contract below.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            this.DefaultLanguage.Value = defaultLanguage;
            //Submit to The Db
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionRequestMessage request =
                new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionRequestMessage(
                    UserContext.CurrentUserContext)
                    as AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionRequestMessage;
            // A new model fills only EntitiesToCreate and an existing one only EntitiesToUpdate;
            // each list holds just this one question.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SimpleQuestionnaireModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SimpleQuestionnaireModelsAdapter.TransformToUpdate(this));
            }
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionResponseMessage response = null;
            using (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient proxy = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient())
            {
                // If the reply is not a CUDQuestionResponseMessage, the cast gives null and
                // reading it below throws.
                response = proxy.CUDQuestion(request) as AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionResponseMessage;
            }
            //Update the the values of this instance
            if (this.IsNew)
            {
                // IsNew is read again to choose CreatedEntities or UpdatedEntities to match the
                // request. Enumerable.First throws InvalidOperationException when the returned
                // list is empty. The first entity's values are copied back into this instance.
                SimpleQuestionnaireModelsAdapter.Transform(
                   this,
                   response.CreatedEntities.Items.First<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionDataContract>()
                );
            }
            else
            {
                SimpleQuestionnaireModelsAdapter.Transform(
                   this,
                   response.UpdatedEntities.Items.First<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionDataContract>()
                );
            }
        }

        /// <summary>
        /// Sends a delete for this question's id only. The response is not read, so nothing on this
        /// instance changes.
        /// </summary>
        public void Delete()
        {
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionRequestMessage request =
                new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionRequestMessage(
                    UserContext.CurrentUserContext)
                    as AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionRequestMessage;
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Id.Value.Value yields the long id, so the model must already have one.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient proxy = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient();
            // The try/finally disposes the client just as the using blocks in the other methods
            // do.
            try
            {
                AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionResponseMessage response = proxy.CUDQuestion(request) as AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionResponseMessage;
            }
            finally
            {
                if (proxy != null)
                {
                    proxy.Dispose();
                }
            }
        }

        /// <summary>
        /// Deletes many questions in one request and sends every id from the sequence. An empty
        /// sequence still makes a call, with an empty list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionRequestMessage request =
                new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionRequestMessage(
                    UserContext.CurrentUserContext)
                    as AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionRequestMessage;
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient proxy = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient())
            {
                AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionResponseMessage response = proxy.CUDQuestion(request) as AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionResponseMessage;
            }
        }

        /// <summary>
        /// Loads one question by id, copies QueryResult into a new QuestionModel and returns what
        /// the adapter returns.
        /// </summary>
        public static QuestionModel GetById(long id)
        {
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGetByIdRequestMessage request =
               new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGetByIdRequestMessage(
                   UserContext.CurrentUserContext)
                   as AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGetByIdRequestMessage;
            request.Id = id;
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGetByIdResponseMessage response = null;
            using (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient proxy = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient())
            {
                response = proxy.QuestionGetById(request) as AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGetByIdResponseMessage;
            }
            return SimpleQuestionnaireModelsAdapter.Transform(new QuestionModel(),response.QueryResult);
        }
    }
}
