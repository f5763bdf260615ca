/*
 * Lets the model save, delete and load itself through the tendering service. Persist fills either
 * the create list or the update list of one request, depending on IsNew. It sends the request
 * through a client that is disposed after that single call. It then copies the first returned
 * entity back into this model with the adapter. The delete methods send requests with only ids,
 * and GetById maps the query result into a new model. Every request carries the current user
 * context, and the remaining classes add nothing to their generated bases.
 */
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractExecutionPlanModel : ContractExecutionPlanModelGenerated
    {
        public void Persist()
        {
            var request = new CUDContractExecutionPlanRequestMessage(UserContext.CurrentUserContext);

            // Only one entity list is filled, so a single service call performs either a create or
            // an update for this model, never both.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<ContractExecutionPlanCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractExecutionPlanCreateDataContract>();
                // The adapter turns this model into a create contract, and the list holds just
                // this one item.
                request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<ContractExecutionPlanUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractExecutionPlanUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
            }

            CUDContractExecutionPlanResponseMessage response;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                response = client.CUDContractExecutionPlan(request);
            }

            // IsNew is read again to pick the response list that matches the request; First throws
            // InvalidOperationException if that list comes back empty.
            if (IsNew)
            {
                // Copies the created entity back into this model, so values set by the service
                // appear on it.
                TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            var request = new CUDContractExecutionPlanRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            // Id must be set, because both nested Value reads throw when it is missing.
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>() { this.Id.Value.Value };

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                // The response is discarded, so this model is not changed after the delete.
                client.CUDContractExecutionPlan(request);
            }
        }

        /// <summary>
        /// All ids go into one request; an empty sequence still sends a request, with an empty
        /// delete list.
        /// </summary>
        public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
        {
            var request = new CUDContractExecutionPlanRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                client.CUDContractExecutionPlan(request);
            }
        }

        public static ContractExecutionPlanModel GetById(long id)
        {
            var request = new ContractExecutionPlanGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            ContractExecutionPlanGetByIdResponseMessage response;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                response = client.ContractExecutionPlanGetById(request);
            }

            // A fresh model is filled from the query result rather than reusing an existing
            // instance.
            return TenderingModelsAdapter.Transform(new ContractExecutionPlanModel(), response.QueryResult);
        }
    }

    [Serializable]
    public class ContractExecutionPlanModelValueNode : ContractExecutionPlanModelValueNodeGenerated
    {
        public ContractExecutionPlanModelValueNode()
        {
        }

        /// <summary>
        /// Hands the model to the generated base as the node's wrapped value.
        /// </summary>
        public ContractExecutionPlanModelValueNode(ContractExecutionPlanModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class ContractExecutionPlanModelCollection : ContractExecutionPlanModelCollectionGenerated
    {
    }

    [Serializable]
    public class ContractExecutionPlanModelValueNodeCollectionValueNode : ContractExecutionPlanModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class ContractExecutionPlanModelValidator : ContractExecutionPlanModelValidatorGenerated
    {
    }
}
