/*
 * Adds the service calls for a notice related to an acquisition on top of the generated model:
 * saving, deleting one or many, and loading by id. Each call builds a
 * CUDNoticeRelatedToAcquisition or GetById request message that carries the current user context.
 * It sends the request through a new AppServiceClient, which is disposed right after the call.
 * AppModelsAdapter turns the model into data contracts and turns the service's reply back into the
 * model. The remaining classes are the concrete value node, collection, value-node collection and
 * validator over the generated bases, and they add nothing to them.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using System.Collections.Generic;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.Mvc.ReferenceData.Client.Models;
using AlneDex.Mvc.Community.App.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.App.Models
{
    /// <summary>
	/// Model to hold all the information about a NoticeRelatedToAcquisitionModel
	/// </summary>
	[Serializable()]
	public class NoticeRelatedToAcquisitionModel : NoticeRelatedToAcquisitionModelGenerated
    {

		/// <summary>
		/// Persist the model to the database
		/// </summary>
		public void Persist() {
            // One request type serves create, update and delete. Which of its lists is filled
            // depends on IsNew, and only that one list is set.
            var request = new CUDNoticeRelatedToAcquisitionRequestMessage(UserContext.CurrentUserContext);
			// A new model goes out as a create contract and an existing one as an update contract;
			// either way the list holds exactly this one entity.
			if (IsNew) {
				request.EntitiesToCreate = new CustomListDataContract<NoticeRelatedToAcquisitionCreateDataContract>();
				request.EntitiesToCreate.Items = new CustomList<NoticeRelatedToAcquisitionCreateDataContract>();
				request.EntitiesToCreate.Items.Add(AppModelsAdapter.TransformToCreate(this));
			} else {
				request.EntitiesToUpdate = new CustomListDataContract<NoticeRelatedToAcquisitionUpdateDataContract>();
				request.EntitiesToUpdate.Items = new CustomList<NoticeRelatedToAcquisitionUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(AppModelsAdapter.TransformToUpdate(this));
			}

			CUDNoticeRelatedToAcquisitionResponseMessage response;
			using (AppServiceClient proxy = new AppServiceClient()) {
				response = proxy.CUDNoticeRelatedToAcquisition(request);
			}
			// The same IsNew check chooses which reply list to read, and the first entity in it is
			// passed to AppModelsAdapter.Transform together with this model. First throws
			// InvalidOperationException if that list is empty.
			if (IsNew) {
				AppModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			} else {
				AppModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
        }

		/// <summary>
		/// Delete the entity
		/// </summary>
        public void Delete()
        {
            // Deletes by id only: the request carries this model's Id and no contracts, and the
            // reply is not read.
            CUDNoticeRelatedToAcquisitionRequestMessage request = new CUDNoticeRelatedToAcquisitionRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // The id is unwrapped from the Id node, so the model must already carry an id.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (AppServiceClient proxy = new AppServiceClient())
            {
                proxy.CUDNoticeRelatedToAcquisition(request);
            }
        }

		/// <summary>
		/// Delete the entities
		/// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            // Sends all the given ids in one request and ignores the reply. An empty sequence
            // still makes a call, with an empty delete list.
            CUDNoticeRelatedToAcquisitionRequestMessage request = new CUDNoticeRelatedToAcquisitionRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (AppServiceClient proxy = new AppServiceClient())
            {
                proxy.CUDNoticeRelatedToAcquisition(request);
            }
        }

		/// <summary>
		/// Get by id 
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
        public static NoticeRelatedToAcquisitionModel GetById(long id)
        {
			// Builds a fresh model, fills it from the query result through
			// AppModelsAdapter.Transform, and returns whatever Transform returns. What happens
			// when no entity matches the id depends on the service and the adapter.
			NoticeRelatedToAcquisitionGetByIdRequestMessage request = new NoticeRelatedToAcquisitionGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            NoticeRelatedToAcquisitionGetByIdResponseMessage response;
            using (AppServiceClient proxy = new AppServiceClient())
            {
                response = proxy.NoticeRelatedToAcquisitionGetById(request);
            }
            return AppModelsAdapter.Transform(new NoticeRelatedToAcquisitionModel(), response.QueryResult);
        }
	}

	/// <summary>
    /// NoticeRelatedToAcquisitionModel ValueNode
    /// </summary>
    [Serializable()]
    public class NoticeRelatedToAcquisitionModelValueNode : NoticeRelatedToAcquisitionModelValueNodeGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NoticeRelatedToAcquisitionModelValueNode(){}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value"></param>
        public NoticeRelatedToAcquisitionModelValueNode(NoticeRelatedToAcquisitionModel value): base(value){}
    }

    /// <summary>
    /// NoticeRelatedToAcquisitionModel Model Collection
    /// </summary>
    [Serializable()]
    public class NoticeRelatedToAcquisitionModelCollection : NoticeRelatedToAcquisitionModelCollectionGenerated
    {
    }

    /// <summary>
    /// NoticeRelatedToAcquisitionModel Value Node collection
    /// </summary>
    [Serializable()]
    public class NoticeRelatedToAcquisitionModelValueNodeCollectionValueNode : NoticeRelatedToAcquisitionModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NoticeRelatedToAcquisitionModelValueNodeCollectionValueNode(){}
    }

    /// <summary>
    /// Validator for NoticeRelatedToAcquisitionModel
    /// </summary>
    [Serializable()]
    public class NoticeRelatedToAcquisitionModelValidator : NoticeRelatedToAcquisitionModelValidatorGenerated
    {
	}
}
