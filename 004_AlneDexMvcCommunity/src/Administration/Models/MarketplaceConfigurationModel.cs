/*
 * Gives a marketplace configuration model its own persistence through the administration service,
 * on top of the generated base's fields. Persist places the model in the create or update list of
 * a CUDMarketplaceConfiguration request depending on IsNew and sends it with the current user
 * context. It then passes this model and the first entity of the matching reply list to
 * AdministrationModelsAdapter.Transform. Delete sends this model's id, the static Delete sends
 * many ids, and GetById loads one record into a new model. Each method opens a fresh client that
 * is disposed right after its call, and the remaining classes only expose parameterless or value
 * constructors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration;
using AlneDex.Services.Community.Contracts.Administration;


namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class MarketplaceConfigurationModel : MarketplaceConfigurationModelGenerated
    {
        public void Persist()
        {
            CUDMarketplaceConfigurationRequestMessage request = new CUDMarketplaceConfigurationRequestMessage(UserContext.CurrentUserContext);
			
            // Only one of the create and update lists is filled; the other stays unset in the
            // request.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<MarketplaceConfigurationCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<MarketplaceConfigurationCreateDataContract>();
                request.EntitiesToCreate.Items.Add(AdministrationModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<MarketplaceConfigurationUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<MarketplaceConfigurationUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(AdministrationModelsAdapter.TransformToUpdate(this));
            }

            CUDMarketplaceConfigurationResponseMessage response = null;
			
            // The using block disposes the client as soon as the reply arrives; nothing else is
            // sent on it.
            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                response = client.CUDMarketplaceConfiguration(request);
            }

            // The same IsNew value chooses which reply list to read, so it must match the branch
            // taken above; First() throws InvalidOperationException if that list comes back empty.
            if (IsNew)
            {
                AdministrationModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                AdministrationModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
    		CUDMarketplaceConfigurationRequestMessage request = new CUDMarketplaceConfigurationRequestMessage(UserContext.CurrentUserContext);
			
            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new CustomList<Int64>();
            // The id is unwrapped through two Value levels, so the model must already have one, or
            // this fails before the client is opened.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                client.CUDMarketplaceConfiguration(request);
            }
        }

        /// <summary>
        /// Every given id goes into one request with no check for duplicates or an empty sequence,
        /// and the reply is ignored.
        /// </summary>
        public static void Delete(IEnumerable<Int64> ids)
        {
    		CUDMarketplaceConfigurationRequestMessage request = new CUDMarketplaceConfigurationRequestMessage(UserContext.CurrentUserContext);
			
            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new CustomList<Int64>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                client.CUDMarketplaceConfiguration(request);
            }
        }

        public static MarketplaceConfigurationModel GetById(Int64 id)
        {
		    MarketplaceConfigurationGetByIdRequestMessage request = 			new MarketplaceConfigurationGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            MarketplaceConfigurationGetByIdResponseMessage response;
            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                response = client.MarketplaceConfigurationGetById(request);
            }


            // The caller receives whatever Transform returns for the new model and the query
            // result.
            return AdministrationModelsAdapter.Transform(new MarketplaceConfigurationModel(), response.QueryResult);
        }
    }


    [Serializable]
    public class MarketplaceConfigurationModelValueNode : MarketplaceConfigurationModelValueNodeGenerated
    {

        public MarketplaceConfigurationModelValueNode() : base() { }


        public MarketplaceConfigurationModelValueNode(MarketplaceConfigurationModel value)
            : base(value)
        {

        }
    }


    [Serializable]
    public class MarketplaceConfigurationModelCollection : MarketplaceConfigurationModelCollectionGenerated
    {

        public MarketplaceConfigurationModelCollection() : base() { }


    }


    [Serializable]
    public class MarketplaceConfigurationModelValueNodeCollectionValueNode : MarketplaceConfigurationModelValueNodeCollectionValueNodeGenerated
    {
        public MarketplaceConfigurationModelValueNodeCollectionValueNode() : base() { }
    }


    [Serializable]
    public class MarketplaceConfigurationModelValidator : MarketplaceConfigurationModelValidatorGenerated
    {
        public MarketplaceConfigurationModelValidator() : base() { }

    }
}
