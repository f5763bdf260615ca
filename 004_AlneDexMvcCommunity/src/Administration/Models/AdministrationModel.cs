/*
 * Lets a market model save, delete and load itself through the administration service. Persist
 * builds one CUD request stamped with the current user context and puts the model in its create
 * list or its update list according to IsNew. It sends the request over a client that is disposed
 * after that single call, then hands this model and the first returned entity to
 * AdministrationModelsAdapter.Transform. Both Delete methods send ids in the same CUD request's
 * delete list, and GetById fills a new model from the query result. The other classes only forward
 * constructors to their generated bases.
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
    public class MarketModel : MarketModelGenerated
    {
        /// <summary>
        /// IsNew is tested before and after the service call, so the call must leave it unchanged
        /// or the reply would be read from the other list.
        /// </summary>
        public void Persist()
        {
            CUDMarketRequestMessage request = new CUDMarketRequestMessage(UserContext.CurrentUserContext);
			
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<MarketCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<MarketCreateDataContract>();
                // Only one entity is sent, which is why the reply is read with First().
                request.EntitiesToCreate.Items.Add(AdministrationModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<MarketUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<MarketUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(AdministrationModelsAdapter.TransformToUpdate(this));
            }

            CUDMarketResponseMessage response = null;
			
            // The client lives only for this one call; the response is kept and read after
            // disposal.
            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                response = client.CUDMarket(request);
            }

            if (IsNew)
            {
                // First() throws InvalidOperationException when the created list comes back empty,
                // and then Transform is never reached.
                AdministrationModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                AdministrationModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
    		CUDMarketRequestMessage request = new CUDMarketRequestMessage(UserContext.CurrentUserContext);
			
            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new CustomList<Int64>();
            // Reading Id through two Value levels needs the model to already hold an id; a model
            // without one fails here, before any request is sent.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                client.CUDMarket(request);
            }
        }

        /// <summary>
        /// All ids go into one request, and an empty sequence still makes a service call with an
        /// empty delete list; no response is read.
        /// </summary>
        public static void Delete(IEnumerable<Int64> ids)
        {
    		CUDMarketRequestMessage request = new CUDMarketRequestMessage(UserContext.CurrentUserContext);
			
            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new CustomList<Int64>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                client.CUDMarket(request);
            }
        }

        public static MarketModel GetById(Int64 id)
        {
		    MarketGetByIdRequestMessage request = 			new MarketGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            MarketGetByIdResponseMessage response;
            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                response = client.MarketGetById(request);
            }


            // A fresh model is passed in, and the adapter's return value is what the caller
            // receives.
            return AdministrationModelsAdapter.Transform(new MarketModel(), response.QueryResult);
        }
    }


    [Serializable]
    public class MarketModelValueNode : MarketModelValueNodeGenerated
    {

        public MarketModelValueNode() : base() { }


        public MarketModelValueNode(MarketModel value)
            : base(value)
        {

        }
    }


    [Serializable]
    public class MarketModelCollection : MarketModelCollectionGenerated
    {

        public MarketModelCollection() : base() { }


    }


    [Serializable]
    public class MarketModelValueNodeCollectionValueNode : MarketModelValueNodeCollectionValueNodeGenerated
    {
        public MarketModelValueNodeCollectionValueNode() : base() { }
    }


    [Serializable]
    public class MarketModelValidator : MarketModelValidatorGenerated
    {
        public MarketModelValidator() : base() { }

    }
}
