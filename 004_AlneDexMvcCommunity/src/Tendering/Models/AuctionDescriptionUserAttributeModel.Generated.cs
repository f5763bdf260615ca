/*
 * Saves, deletes and loads one kind of auction description user attribute through the tendering
 * service, using the current user's context on every request. Persist sends a single create or
 * update request, chosen by IsNew, and then copies the first entity in the matching result list
 * back into this same model. The two Delete methods send only ids, and GetById builds a fresh
 * model from the query result. Both go through TenderingModelsAdapter for conversion. The
 * remaining classes only add constructors to their generated bases, giving the model its value
 * node, collection, collection value node and validator types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Validator;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts.Tendering;




namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class AuctionDescriptionUserAttributeModel : AlneDex.Mvc.Community.Tendering.Models.Generated.AuctionDescriptionUserAttributeModelGenerated
    {
        /// <summary>
        /// Each call carries exactly one entity: a new model fills only EntitiesToCreate and an
        /// existing model fills only EntitiesToUpdate.
        /// </summary>
        public void Persist()
        {
            var auctionDescriptionUserAttributeRequest = new CUDAuctionDescriptionUserAttributeRequestMessage(UserContext.CurrentUserContext);

            if (IsNew)
            {
                // The wrapper and its Items list are both created before the Add, since the entity
                // goes into the inner list.
                auctionDescriptionUserAttributeRequest.EntitiesToCreate =
                    new CustomListDataContract<AuctionDescriptionUserAttributeCreateDataContract>();

                auctionDescriptionUserAttributeRequest.EntitiesToCreate.Items = 
                    new CustomList<AuctionDescriptionUserAttributeCreateDataContract>();

                auctionDescriptionUserAttributeRequest.EntitiesToCreate.Items.Add(
                    TenderingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                auctionDescriptionUserAttributeRequest.EntitiesToUpdate =
                    new CustomListDataContract<AuctionDescriptionUserAttributeUpdateDataContract>();

                auctionDescriptionUserAttributeRequest.EntitiesToUpdate.Items =
                    new CustomList<AuctionDescriptionUserAttributeUpdateDataContract>();

                auctionDescriptionUserAttributeRequest.EntitiesToUpdate.Items.Add(
                    TenderingModelsAdapter.TransformToUpdate(this));
            }

            // Declared outside the using block so that the response can still be read after the
            // client has been disposed.
            CUDAuctionDescriptionUserAttributeResponseMessage auctionDescriptionUserAttributeResponse = null;
            using (var client = new TenderingServiceClient())
            {
                auctionDescriptionUserAttributeResponse =
                    client.CUDAuctionDescriptionUserAttribute(auctionDescriptionUserAttributeRequest);
            }

            // The same IsNew test chooses which result list to read, so a create is read from
            // CreatedEntities and an update from UpdatedEntities. First() throws
            // InvalidOperationException if that list is empty.
            if (IsNew)
            {
                // The result is written into this instance rather than into a new model, so
                // callers keep the same object.
                TenderingModelsAdapter.Transform(this,
                    auctionDescriptionUserAttributeResponse.CreatedEntities.Items.First());
            }
            else
            {
                TenderingModelsAdapter.Transform(this,
                    auctionDescriptionUserAttributeResponse.UpdatedEntities.Items.First());
            }
        }
        /// <summary>
        /// Deletes only this record, using its own Id. Id.Value.Value needs the id to hold a value.
        /// </summary>
        public void Delete()
        {
            var auctionDescriptionUserAttributeRequest = new CUDAuctionDescriptionUserAttributeRequestMessage(UserContext.CurrentUserContext);
            auctionDescriptionUserAttributeRequest.EntitiesToDelete = new CustomListDataContract<long>();

            auctionDescriptionUserAttributeRequest.EntitiesToDelete.Items = new CustomList<long>();
            auctionDescriptionUserAttributeRequest.EntitiesToDelete.Items.Add(Id.Value.Value);

            // The finally block disposes the client even when the service call throws, as the
            // using blocks in the other methods do.
            var client = new TenderingServiceClient();
            try
            {
                client.CUDAuctionDescriptionUserAttribute(
                    auctionDescriptionUserAttributeRequest);
            }
            finally
            {
                client?.Dispose();
            }
        }

        /// <summary>
        /// Sends every id in one request, so a batch costs one service call. An empty sequence
        /// still sends a request with an empty delete list. The response is neither read nor
        /// checked.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var auctionDescriptionUserAttributeRequest = new CUDAuctionDescriptionUserAttributeRequestMessage(UserContext.CurrentUserContext);
            auctionDescriptionUserAttributeRequest.EntitiesToDelete = new CustomListDataContract<long>();

            auctionDescriptionUserAttributeRequest.EntitiesToDelete.Items = new CustomList<long>();
            auctionDescriptionUserAttributeRequest.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new TenderingServiceClient())
            {
                client.CUDAuctionDescriptionUserAttribute(
                    auctionDescriptionUserAttributeRequest);
            }
        }

        /// <summary>
        /// The service is asked for a single id, and the result is turned into a new model
        /// instance.
        /// </summary>
        public static AuctionDescriptionUserAttributeModel GetById(long id)
        {
            var auctionDescriptionUserAttributeRequest = new AuctionDescriptionUserAttributeGetByIdRequestMessage(UserContext.CurrentUserContext);

            auctionDescriptionUserAttributeRequest.Id = id;

            AuctionDescriptionUserAttributeGetByIdResponseMessage auctionDescriptionUserAttributeResponse;

            using (var client = new TenderingServiceClient())
            {
                auctionDescriptionUserAttributeResponse =
                    client.AuctionDescriptionUserAttributeGetById(auctionDescriptionUserAttributeRequest);
            }

            // The adapter fills a newly constructed model from QueryResult and returns it, so no
            // existing model is changed.
            return TenderingModelsAdapter.Transform(new AuctionDescriptionUserAttributeModel(),
                auctionDescriptionUserAttributeResponse.QueryResult);
        }
    }

    [Serializable]
    public class AuctionDescriptionUserAttributeModelValueNode : Generated.AuctionDescriptionUserAttributeModelValueNodeGenerated
    {
        public AuctionDescriptionUserAttributeModelValueNode()
        {
        }

        /// <summary>
        /// Passes the wrapped model to the generated base constructor.
        /// </summary>
        public AuctionDescriptionUserAttributeModelValueNode(AuctionDescriptionUserAttributeModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class AuctionDescriptionUserAttributeModelCollection : Generated.AuctionDescriptionUserAttributeModelCollectionGenerated
    {
        public AuctionDescriptionUserAttributeModelCollection()
        {
        }
    }

    [Serializable]
    public class AuctionDescriptionUserAttributeModelValueNodeCollectionValueNode : Generated.AuctionDescriptionUserAttributeModelValueNodeCollectionValueNodeGenerated
    {
        public AuctionDescriptionUserAttributeModelValueNodeCollectionValueNode()
        {
        }
    }

    [Serializable]
    public class AuctionDescriptionUserAttributeModelValidator : Generated.AuctionDescriptionUserAttributeModelValidatorGenerated
    {
        public AuctionDescriptionUserAttributeModelValidator()
        {
        }
    }
}
