/*
 * Sends create, update or delete requests for one or more error messages to the common service,
 * and copies what the service sends back into the model after a save. Persist turns the model into
 * a create or update contract according to IsNew and wraps it in a one-item list. It then calls
 * CUDErrorMessage through a client that is disposed right after the call, and transforms the first
 * returned entity back into this model. The two Delete methods build the same request type holding
 * only ids and ignore the response.
 */
namespace AlneDex.Mvc.Community.Common.Models
{
    using AlneDex.Mvc.Community.Common.Models.Generated;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Common;
    //Please add only using statements that are specific for this file with common.models!!! Avoid using namespaces that can add dependancies on other alnedex assemblies

    /// <summary>
    /// This class represents a ErrorMessage model. Enter the specfic functionality for this model here. Consider using partial classes instead of inheritance if you want to extend the methods or properties of the generated class.
    /// </summary>
    [Serializable]
    public class ErrorMessageModel : ErrorMessageModelGenerated
    {
        /// <summary>
        /// IsNew is checked twice, once to fill the request and once to read the response, so both
        /// checks must agree for the matching created or updated list to be read.
        /// </summary>
        public void Persist()
        {
            CUDErrorMessageRequestMessage request = new CUDErrorMessageRequestMessage(UserContext.CurrentUserContext);

            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<ErrorMessageCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ErrorMessageCreateDataContract>();
                request.EntitiesToCreate.Items.Add(CommonModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<ErrorMessageUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ErrorMessageUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(CommonModelsAdapter.TransformToUpdate(this));
            }

            CUDErrorMessageResponseMessage response = null;
            // The using block disposes the client as soon as the call returns, which is why the
            // response is declared outside it.
            using (var serviceClient = new CommonServiceClient())
            {
                response = serviceClient.CUDErrorMessage(request);
            }

            if (this.IsNew)
            {
                // First throws if the service returns an empty created list, and any extra
                // returned items are ignored.
                CommonModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                CommonModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            CUDErrorMessageRequestMessage request = new CUDErrorMessageRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Id.Value.Value throws on a model without an id before any request is sent.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (var serviceClient = new CommonServiceClient())
            {
                serviceClient.CUDErrorMessage(request);
            }
        }

        /// <summary>
        /// Ids are added exactly as given, so duplicates go through unchanged, and an empty
        /// sequence still sends a request with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDErrorMessageRequestMessage request = new CUDErrorMessageRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var serviceClient = new CommonServiceClient())
            {
                serviceClient.CUDErrorMessage(request);
            }
        }
    }
}
