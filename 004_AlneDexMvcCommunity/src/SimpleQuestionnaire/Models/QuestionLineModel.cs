namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    using System;
    using System.Linq;

    /// <summary>
    /// Question Lines ● Text ( MultiLanguageStringValueNode )
    /// ● Position ( Int32ValueNode )
    /// ● UniqueIdentifier ( StringValueNode )
    /// ● QuestionLinesId ( Int64ValueNode )
    /// ● DefaultLanguage ( StringValueNode )
    /// 
    /// This class represents a single entity instance and is used to instantiate new QuestionLine entities. It represents only the base fields for a entity, it can have subentities and list related entities.
    /// </summary>
    [Serializable]
    public class QuestionLineModel : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.QuestionLineModelGenerated
    {
        /// <summary>
        /// Persists QuestionLineModel by either doing a Create or Update, depending on whether the model is new or not
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // The default language is set before the contract is built, so it is sent with both
            // create and update.
            DefaultLanguage.Value = defaultLanguage;
            //Create and set request message per CRUD case
            var request = new Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionLineRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            // IsNew decides between create and update. A clone made with markAsNew set goes down
            // the create branch.
            if (IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCreateDataContract>();
                // Exactly one create contract goes into the list, and the reply below is read with
                // First to match it.
                request.EntitiesToCreate.Items.Add(SimpleQuestionnaireModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.SimpleQuestionnaire.QuestionLineUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.SimpleQuestionnaire.QuestionLineUpdateDataContract>();
                // Exactly one update contract goes into the list, built from the model's current
                // values.
                request.EntitiesToUpdate.Items.Add(SimpleQuestionnaireModelsAdapter.TransformToUpdate(this));
            }

            // Stays null if the call throws. In that case the model is not updated from the
            // service, although DefaultLanguage has already been changed.
            Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionLineResponseMessage resp = null;

            // The client is disposed when the block ends, whether or not the call succeeds.
            using (var client = new Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient())
            {
                resp = client.CUDQuestionLine(request);
            }

            //Update the model properties from the response message
            if (IsNew)
                SimpleQuestionnaireModelsAdapter.Transform(this, resp.CreatedEntities.Items.First());
            else
                SimpleQuestionnaireModelsAdapter.Transform(this, resp.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Deletes the QuestionLineModel from the database
        /// </summary>
        public void Delete()
        {
            // Only the Id is sent. Id.Value.Value throws when the model has no id value.
            var request = new Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionLineRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.Add(Id.Value.Value);
            var client = new Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient();

            // The client is disposed in finally, so it is released even if the delete call fails.
            try
            {
                client.CUDQuestionLine(request);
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
        /// Deletes the given QuestionLineModel's from the database
        /// </summary>
        /// <param name="ids">The ids to delete</param>
        public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
        {
            // Every given id is sent in one request. With no ids, the request still goes out with
            // an empty list.
            var request = new Services.Community.Contracts.SimpleQuestionnaire.CUDQuestionLineRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (var client = new Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient())
            {
                client.CUDQuestionLine(request);
            }
        }

        /// <summary>
        /// Gets a single QuestionLine given its ID and returns a QuestionLineModel instance.
        /// </summary> 
        public static QuestionLineModel GetById(long id)
        {
            // The current user context is attached to the request so the service can act for that
            // user.
            var request = new Services.Community.Contracts.SimpleQuestionnaire.QuestionLineGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.Id = id;
            Services.Community.Contracts.SimpleQuestionnaire.QuestionLineGetByIdResponseMessage resp;

            using (var client = new Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient())
            {
                resp = client.QuestionLineGetById(request);
            }

            // The returned model is a fresh instance built from the query result.
            return SimpleQuestionnaireModelsAdapter.Transform(new QuestionLineModel(), resp.QueryResult);
        }
    }
}
