/*
 * Creates, updates, deletes and loads framework agreement point items through
 * SupportDataServiceClient. Each operation builds a request message stamped with the current user
 * context and opens its own client for a single call. SupportDataModelsAdapter converts in both
 * directions: it turns the model into create or update contracts on the way out, and copies the
 * returned contract back into a model. The instance methods act on the current model, and the
 * static methods work from ids alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Reports;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Caching;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using Fenlalio.CommonLibrary.Exceptions.Error;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Represents the model for a fw agreement point item.
    /// </summary>
    [Serializable]
    public class FrameworkAgreementPointItemModel : FrameworkAgreementPointItemModelGenerated
    {
        /// <summary>
        /// Creates or updates the current model.
        /// </summary>
        /// <param name="defaultLanguage">The default language.</param>
        public void Persist(string defaultLanguage)
        {
            // Stored on the model before the adapter converts it, so the conversion sees the
            // caller's language.
            DefaultLanguage.Value = defaultLanguage;

            // Exactly one of the create or update lists is filled, and it holds only this model.
            CUDFrameworkAgreementPointItemRequestMessage request =
               new CUDFrameworkAgreementPointItemRequestMessage(UserContext.CurrentUserContext);
            if (IsNew)
            {
                // A new model goes into EntitiesToCreate. The list wrapper and its inner item list
                // both have to be created before Add can be called.
                request.EntitiesToCreate = new CustomListDataContract<FrameworkAgreementPointItemCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<FrameworkAgreementPointItemCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            } 
            else
            {
                // An existing model goes into EntitiesToUpdate, converted by TransformToUpdate
                // instead.
                request.EntitiesToUpdate = new CustomListDataContract<FrameworkAgreementPointItemUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<FrameworkAgreementPointItemUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            CUDFrameworkAgreementPointItemResponseMessage response;

            // The using block disposes the client even if the call throws. In that case the model
            // keeps its old values apart from DefaultLanguage.
            using (var service = new SupportDataServiceClient())
            {
                response = service.CUDFrameworkAgreementPointItem(request);
            }

            // IsNew is checked again so the result is read back from the same list the request
            // filled. First throws if the service returns that list empty.
            if (IsNew)
            {
                // Copies the service's returned entity back into this model, so values set by the
                // service become visible to the caller.
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            } else
            {
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes the current model.
        /// </summary>
        public void Delete()
        {
            CUDFrameworkAgreementPointItemRequestMessage request =
                new CUDFrameworkAgreementPointItemRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new CustomList<Int64>();
            // Id.Value.Value unwraps a nullable Int64. A model whose Id has no value throws
            // InvalidOperationException here, before the service is called.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            // The client is disposed in the finally block whether or not the delete succeeds. The
            // response is never read.
            SupportDataServiceClient service = new SupportDataServiceClient();
            try
            {
                service.CUDFrameworkAgreementPointItem(request);
            }
            finally
            {
                if (service != null) ((IDisposable)service).Dispose();
            }
        }

        /// <summary>
        /// Deletes the collection of entries with the given ids.
        /// </summary>
        /// <param name="ids">The list of ids to be deleted.</param>
        public static void Delete(IEnumerable<Int64> ids)
        {
            CUDFrameworkAgreementPointItemRequestMessage request =
                new CUDFrameworkAgreementPointItemRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new CustomList<Int64>();

            // Ids are added as given, duplicates included. An empty sequence still sends a request
            // with an empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var service = new SupportDataServiceClient())
            {
                service.CUDFrameworkAgreementPointItem(request);
            }
        }

        /// <summary>
        /// Gets a model by it's id.
        /// </summary>
        /// <param name="id">The model identifier.</param>
        /// <returns>The model.</returns>
        public static FrameworkAgreementPointItemModel GetById(Int64 id)
        {
            // Looks up a single item by id through the service. The query result is converted into
            // a fresh model, and the adapter's return is cast back to
            // FrameworkAgreementPointItemModel.
            var request = new FrameworkAgreementPointItemGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            FrameworkAgreementPointItemGetByIdResponseMessage response;

            using (var service = new SupportDataServiceClient())
            {
                response = service.FrameworkAgreementPointItemGetById(request);
            }

            return (FrameworkAgreementPointItemModel)SupportDataModelsAdapter.Transform(new FrameworkAgreementPointItemModel(), response.QueryResult);
        }
    }
}
