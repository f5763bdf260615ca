/*
 * Adds service persistence to the terms-of-use model. Persist sends a create or an update and
 * copies the returned entity back into this model. The instance Delete and the static Delete
 * remove entities by id, and GetById loads one entity into a new model. Each call builds a request
 * carrying the current user context and opens an administration service client in a using block,
 * so the client is disposed after its single call. Conversion between the model and the data
 * contracts goes through AdministrationModelsAdapter.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[Serializable]
	public class TermsOfUseModel : TermsOfUseModelGenerated
    {
        public void Persist(string defaultLanguage) {
            // The default language is stored before the model is transformed, so it is included in
            // the outgoing contract.
            DefaultLanguage.Value = defaultLanguage;
            CUDTermsOfUseRequestMessage requestMessage = new CUDTermsOfUseRequestMessage(UserContext.CurrentUserContext);
            // IsNew picks between a create list and an update list, and only that one list is
            // filled.
            if (IsNew)
            {
                requestMessage.EntitiesToCreate = new CustomListDataContract<TermsOfUseCreateDataContract>();
                requestMessage.EntitiesToCreate.Items = new CustomList<TermsOfUseCreateDataContract>();
                requestMessage.EntitiesToCreate.Items.Add(AdministrationModelsAdapter.TransformToCreate(this));
            }
            else
            {
                requestMessage.EntitiesToUpdate = new CustomListDataContract<TermsOfUseUpdateDataContract>();
                requestMessage.EntitiesToUpdate.Items = new CustomList<TermsOfUseUpdateDataContract>();
                requestMessage.EntitiesToUpdate.Items.Add(AdministrationModelsAdapter.TransformToUpdate(this));
            }
            CUDTermsOfUseResponseMessage response = null;

            using (var client = new AdministrationServiceClient())
            {
                response = client.CUDTermsOfUse(requestMessage);
            }
            // The request carried exactly one entity, so the first item in the matching response
            // list is taken as this model's saved state.
            if (IsNew)
                AdministrationModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                AdministrationModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }

        public void Delete()
        {
            CUDTermsOfUseRequestMessage requestMessage = new CUDTermsOfUseRequestMessage(UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new CustomList<long>();
            // This model's id is sent as a one-element delete list, and the response is not read.
            requestMessage.EntitiesToDelete.Items.Add(Id.Value.Value);


            using (var client = new AdministrationServiceClient())
            {
                client.CUDTermsOfUse(requestMessage);
            }
        }

        public static void Delete(IEnumerable<long> ids)
        {
            CUDTermsOfUseRequestMessage requestMessage = new CUDTermsOfUseRequestMessage(UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new CustomList<long>();
            // All ids go in one request, and an empty sequence sends an empty delete list.
            requestMessage.EntitiesToDelete.Items.AddRange(ids);
            using (var client = new AdministrationServiceClient())
            {
                client.CUDTermsOfUse(requestMessage);
            }
        }


        public static TermsOfUseModel GetById(long id)
        {
            TermsOfUseGetByIdRequestMessage requestMessage = new TermsOfUseGetByIdRequestMessage(UserContext.CurrentUserContext);
            requestMessage.Id = id;
            TermsOfUseGetByIdResponseMessage response = null;
            using (var client = new AdministrationServiceClient())
            {
                response = client.TermsOfUseGetById(requestMessage);
            }
            // The loaded contract is transformed into a freshly constructed model, not a cached
            // one.
            return AdministrationModelsAdapter.Transform(new TermsOfUseModel(), response.QueryResult);
        }
    }
}
