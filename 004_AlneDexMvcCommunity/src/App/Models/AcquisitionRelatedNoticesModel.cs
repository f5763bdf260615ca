/*
 * Model-side create, update, delete and fetch for acquisition related notices, each built the same
 * way: a request message carrying the current user context, one call on a short-lived App service
 * client, and AppModelsAdapter to convert between this model and the service data contracts.
 * Persist picks create or update from IsNew and then copies the service's returned entity back
 * into the same instance. The remaining partial classes add nothing to their generated bases
 * except pass-through constructors for the value node.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.SOA.EnterpriseServiceBus.Contracts.Response;

using AlneDex.Services.Community.Contracts.App;
using AlneDex.Services.Community.Contracts.App.Generated;
using AlneDex.Mvc.Community.App.Models.Generated;

/*-USINGS-START--------------------------*/
/*-USINGS-END----------------------------*/

namespace AlneDex.Mvc.Community.App.Models
{
	[Serializable]
	public partial class AcquisitionRelatedNoticesModel : AcquisitionRelatedNoticesModelGenerated           
	{
        #region Methods

        /// <summary>
        /// Sends exactly one entity, either as a create or as an update, and overwrites this
        /// instance with what the service returns, so server-assigned values become visible on the
        /// model.
        /// </summary>
        public void Persist()
		{
            var request = new CUDAcquisitionRelatedNoticesRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            // Only one of the two lists is created; the other stays unset on the request.
            if (IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AcquisitionRelatedNoticesCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AcquisitionRelatedNoticesCreateDataContract>();
                request.EntitiesToCreate.Items.Add(AppModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AcquisitionRelatedNoticesUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AcquisitionRelatedNoticesUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(AppModelsAdapter.TransformToUpdate(this));
            }

            CUDAcquisitionRelatedNoticesResponseMessage response = null;

            // The response is kept in a local variable, so it can still be read after the client
            // is disposed.
            using (var client = new AppServiceClient())
            {
                response = client.CUDAcquisitionRelatedNotices(request);
            }

            // Reads the list that matches the branch taken above; First throws if the service
            // sends that list back empty.
            if (IsNew)
            {
                AppModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                AppModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes this single record by its identifier and ignores the response.
        /// </summary>
        public void Delete()
        {
            var request = new CUDAcquisitionRelatedNoticesRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();
            // Id is unwrapped twice down to the raw Int64, so Id must hold a value before Delete
            // is called.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (var client = new AppServiceClient())
            {
                client.CUDAcquisitionRelatedNotices(request);
            }
        }

		/// <summary>
		/// Sends every identifier in one request rather than one call per record; an empty sequence
		/// still makes a service call with an empty delete list.
		/// </summary>
		public static void Delete(IEnumerable<Int64> ids)
        {
            var request = new CUDAcquisitionRelatedNoticesRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new AppServiceClient())
            {
                client.CUDAcquisitionRelatedNotices(request);
            }
        }

		/// <summary>
		/// Fills a newly constructed model from the query result, so the caller gets a new instance
		/// rather than a cached one.
		/// </summary>
		public static AcquisitionRelatedNoticesModel GetById(Int64 id)
        {
            var request = new AcquisitionRelatedNoticesGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			request.Id = id;

			AcquisitionRelatedNoticesGetByIdResponseMessage response;

			using (var client = new AppServiceClient())
			{
				response = client.AcquisitionRelatedNoticesGetById(request);
			}

			return AppModelsAdapter.Transform(new AcquisitionRelatedNoticesModel(), response.QueryResult);
        }

        #endregion

    }

	[Serializable]
	public partial class AcquisitionRelatedNoticesModelValueNode : AcquisitionRelatedNoticesModelValueNodeGenerated
	{
		/// <summary>
		/// Parameterless form, delegating to the generated base.
		/// </summary>
		public AcquisitionRelatedNoticesModelValueNode()
			: base()
		{
		}

		/// <summary>
		/// Wraps an existing model, passing it straight to the generated base constructor.
		/// </summary>
		public AcquisitionRelatedNoticesModelValueNode(AcquisitionRelatedNoticesModel value)
			: base(value)
		{
		}
	}

	[Serializable]
	public partial class AcquisitionRelatedNoticesModelCollection : AcquisitionRelatedNoticesModelCollectionGenerated
	{
    }

	[Serializable]
	public partial class AcquisitionRelatedNoticesModelValueNodeCollectionValueNode : AcquisitionRelatedNoticesModelValueNodeCollectionValueNodeGenerated
	{
    }

	[Serializable]
	public partial class AcquisitionRelatedNoticesModelValidator : AcquisitionRelatedNoticesModelValidatorGenerated
	{
    }

}
