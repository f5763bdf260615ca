using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Reflection;

using AlneDex.Services.Community.Contracts.App;

namespace AlneDex.Mvc.Community.App.Models
{
    /// <summary>
    /// This file was auto-generated for convenience purposes, and should be modified as one sees fit.
    ///
    /// This is the main table model for views and serializer, containing the schema for all components.
    /// PLACEMENTHINTS: Add methods and custom overrides bellow this section.
    /// </summary>
    [System.SerializableAttribute()]
    public class AnnualPurchasingPlanRelationSupplierModel : Generated.AnnualPurchasingPlanRelationSupplierModelGenerated
    {
        /// <summary>
        /// Creates a create or update request message with this model, sends it to the back-end
        /// and updates this model with the returned entity.
        /// </summary>
        public void Persist()
        {
		    // The request carries the current user context, so the back-end acts on behalf of
		    // whoever is signed in to this request.
		    CUDAnnualPurchasingPlanRelationSupplierRequestMessage requestMessage = new CUDAnnualPurchasingPlanRelationSupplierRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

		    // A new model goes only into the create list and an existing one only into the update
		    // list; a clone made with markAsNew takes the create path.
		    if (this.IsNew)
		    {
		        requestMessage.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanRelationSupplierCreateDataContract>();
		        requestMessage.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanRelationSupplierCreateDataContract>();
		        // Exactly one item is sent, so the back-end is expected to return one created
		        // entity.
		        requestMessage.EntitiesToCreate.Items.Add(AppModelsAdapter.TransformToCreate(this));
		    }
		    else
		    {
		        requestMessage.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanRelationSupplierUpdateDataContract>();
		        requestMessage.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanRelationSupplierUpdateDataContract>();
		        requestMessage.EntitiesToUpdate.Items.Add(AppModelsAdapter.TransformToUpdate(this));
		    }

		    // Stays null if the service call throws; the exception then propagates and the model
		    // is not changed.
		    CUDAnnualPurchasingPlanRelationSupplierResponseMessage responseMessage = null;
		    // The client is disposed right after the call, so nothing may use it once the using
		    // block ends.
		    using (AppServiceClient client = new AppServiceClient())
		    {
		        responseMessage = client.CUDAnnualPurchasingPlanRelationSupplier(requestMessage);
		    }

		    // IsNew is checked again; the shown code leaves it unchanged between the two checks,
		    // so the response list matches the request list.
		    if(this.IsNew)
		    {
		        // First throws if no created entity comes back; copying the result back lets the
		        // model pick up the id the back-end assigned.
		        AppModelsAdapter.Transform(this, responseMessage.CreatedEntities.Items.First());
            }
		    else
		    {
		        // Same as the create path, but reads the updated entities list.
		        AppModelsAdapter.Transform(this, responseMessage.UpdatedEntities.Items.First());
		    }
        }

        /// <summary>
        /// Creates a delete request message with this model, and makes a request call to the backend
        /// </summary>
        public void Delete()
        {
            CUDAnnualPurchasingPlanRelationSupplierRequestMessage requestMessage = new CUDAnnualPurchasingPlanRelationSupplierRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Throws when the id is null; a model that was never persisted has nothing to delete.
            requestMessage.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (AppServiceClient client = new AppServiceClient())
            {
                client.CUDAnnualPurchasingPlanRelationSupplier(requestMessage);
            }
        }

        /// <summary>
        /// Creates a delete request message with the ids and makes a request call to the back-end
        /// </summary>
        /// <param name="ids">The ids of the models that must be deleted.</param>
        public static void Delete(IEnumerable<long> ids)
        {
            // Deletes many records in one call; an empty sequence sends an empty delete list.
            CUDAnnualPurchasingPlanRelationSupplierRequestMessage requestMessage = new CUDAnnualPurchasingPlanRelationSupplierRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // The ids are enumerated once here, and duplicates are passed through as given.
            requestMessage.EntitiesToDelete.Items.AddRange(ids);

            using (AppServiceClient client = new AppServiceClient())
            {
                client.CUDAnnualPurchasingPlanRelationSupplier(requestMessage);
            }
        }

        /// <summary>
        /// Retrieves the instance with the given id from the back-end.
        /// </summary>
        /// <param name="id">The id corresponding to the instance of the model to be retrieved.</param>
        public static AnnualPurchasingPlanRelationSupplierModel GetById(long id)
        {
            AnnualPurchasingPlanRelationSupplierGetByIdRequestMessage requestMessage = new AnnualPurchasingPlanRelationSupplierGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
		    requestMessage.Id = id;
            AnnualPurchasingPlanRelationSupplierGetByIdResponseMessage responseMessage = null;
            using (AppServiceClient client = new AppServiceClient())
            {
                responseMessage = client.AnnualPurchasingPlanRelationSupplierGetById(requestMessage);
            }

            // The result is copied into a fresh model; what happens when no record is found
            // depends on the adapter.
            return AppModelsAdapter.Transform(new AnnualPurchasingPlanRelationSupplierModel(), responseMessage.QueryResult);
        }
    }
}
