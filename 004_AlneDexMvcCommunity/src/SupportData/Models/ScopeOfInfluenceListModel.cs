/*
 * Loads, saves and deletes scope-of-influence list records through SupportDataServiceClient, and
 * uses SupportDataModelsAdapter to translate between the model and the service data contracts.
 * Each operation builds a request stamped with the current user context and opens a client inside
 * a using block, so the client is disposed after its single call. For reads and saves, the
 * returned contract is copied back into a model. Create, update and delete all travel through the
 * same CUDScopeOfInfluenceList operation, told apart by which entity list is filled. The remaining
 * classes are concrete subclasses of the generated bases and add nothing beyond constructors.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;
    using AlneDex.Mvc.Community.SupportData.Models.Generated;
    using AlneDex.Services.Community.Contracts.SupportData;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Wrapper for ScopeOfInfluenceList.
    /// </summary>
    [Serializable]
    public class ScopeOfInfluenceListModel : ScopeOfInfluenceListModelGenerated
    {
        /// <summary>
        /// Persist ScopeOfInfluenceList
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // Set before the adapter converts this model, so the contract is built from a model
            // that already holds the language.
            DefaultLanguage.Value = defaultLanguage;
            var request = new CUDScopeOfInfluenceListRequestMessage(UserContext.CurrentUserContext);

            // Exactly one entity list is filled per request: a new model goes into
            // EntitiesToCreate, and an existing one into EntitiesToUpdate.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<ScopeOfInfluenceListCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ScopeOfInfluenceListCreateDataContract>();

                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<ScopeOfInfluenceListUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ScopeOfInfluenceListUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            CUDScopeOfInfluenceListResponseMessage response = null;
            using (var client = new SupportDataServiceClient())
            {
                response = client.CUDScopeOfInfluenceList(request);
            }

            // IsNew is read again to pick the response list that matches the list filled above.
            // First() takes the single returned entity and throws InvalidOperationException if the
            // service returned none.
            if (IsNew)
            {
                // Copies the service's version of the entity back into this same instance, so the
                // caller's model reflects what was stored.
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes the provided ScopeOfInfluenceList.
        /// </summary>
        public void Delete()
        {
            var request = new CUDScopeOfInfluenceListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Takes the numeric identifier out of the Id node, so this only works on a model that
            // already carries an Id.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (var client = new SupportDataServiceClient())
            {
                // The response is discarded; only the call itself matters here.
                client.CUDScopeOfInfluenceList(request);
            }
        }

        /// <summary>
        /// Deletes the provided ScopeOfInfluenceList.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDScopeOfInfluenceListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // All ids travel in one request. An empty sequence still sends a request, with an
            // empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new SupportDataServiceClient())
            {
                client.CUDScopeOfInfluenceList(request);
            }
        }

        /// <summary>
        /// Exposes method for quering a SupportData by id.
        /// </summary>
        public static ScopeOfInfluenceListModel GetById(long id)
        {
            var request = new ScopeOfInfluenceListGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            ScopeOfInfluenceListGetByIdResponseMessage response;

            using (var client = new SupportDataServiceClient())
            {
                response = client.ScopeOfInfluenceListGetById(request);
            }

            // The adapter fills a fresh model from QueryResult, and that model is returned
            // directly.
            return SupportDataModelsAdapter.Transform(new ScopeOfInfluenceListModel(), response.QueryResult);
        }
    }

    /// <summary>
    /// ValueNode for ScopeOfInfluenceListModel.
    /// </summary>
    [Serializable]
    public class ScopeOfInfluenceListModelValueNode : ScopeOfInfluenceListModelValueNodeGenerated
    {
        /// <summary>
        /// Initialises the Value Node
        /// </summary>
        public ScopeOfInfluenceListModelValueNode() : base()
        {
        }
        
        /// <summary>
        /// Initialises the Value Node
        /// </summary>
        /// <param name="value">The value to use for initialise the current node</param>
        public ScopeOfInfluenceListModelValueNode(ScopeOfInfluenceListModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Collection for ScopeOfInfluenceList.
    /// </summary>
    [Serializable]
    public class ScopeOfInfluenceListModelCollection : ScopeOfInfluenceListModelCollectionGenerated
    {
        /// <summary>
        /// Public constructor over the protected generated one, so the collection can be
        /// instantiated.
        /// </summary>
        public ScopeOfInfluenceListModelCollection() : base()
        {
        }
    }

    /// <summary>
    /// ValueNodeCollection for ScopeOfInfluenceListModelValueNode.
    /// </summary>
    [Serializable]
    public class ScopeOfInfluenceListModelValueNodeCollectionValueNode : ScopeOfInfluenceListModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initialises the collection.
        /// </summary>
        public ScopeOfInfluenceListModelValueNodeCollectionValueNode() : base()
        {
        }
    }

    /// <summary>
    /// Validator for ScopeOfInfluenceListModel.
    /// </summary>
    [Serializable]
    public class ScopeOfInfluenceListModelValidator : ScopeOfInfluenceListModelValidatorGenerated
    {
        /// <summary>
        /// Adds nothing of its own; every rule comes from OnValidate in the generated base.
        /// </summary>
        public ScopeOfInfluenceListModelValidator() : base()
        {
        }
    }
}
