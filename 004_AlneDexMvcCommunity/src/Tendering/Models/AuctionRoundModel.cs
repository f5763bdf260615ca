/*
 * Adds service calls to the generated auction round model and declares thin concrete classes over
 * the other generated auction round bases. Persist builds one create-update-delete request that
 * holds either a create or an update contract for this model, chosen by IsNew. It sends the
 * request through a TenderingServiceClient that is disposed after the call, then passes this model
 * and the first returned entity to TenderingModelsAdapter.Transform. Both Delete methods reuse the
 * same request type with only the delete list filled, and the remaining classes only forward their
 * constructors to their generated bases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class AuctionRoundModel : Generated.AuctionRoundModelGenerated
    {
        #region Methods

        /// <summary>
        /// The response list read afterwards matches the request list filled here: CreatedEntities
        /// for a create, UpdatedEntities for an update. If that list comes back empty, First throws
        /// InvalidOperationException and Transform is never called.
        /// </summary>
        public void Persist()
        {
            CUDAuctionRoundRequestMessage requestMessage = new CUDAuctionRoundRequestMessage(UserContext.CurrentUserContext);

            if (IsNew == true)
            {
                // Only the list for the chosen operation is created, so the request carries
                // exactly one entity, in either EntitiesToCreate or EntitiesToUpdate.
                requestMessage.EntitiesToCreate = new CustomListDataContract<AuctionRoundCreateDataContract>();
                requestMessage.EntitiesToCreate.Items = new CustomList<AuctionRoundCreateDataContract>();

                requestMessage.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                requestMessage.EntitiesToUpdate = new CustomListDataContract<AuctionRoundUpdateDataContract>();
                requestMessage.EntitiesToUpdate.Items = new CustomList<AuctionRoundUpdateDataContract>();

                requestMessage.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
            }

            CUDAuctionRoundResponseMessage responseMessage = null;

            // The using block disposes the client whether the call returns or throws; an exception
            // from CUDAuctionRound skips the Transform step below.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                responseMessage = client.CUDAuctionRound(requestMessage);
            }

            if (IsNew == true)
            {
                TenderingModelsAdapter.Transform(this, responseMessage.CreatedEntities.Items.First());
            }
            else
            {
                TenderingModelsAdapter.Transform(this, responseMessage.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            CUDAuctionRoundRequestMessage requestMessage = new CUDAuctionRoundRequestMessage(UserContext.CurrentUserContext);

            requestMessage.EntitiesToDelete = new CustomListDataContract<Int64>();
            requestMessage.EntitiesToDelete.Items = new CustomList<Int64>();

            // Id.Value.Value unwraps the model's id down to the Int64 the delete list holds; this
            // method changes none of the model's own fields.
            requestMessage.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                client.CUDAuctionRound(requestMessage);
            }
        }

        /// <summary>
        /// Sends all ids in one request. An empty sequence still sends a request, with an empty
        /// delete list, and duplicate ids are passed through as given.
        /// </summary>
        public static void Delete(IEnumerable<Int64> ids)
        {
            CUDAuctionRoundRequestMessage requestMessage = new CUDAuctionRoundRequestMessage(UserContext.CurrentUserContext);

            requestMessage.EntitiesToDelete = new CustomListDataContract<Int64>();
            requestMessage.EntitiesToDelete.Items = new CustomList<Int64>();

            requestMessage.EntitiesToDelete.Items.AddRange(ids);

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                client.CUDAuctionRound(requestMessage);
            }
        }

        #endregion
    }

    [Serializable]
    public class AuctionRoundModelValueNode : Generated.AuctionRoundModelValueNodeGenerated
    {
        #region Constructors

        public AuctionRoundModelValueNode()
            : base()
        { }

        /// <summary>
        /// Passes the given model on to the generated base constructor.
        /// </summary>
        public AuctionRoundModelValueNode(AuctionRoundModel value)
            : base(value)
        { }

        #endregion
    }

    [Serializable]
    public class AuctionRoundModelCollection : Generated.AuctionRoundModelCollectionGenerated
    {
        #region Constructors

        public AuctionRoundModelCollection()
            : base()
        { }

        #endregion
    }

    [Serializable]
    public class AuctionRoundModelValueNodeCollectionValueNode : Generated.AuctionRoundModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        public AuctionRoundModelValueNodeCollectionValueNode()
            : base()
        { }

        #endregion
    }

    [Serializable]
    public class AuctionRoundModelValidator : Generated.AuctionRoundModelValidatorGenerated
    {
        #region Constructors

        public AuctionRoundModelValidator()
            : base()
        { }

        #endregion
    }
}
