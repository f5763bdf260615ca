/*
 * Gives the supplier model its service round trips: save, delete and fetch by id. Each method
 * builds a request stamped with the current user context and calls the application service through
 * a client that is disposed after the call. Save and fetch then copy the returned entity into a
 * model through AppModelsAdapter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.App.Models.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.App;


namespace AlneDex.Mvc.Community.App.Models
{
	[Serializable]
    public class AnnualPurchasingPlanSupplierModel : AnnualPurchasingPlanSupplierModelGenerated
	{
		/// <summary>
		/// Saves this model. IsNew decides whether it goes out as a create or an update, and the
		/// service's answer is copied back into this same instance.
		/// </summary>
		public void Persist()
		{
			CUDAnnualPurchasingPlanSupplierRequestMessage request = new CUDAnnualPurchasingPlanSupplierRequestMessage(UserContext.CurrentUserContext);

			//create
			if (this.IsNew)
			{
				// Only the list matching the operation is assigned here, so the request carries
				// exactly one entity.
				request.EntitiesToCreate = new CustomListDataContract<AnnualPurchasingPlanSupplierCreateDataContract>();
				request.EntitiesToCreate.Items = new CustomList<AnnualPurchasingPlanSupplierCreateDataContract>();
				request.EntitiesToCreate.Items.Add(AppModelsAdapter.TransformToCreate(this));
			}
			else //update
			{
				request.EntitiesToUpdate = new CustomListDataContract<AnnualPurchasingPlanSupplierUpdateDataContract>();
				request.EntitiesToUpdate.Items = new CustomList<AnnualPurchasingPlanSupplierUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(AppModelsAdapter.TransformToUpdate(this));
			}

			// Declared outside the using block so the response can still be read after the client
			// is disposed.
			CUDAnnualPurchasingPlanSupplierResponseMessage response = null;
			using (AppServiceClient client = new AppServiceClient())
				response = client.CUDAnnualPurchasingPlanSupplier(request);

			// IsNew is checked again to pick the matching result list. First() throws if the
			// service returns that list empty.
			if (this.IsNew)
				AppModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			else
				AppModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
		}

		/// <summary>
		/// Sends this record's Id as the only key in the delete list. Nothing is read back from the
		/// response.
		/// </summary>
		public void Delete()
		{
			CUDAnnualPurchasingPlanSupplierRequestMessage request = new CUDAnnualPurchasingPlanSupplierRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<Int64>();
			request.EntitiesToDelete.Items = new CustomList<Int64>();
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

			using (AppServiceClient client = new AppServiceClient())
				client.CUDAnnualPurchasingPlanSupplier(request);
		}

        /// <summary>
        /// Sends every given id in one request, and nothing is read from the response.
        /// </summary>
        public static void Delete(IEnumerable<Int64> ids)
		{
			CUDAnnualPurchasingPlanSupplierRequestMessage request = new CUDAnnualPurchasingPlanSupplierRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<Int64>();
			request.EntitiesToDelete.Items = new CustomList<Int64>();
			request.EntitiesToDelete.Items.AddRange(ids);

			using (AppServiceClient client = new AppServiceClient())
				client.CUDAnnualPurchasingPlanSupplier(request);
		}

        /// <summary>
        /// Fetches one record and copies the service's QueryResult into a fresh model, which
        /// Transform returns.
        /// </summary>
        public static AnnualPurchasingPlanSupplierModel GetById(Int64 id)
		{
			AnnualPurchasingPlanSupplierGetByIdRequestMessage request = new AnnualPurchasingPlanSupplierGetByIdRequestMessage(UserContext.CurrentUserContext);
			request.Id = id;

			AnnualPurchasingPlanSupplierGetByIdResponseMessage response;
			using (AppServiceClient client = new AppServiceClient())
				response = client.AnnualPurchasingPlanSupplierGetById(request);

			return AppModelsAdapter.Transform(new AnnualPurchasingPlanSupplierModel(), response.QueryResult);
		}
	}
}
