/*
 * Adds service-backed persistence to the rejection-log model. Persist, Delete and GetById each
 * build a request stamped with the current user context and send it through a
 * TenderingServiceClient. The client is disposed after that single call, and
 * TenderingModelsAdapter maps data contracts to and from the model. Persist chooses create or
 * update from IsNew and then copies the service's returned entity back into this instance. The
 * static Delete batches many ids into one request, and the remaining classes are empty concrete
 * subclasses of the generated bases.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using System;
    using System.Collections.Generic;
    using System.Linq;
	using Fenlalio.CommonLibrary.Core;
	using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Mvc.Community.Tendering.Models.Generated;
	using AlneDex.Services.Community.Contracts.Tendering;
	
	
	[Serializable]
    public class ModificationRejectionLogModel : ModificationRejectionLogModelGenerated
    {
		public void Persist()
        {
            CUDModificationRejectionLogRequestMessage request = new CUDModificationRejectionLogRequestMessage(UserContext.CurrentUserContext);
            // IsNew decides which list is filled, so the request carries exactly one entity, in
            // either the create list or the update list, never both.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<ModificationRejectionLogCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<ModificationRejectionLogCreateDataContract>();
                request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<ModificationRejectionLogUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<ModificationRejectionLogUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
            }
            
            CUDModificationRejectionLogResponseMessage response = null;
            // The using block disposes the client as soon as the call returns, before the response
            // is read.
            using (TenderingServiceClient serviceClient = new TenderingServiceClient())
            {
                response = serviceClient.CUDModificationRejectionLog(request);
            }

            // IsNew is checked a second time rather than stored, so it must not change between the
            // two checks; the entity read back has to come from the list that matches what was
            // sent. First() throws InvalidOperationException if that list is empty.
            if (IsNew)
            {
                // Transform writes the first returned entity into this instance, so callers keep
                // using the same object after saving.
                TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            CUDModificationRejectionLogRequestMessage request = new CUDModificationRejectionLogRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new CustomList<Int64>();
            // Id.Value.Value unwraps the identifier, so the model must already have an Id before
            // Delete is called.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);
            using (var serviceClient = new TenderingServiceClient())
            {
                serviceClient.CUDModificationRejectionLog(request);
            }
        }

        /// <summary>
        /// All ids go into one request, so a single service call carries the whole set. As in the
        /// instance Delete, the response is not read.
        /// </summary>
        public static void Delete(IEnumerable<Int64> ids) 
        {
            CUDModificationRejectionLogRequestMessage request = new CUDModificationRejectionLogRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new CustomList<Int64>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (var serviceClient = new TenderingServiceClient())
            {
                serviceClient.CUDModificationRejectionLog(request);
            }
        }
        
        public static ModificationRejectionLogModel GetById(Int64 id)
        {
            ModificationRejectionLogGetByIdRequestMessage request = new ModificationRejectionLogGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            ModificationRejectionLogGetByIdResponseMessage response;
            using (TenderingServiceClient serviceClient = new TenderingServiceClient())
            {
                response = serviceClient.ModificationRejectionLogGetById(request);
            }

            // The result is mapped into a freshly constructed model, whose constructor has already
            // created the child nodes that Transform fills from response.QueryResult.
            return TenderingModelsAdapter.Transform(new ModificationRejectionLogModel(), response.QueryResult);
        }
    }

    
    /// <summary>
    /// Instance of a ModificationRejectionLogModel node as a value
    /// </summary>
    [Serializable]
    public class ModificationRejectionLogModelValueNode : ModificationRejectionLogModelValueNodeGenerated
    {

        /// <summary>
        /// Initializes a new ModificationRejectionLogModelValueNode
        /// </summary>
        public ModificationRejectionLogModelValueNode() : base() { }
        
        /// <summary>
        /// Initializes a new ModificationRejectionLogModelValueNode that wraps the specified value
        /// </summary>
        public ModificationRejectionLogModelValueNode(ModificationRejectionLogModel value) : base(value) { }

    }
	

    /// <summary>
    /// Collection of ModificationRejectionLogModel
    /// </summary>
    [Serializable]
	public class ModificationRejectionLogModelCollection : ModificationRejectionLogModelCollectionGenerated
	{
    }

    /// <summary>
    /// ModificationRejectionLogModelValueNodeCollectionValueNode for a collection of ModificationRejectionLogModels
    /// </summary>
    [Serializable]
    public class ModificationRejectionLogModelValueNodeCollectionValueNode : ModificationRejectionLogModelValueNodeCollectionValueNodeGenerated
    {
    }

	/// <summary>
    /// Validator for the ModificationRejectionLog node
    /// </summary>
    [Serializable]
	public class ModificationRejectionLogModelValidator : ModificationRejectionLogModelValidatorGenerated
	{
	}
}
