/*
 * Adds service-backed create, update, delete and load operations to the interest model and
 * declares the concrete value-node, collection and validator types. Each operation builds a CUD or
 * get-by-id request message carrying the current user context. It then opens an
 * InterestsServiceClient for a single call and disposes of it straight after. Persist and GetById
 * copy the service's returned data contract back into a model through InterestsModelsAdapter.
 * Persist chooses between the create and update paths from IsNew.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common.ValueFormatters;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.Interests;
using AlneDex.Mvc.Community.Interests.Models.Generated;

namespace AlneDex.Mvc.Community.Interests.Models
{


    [Serializable]
    public class InterestModel : InterestModelGenerated
    {
        /// <summary>
        /// Sends this model as a create when IsNew is true and as an update otherwise, then
        /// overwrites this instance with the entity the service returns.
        /// </summary>
        public void Persist()
        {
            // The request carries the current user context; only one of EntitiesToCreate or
            // EntitiesToUpdate is filled, so each call affects just this one entity.
            CUDInterestRequestMessage interestCUDMessage = new CUDInterestRequestMessage(UserContext.CurrentUserContext);
            if (IsNew)
            {
                interestCUDMessage.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<InterestCreateDataContract>();
                interestCUDMessage.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<InterestCreateDataContract>();
                interestCUDMessage.EntitiesToCreate.Items.Add(InterestsModelsAdapter.TransformToCreate(this));
            }
            else
            {
                interestCUDMessage.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<InterestUpdateDataContract>();
                interestCUDMessage.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<InterestUpdateDataContract>();
                interestCUDMessage.EntitiesToUpdate.Items.Add(InterestsModelsAdapter.TransformToUpdate(this));
            }
            CUDInterestResponseMessage interestCUDResult = null; 
            // The using block disposes of the client right after the single call; the response is
            // kept in a variable declared outside the block.
            using (InterestsServiceClient client = new InterestsServiceClient())
            {
                interestCUDResult = client.CUDInterest(interestCUDMessage);
            }
            // IsNew is read again after the call, so the result list that is read matches the
            // request branch only if the flag has not changed in between.
            if (IsNew)
            {
                // First() throws if the service returns no created entity; on success the returned
                // contract is copied onto this model, which takes in values set by the service.
                InterestsModelsAdapter.Transform(this, interestCUDResult.CreatedEntities.Items.First());
            }
            else
            {
                InterestsModelsAdapter.Transform(this, interestCUDResult.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes this entity by sending only its id; the local instance is not changed
        /// afterwards.
        /// </summary>
        public void Delete()
        {
            CUDInterestRequestMessage interestCUDMessage = new CUDInterestRequestMessage(UserContext.CurrentUserContext);
            interestCUDMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            interestCUDMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Id must hold a value here, since the request carries just the raw long id.
            interestCUDMessage.EntitiesToDelete.Items.Add(Id.Value.Value);
            using (InterestsServiceClient client = new InterestsServiceClient())
            {
                client.CUDInterest(interestCUDMessage);
            }
        }

        /// <summary>
        /// Deletes several entities in a single request; an empty sequence still sends a request
        /// whose delete list is empty.
        /// </summary>
        public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
        {
            CUDInterestRequestMessage interestCUDMessage = new CUDInterestRequestMessage(UserContext.CurrentUserContext);
            interestCUDMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            interestCUDMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            interestCUDMessage.EntitiesToDelete.Items.AddRange(ids);
            using (InterestsServiceClient client = new InterestsServiceClient())
            {
                client.CUDInterest(interestCUDMessage);
            }
        }

        /// <summary>
        /// Loads one interest by id and copies the service's QueryResult into a new InterestModel,
        /// which is returned.
        /// </summary>
        public static InterestModel GetById(long id)
        {
            InterestGetByIdRequestMessage interestGetByIdMessage = new InterestGetByIdRequestMessage(UserContext.CurrentUserContext);
            interestGetByIdMessage.Id = id;
            InterestGetByIdResponseMessage interestGetByIdResponse = null;
            using (InterestsServiceClient client = new InterestsServiceClient())
            {
     			interestGetByIdResponse = client.InterestGetById(interestGetByIdMessage);
            }
            // The adapter fills the model passed in and returns it; the result of the adapter call
            // is what goes back to the caller.
            return InterestsModelsAdapter.Transform(new InterestModel(), interestGetByIdResponse.QueryResult);
        }
    }
    #region InterestModelValueNode

    [System.Serializable]
    public class InterestModelValueNode : InterestModelValueNodeGenerated
    {
        public InterestModelValueNode() : base() {}
        public InterestModelValueNode(InterestModel value) : base(value) {}

    }
    #endregion

    #region InterestModelCollection

    [System.Serializable]
    public class InterestModelCollection : InterestModelCollectionGenerated
    {
        #region Constructors
        public InterestModelCollection() : base() {}
        #endregion
    }
    #endregion

    #region InterestModelValueNodeCollectionValueNode

    [Serializable]
    public class InterestModelValueNodeCollectionValueNode : InterestModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        public InterestModelValueNodeCollectionValueNode() : base() {}
        #endregion
    }
    #endregion
	#region NodeValidator
	/// <summary>
	/// Concrete validator that the model uses; all of its rules come from
	/// InterestModelValidatorGenerated.
	/// </summary>
	[Serializable] public class InterestModelValidator : InterestModelValidatorGenerated
	{
	}
	#endregion
}
