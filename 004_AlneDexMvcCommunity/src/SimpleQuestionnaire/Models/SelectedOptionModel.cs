/*
 * Adds service round trips to the selected option model: Persist sends it for creation or update,
 * Delete removes one or many by id, and GetById loads one into a new model. Each method builds a
 * request carrying the current user context, calls the questionnaire service client once and
 * disposes the client before using any response. Persist and GetById pass the returned data
 * contract to the adapter's Transform, while the delete methods ignore the response. The remaining
 * classes are thin concrete subclasses of the generated types with public constructors.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models {

    /// <summary>
    ///Represents the main selected option model for mvc. You should use and inherit this model and not generated one.
    /// </summary>
    [System.SerializableAttribute()]
    public class SelectedOptionModel : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.SelectedOptionModelGenerated {
        
        #region CreateOrUpdate

        /// <summary>
        /// Persist the entity
        /// </summary>
        public void Persist() {
            // The request carries the current user context as it stands when Persist is called.
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDSelectedOptionRequestMessage request = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDSelectedOptionRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            // IsNew picks the branch: a new model goes into EntitiesToCreate and any other into
            // EntitiesToUpdate. Each list holds just this one entity, converted by the adapter.
            if (this.IsNew) {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SelectedOptionCreateDataContract>();
                // Items is created separately from its wrapper before the entity is added to it.
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SelectedOptionCreateDataContract>();
                request.EntitiesToCreate.Items.Add(AlneDex.Mvc.Community.SimpleQuestionnaire.Models.SimpleQuestionnaireModelsAdapter.TransformToCreate(this));
            }
            else {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SelectedOptionUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SelectedOptionUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(AlneDex.Mvc.Community.SimpleQuestionnaire.Models.SimpleQuestionnaireModelsAdapter.TransformToUpdate(this));
            }

            // The response starts as null and is assigned only inside the using block, so it is
            // still available after the client is disposed.
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDSelectedOptionResponseMessage response = null;

            // The using block disposes the client right after the single call, even when the call
            // throws, so the response is handled with no open client.
            using (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient client = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient()) {
                response = client.CUDSelectedOption(request);
            }

            // IsNew is read again here and must still match the earlier branch, because it selects
            // CreatedEntities or UpdatedEntities. Enumerable.First takes the returned entity and
            // throws InvalidOperationException if the list is empty. The entity and this model
            // then go to Transform, the same adapter call that GetById uses to fill a model.
            if (this.IsNew)
                AlneDex.Mvc.Community.SimpleQuestionnaire.Models.SimpleQuestionnaireModelsAdapter.Transform(this, System.Linq.Enumerable.First(response.CreatedEntities.Items));
            else
                AlneDex.Mvc.Community.SimpleQuestionnaire.Models.SimpleQuestionnaireModelsAdapter.Transform(this, System.Linq.Enumerable.First(response.UpdatedEntities.Items));
        }
        #endregion
        
        #region Delete

        /// <summary>
        /// Removes the instance of the mvc entity
        /// </summary>
        public void Delete() {
            // The CUD request's only content is EntitiesToDelete, so nothing is created or
            // updated.
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDSelectedOptionRequestMessage request = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDSelectedOptionRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Reads the inner value of the Id node, so the model needs a stored id before it can
            // be deleted.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            // The try/finally with an explicit Dispose has the same effect as the using blocks in
            // the other methods: the client is disposed even if the call throws. The response is
            // not read.
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient client = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient();
            try {
                client.CUDSelectedOption(request);
            }
            finally {
                if (client != null) {
                    ((System.IDisposable)(client)).Dispose();
                }
            }
        }

        /// <summary>
        /// Removes the instances of the mvc entity
        /// </summary>
        /// <param name="ids">the ids of the instances that should be removed</param>
        public static void Delete(System.Collections.Generic.IEnumerable<long> ids) {
            // Batch form: all ids go into one request and one service call.
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDSelectedOptionRequestMessage request = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CUDSelectedOptionRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // There is no check on the count, so an empty sequence still sends a request with an
            // empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient client = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient()) {
                client.CUDSelectedOption(request);
            }
        }
        #endregion

        #region GetById

        /// <summary>
        /// Gets the instance model with the given id
        /// </summary>
        /// <param name="id">the id of the instance</param> 
        /// <returns>the instance model with the given id</returns>
        public static AlneDex.Mvc.Community.SimpleQuestionnaire.Models.SelectedOptionModel GetById(long id) {
            // Builds a get-by-id request with the current user context and the requested id.
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SelectedOptionGetByIdRequestMessage request = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SelectedOptionGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.Id = id;

            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SelectedOptionGetByIdResponseMessage response;

            using (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient client = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient()) {
                response = client.SelectedOptionGetById(request);
            }

            // Transform receives a freshly constructed model and QueryResult, and its return value
            // is passed straight to the caller.
            return AlneDex.Mvc.Community.SimpleQuestionnaire.Models.SimpleQuestionnaireModelsAdapter.Transform(new SelectedOptionModel(), response.QueryResult);
        }
        #endregion 

        public SelectedOptionModel() {
        }
    }
    
    /// <summary>
    /// Wraps one selected option as a node value; both constructors forward to the generated base.
    /// </summary>
    [System.SerializableAttribute()]
    public class SelectedOptionModelValueNode : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.SelectedOptionModelValueNodeGenerated {

        #region Constructors

        public SelectedOptionModelValueNode() {
        }

        public SelectedOptionModelValueNode(SelectedOptionModel value) : 
                base(value) {
        }
        #endregion
    }
    
    /// <summary>
    /// Concrete collection of selected option models, with a public constructor over the protected
    /// generated one.
    /// </summary>
    [System.SerializableAttribute()]
    public class SelectedOptionModelCollection : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.SelectedOptionModelCollectionGenerated {
        
        #region Constructors
        
        /// <summary>
        /// Creates a new SelectedOptionModelCollection
        /// </summary>
        public SelectedOptionModelCollection() {
        }
        #endregion
    }
    
    [System.SerializableAttribute()]
    public class SelectedOptionModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.SelectedOptionModelValueNodeCollectionValueNodeGenerated {

        /// <summary>
        /// Initializes the SelectedOptionModelValueNodeCollectionValueNode
        /// </summary>
        public SelectedOptionModelValueNodeCollectionValueNode() {
        }
    }
    
    /// <summary>
    /// The generated model constructor creates one of these for each selected option; it adds only
    /// a constructor, so the generated OnValidate decides validity.
    /// </summary>
    [System.SerializableAttribute()]
    public class SelectedOptionModelValidator : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.SelectedOptionModelValidatorGenerated {

        /// <summary>
        /// Creates a new SelectedOptionModelValidator
        ///</summary>
        public SelectedOptionModelValidator() {
        }
    }
}
