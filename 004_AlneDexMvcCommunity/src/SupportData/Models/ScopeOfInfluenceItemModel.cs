/*
 * Provides the concrete scope-of-influence item model and the node, collection and validator types
 * built on its generated bases. The item model saves itself with a single create-or-update request
 * to SupportDataServiceClient, chosen by IsNew, and then loads the returned entity back into the
 * same instance through SupportDataModelsAdapter. It can delete itself or a batch of ids, and it
 * loads one item by id. Every request carries the current user context.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public  class ScopeOfInfluenceItemModel : ScopeOfInfluenceItemModelGenerated
	{
	    /// <summary>
	    /// DefaultLanguage is set before the request is built, so the adapter sees the new value
	    /// when it transforms the model.
	    /// </summary>
	    public void Persist(string defaultLanguage)
	    {
	        DefaultLanguage.Value = defaultLanguage;

	        var request = new CUDScopeOfInfluenceItemRequestMessage(UserContext.CurrentUserContext);

	        // Only one of the create and update lists is filled, and it holds this single entity.
	        if (IsNew)
	        {
                request.EntitiesToCreate = new CustomListDataContract<ScopeOfInfluenceItemCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<ScopeOfInfluenceItemCreateDataContract>();
	            request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
	        }
	        else
	        {
                request.EntitiesToUpdate = new CustomListDataContract<ScopeOfInfluenceItemUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<ScopeOfInfluenceItemUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
	        }

	        CUDScopeOfInfluenceItemResponseMessage response = null;
	        // The using block disposes the client once the call returns.
	        using (var serviceClient = new SupportDataServiceClient())
	        {
	            response = serviceClient.CUDScopeOfInfluenceItem(request);
	        }

	        // The branch matches the one taken when the request was built, so the first created or
	        // first updated entity is copied back into this instance.
	        if (IsNew)
            {
	            SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
	        }
	        else
            {
	            SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
	        }
	    }

	    /// <summary>
	    /// Requires a saved model: Id.Value.Value unwraps a nullable long and throws
	    /// InvalidOperationException when Id has no value.
	    /// </summary>
	    public void Delete()
        {
            var request = new CUDScopeOfInfluenceItemRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (var serviceClient = new SupportDataServiceClient())
            {
                var response = serviceClient.CUDScopeOfInfluenceItem(request);
            }
        }

        /// <summary>
        /// All ids go in one request; an empty sequence sends an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDScopeOfInfluenceItemRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var serviceClient = new SupportDataServiceClient())
            {
                var response = serviceClient.CUDScopeOfInfluenceItem(request);
            }
        }

        /// <summary>
        /// The result is always a new model filled from the response's QueryResult, not a cached
        /// instance.
        /// </summary>
        public static ScopeOfInfluenceItemModel GetById(long id)
        {
            var request = new ScopeOfInfluenceItemGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            ScopeOfInfluenceItemGetByIdResponseMessage response = null;
            using (var serviceClient = new SupportDataServiceClient())
            {
                response = serviceClient.ScopeOfInfluenceItemGetById(request);
            }

            return SupportDataModelsAdapter.Transform(new ScopeOfInfluenceItemModel(), response.QueryResult);
        }
    }

    /// <summary>
    /// Wraps an item model as a tree node, which lets the list's Clone put cloned items into its
    /// scope collection.
    /// </summary>
    [Serializable]
    public class ScopeOfInfluenceItemModelValueNode : ScopeOfInfluenceItemModelValueNodeGenerated
    {
        public ScopeOfInfluenceItemModelValueNode() { }
        public ScopeOfInfluenceItemModelValueNode(ScopeOfInfluenceItemModel value) : base(value) {}
    }

    /// <summary>
    /// This and the two classes below add nothing and only give concrete names to their generated
    /// bases.
    /// </summary>
    [Serializable]
    public class ScopeOfInfluenceItemModelCollection : ScopeOfInfluenceItemModelCollectionGenerated
    {
    }

    [Serializable]
    public class ScopeOfInfluenceItemModelValueNodeCollectionValueNode : ScopeOfInfluenceItemModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class ScopeOfInfluenceItemModelValidator: ScopeOfInfluenceItemModelValidatorGenerated
    {
    }

}
