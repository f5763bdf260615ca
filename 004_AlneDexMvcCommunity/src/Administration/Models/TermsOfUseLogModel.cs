/*
 * Saves and removes log entries through the administration service, with each request built around
 * the current user context. Persist puts this model into a single create or update request, chosen
 * by IsNew. It then copies the first entity the service returns back into the model through the
 * adapter. The instance Delete sends this model's Id, and the static Delete sends any number of
 * ids in one request. Neither Delete reads the response.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    #region Using Directives

    using AlneDex.Mvc.Community.Administration.Models.Generated;
    using AlneDex.Services.Community.Contracts.Administration;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    #endregion Using Directives

    /// <summary>
    ///  Model Extended class for TermsOfUseLog entity type. This Model displays the logs for each Terms Of Use Version. 
    /// </summary>
    [Serializable]
    public class TermsOfUseLogModel : TermsOfUseLogModelGenerated
    {
        public void Persist()
        {
            CUDTermsOfUseLogRequestMessage request = new CUDTermsOfUseLogRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            // A new model goes into EntitiesToCreate and any other model into EntitiesToUpdate.
            // The list not chosen is never assigned on the request.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<TermsOfUseLogCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<TermsOfUseLogCreateDataContract>();
                request.EntitiesToCreate.Items.Add(AdministrationModelsAdapter.TransformToCreate(this));
                                
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<TermsOfUseLogUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<TermsOfUseLogUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(AdministrationModelsAdapter.TransformToUpdate(this));
            }

            CUDTermsOfUseLogResponseMessage response;
            // The client is disposed as soon as the call returns. The response is kept in a local
            // declared outside the using block so it can be read afterwards.
            using (AdministrationServiceClient service = new AdministrationServiceClient())
            {
                response = service.CUDTermsOfUseLog(request);
            }

            // IsNew is checked again after the call, and this branch must match the one above,
            // because only the matching result list is read. First() throws
            // InvalidOperationException if that list is empty.
            if (this.IsNew)
            {
                // The adapter writes the returned entity into this model, so the model afterwards
                // holds what the service sent back.
                AdministrationModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                AdministrationModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }


        public void Delete()
        {
            CUDTermsOfUseLogRequestMessage request = new CUDTermsOfUseLogRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Id.Value.Value unwraps the node and then the nullable. If Id has no value, this
            // throws InvalidOperationException before any service call.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (AdministrationServiceClient service = new AdministrationServiceClient())
            {
                service.CUDTermsOfUseLog(request);
            }
        }
        
        
        /// <summary>
        /// Every id goes into one request. An empty sequence still makes one service call, with an
        /// empty delete list.
        /// </summary>
        public static void Delete (IEnumerable<long> ids)
        {
            CUDTermsOfUseLogRequestMessage request = new CUDTermsOfUseLogRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (AdministrationServiceClient service = new AdministrationServiceClient())
            {
                service.CUDTermsOfUseLog(request);
            }
        }
    }
}
