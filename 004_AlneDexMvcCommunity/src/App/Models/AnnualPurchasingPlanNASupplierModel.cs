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
    public class AnnualPurchasingPlanNASupplierModel : Generated.AnnualPurchasingPlanNASupplierModelGenerated
    {
        /// <summary>
        /// Creates a create or update request message with this model, sends it to the back-end
        /// and updates this model with the returned entity.
        /// </summary>
        public void Persist()
        {
		    // The request carries the current user context, so the back-end acts on behalf of
		    // whoever is signed in to this request.
		    CUDAnnualPurchasingPlanNASupplierRequestMessage requestMessage = new CUDAnnualPurchasingPlanNASupplierRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

		    // A new model is sent only as a create item and an existing one only as an update
		    // item, so one call never holds both lists.
		    if (this.IsNew)
		    {
		        requestMessage.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanNASupplierCreateDataContract>();
		        requestMessage.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanNASupplierCreateDataContract>();
		        // The adapter maps this model to a create contract; exactly one item is sent, so
		        // the back-end is expected to return one created entity.
		        requestMessage.EntitiesToCreate.Items.Add(AppModelsAdapter.TransformToCreate(this));
		    }
		    else
		    {
		        requestMessage.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanNASupplierUpdateDataContract>();
		        requestMessage.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanNASupplierUpdateDataContract>();
		        requestMessage.EntitiesToUpdate.Items.Add(AppModelsAdapter.TransformToUpdate(this));
		    }

		    // Stays null if the service call throws, but then the exception propagates before the
		    // response is read.
		    CUDAnnualPurchasingPlanNASupplierResponseMessage responseMessage = null;
		    // The client is disposed as soon as the call returns, so the response must be read
		    // from the local variable afterwards.
		    using (AppServiceClient client = new AppServiceClient())
		    {
		        responseMessage = client.CUDAnnualPurchasingPlanNASupplier(requestMessage);
		    }

		    // IsNew is checked again after the call; the shown code does not change it in between,
		    // so it picks the list matching what was sent.
		    if(this.IsNew)
		    {
		        // First throws if the back-end returns no created entity; the result is copied
		        // back so this model takes the values the back-end assigned.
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
            CUDAnnualPurchasingPlanNASupplierRequestMessage requestMessage = new CUDAnnualPurchasingPlanNASupplierRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Id.Value.Value unwraps the node and then the nullable, so this throws when the model
            // has no id, for example before it was persisted.
            requestMessage.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (AppServiceClient client = new AppServiceClient())
            {
                client.CUDAnnualPurchasingPlanNASupplier(requestMessage);
            }
        }

        /// <summary>
        /// Creates a delete request message with the ids and makes a request call to the back-end
        /// </summary>
        /// <param name="ids">The ids of the models that must be deleted.</param>
        public static void Delete(IEnumerable<long> ids)
        {
            // Deletes any number of records in one back-end call; with an empty sequence the
            // request carries an empty delete list.
            CUDAnnualPurchasingPlanNASupplierRequestMessage requestMessage = new CUDAnnualPurchasingPlanNASupplierRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // The ids are enumerated here, before the call, and duplicates are passed through as
            // given.
            requestMessage.EntitiesToDelete.Items.AddRange(ids);

            using (AppServiceClient client = new AppServiceClient())
            {
                client.CUDAnnualPurchasingPlanNASupplier(requestMessage);
            }
        }

        /// <summary>
        /// Retrieves the instance with the given id from the back-end.
        /// </summary>
        /// <param name="id">The id corresponding to the instance of the model to be retrieved.</param>
        public static AnnualPurchasingPlanNASupplierModel GetById(long id)
        {
            AnnualPurchasingPlanNASupplierGetByIdRequestMessage requestMessage = new AnnualPurchasingPlanNASupplierGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
		    requestMessage.Id = id;
            AnnualPurchasingPlanNASupplierGetByIdResponseMessage responseMessage = null;
            using (AppServiceClient client = new AppServiceClient())
            {
                responseMessage = client.AnnualPurchasingPlanNASupplierGetById(requestMessage);
            }

            // The result is copied into a fresh model; if the back-end returns no entity, the
            // outcome depends on the adapter.
            return AppModelsAdapter.Transform(new AnnualPurchasingPlanNASupplierModel(), responseMessage.QueryResult);
        }
    }
}
