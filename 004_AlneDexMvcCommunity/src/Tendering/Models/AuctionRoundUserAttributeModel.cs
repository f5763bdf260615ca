/*
 * Adds service-backed persistence to the auction round user attribute model and thin subclasses of
 * the generated node, collection and validator types. Persist, both Delete methods and GetById
 * each build a request carrying the current user context, open a new TenderingServiceClient for
 * that one call and dispose it afterwards. Persist fills either the create or the update list
 * according to IsNew, then copies the first entity from the matching response list back into this
 * instance. GetById converts the service result into a freshly constructed model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Model for AuctionRoundUserAttribute
    /// </summary>
    [Serializable]
    public class AuctionRoundUserAttributeModel : AuctionRoundUserAttributeModelGenerated
    {
        #region Data Navigation

        /// <summary>
        /// Persists this object in database calling the appropriate service
        /// </summary>
        public void Persist()
        {
            // Only one of the create or update lists is filled on this request, chosen by IsNew.
            var request = new CUDAuctionRoundUserAttributeRequestMessage(UserContext.CurrentUserContext);

            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<AuctionRoundUserAttributeCreateDataContract>()
                {
                    Items = new CustomList<AuctionRoundUserAttributeCreateDataContract>()
                };
                // The adapter turns this model into a create contract, so the request holds
                // exactly one entity.
                request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<AuctionRoundUserAttributeUpdateDataContract>()
                {
                    Items = new CustomList<AuctionRoundUserAttributeUpdateDataContract>()
                };
                request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
            }

            // The response is declared outside the using block so it stays usable after the client
            // is disposed.
            CUDAuctionRoundUserAttributeResponseMessage response = null;
            using (var client = new TenderingServiceClient())
            {
                response = client.CUDAuctionRoundUserAttribute(request);
            }

            // IsNew is checked again to read the response list that matches the request list
            // filled above; First throws InvalidOperationException if that list is empty.
            if (IsNew)
            {
                // The returned entity's values are written back into this same instance rather
                // than into a new model.
                TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());

            }
            else
            {
                TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes this object in database calling the appropriate service
        /// </summary>
        public void Delete()
        {
            var request = new CUDAuctionRoundUserAttributeRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>()
            {
                Items = new CustomList<long>()
            };
            // The model needs an Id value before it can be deleted, since that value is cast to
            // Int64 and sent as the only id.
            request.EntitiesToDelete.Items.Add((Int64)Id.Value);
            using (var client = new TenderingServiceClient())
            {
                client.CUDAuctionRoundUserAttribute(request);
            }
        }

        /// <summary>
        /// Deletes every given id in a single service call; an empty sequence still sends a
        /// request, with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDAuctionRoundUserAttributeRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>()
            {
                Items = new CustomList<long>()
            };
            // The ids are added exactly as enumerated, so any duplicates are sent to the service
            // unchanged.
            request.EntitiesToDelete.Items.AddRange(ids);
            using (var client = new TenderingServiceClient())
            {
                client.CUDAuctionRoundUserAttribute(request);
            }
        }

        /// <summary>
        /// Gets an instance of AuctionRoundUserAttributeModel by primary key.
        /// </summary>
        public static AuctionRoundUserAttributeModel GetById(long id)
        {
            var request = new AuctionRoundUserAttributeGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            AuctionRoundUserAttributeGetByIdResponseMessage response;

            using (var client = new TenderingServiceClient())
            {
                response = client.AuctionRoundUserAttributeGetById(request);
            }

            // The adapter fills a new, empty model from QueryResult, and its return value is what
            // this method returns.
            return TenderingModelsAdapter.Transform(new AuctionRoundUserAttributeModel(), response.QueryResult);
        }

        #endregion
    }

    /// <summary>
    /// Wraps one AuctionRoundUserAttributeModel as a tree value node and adds only constructors to
    /// its generated base.
    /// </summary>
    [Serializable]
    public class AuctionRoundUserAttributeModelValueNode : AuctionRoundUserAttributeModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AuctionRoundUserAttributeModelValueNode"/> class.
        /// </summary>
        public AuctionRoundUserAttributeModelValueNode(): base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuctionRoundUserAttributeModelValueNode"/> class with the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        public AuctionRoundUserAttributeModelValueNode(AuctionRoundUserAttributeModel value) : base(value)
        {
        }

        #endregion
    }

    /// <summary>
    /// A tree collection of attribute models whose behaviour comes entirely from the generated
    /// base.
    /// </summary>
    [Serializable]
    public class AuctionRoundUserAttributeModelCollection : AuctionRoundUserAttributeModelCollectionGenerated
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AuctionRoundUserAttributeModelCollection"/> class.
        /// </summary>
        public AuctionRoundUserAttributeModelCollection(): base()
        {
        }

        #endregion
    }

    /// <summary>
    /// A collection of attribute model value nodes that adds only a parameterless constructor.
    /// </summary>
    [Serializable]
    public class AuctionRoundUserAttributeModelValueNodeCollectionValueNode : AuctionRoundUserAttributeModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AuctionRoundUserAttributeModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public AuctionRoundUserAttributeModelValueNodeCollectionValueNode() : base()
        {
        }

        #endregion
    }

    /// <summary>
    /// The validator for attribute models, whose rules live entirely in the generated base class.
    /// </summary>
    [Serializable]
    public class AuctionRoundUserAttributeModelValidator : AuctionRoundUserAttributeModelValidatorGenerated
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AuctionRoundUserAttributeModelValidator"/> class.
        /// </summary>
        public AuctionRoundUserAttributeModelValidator() : base()
        {
        }

        #endregion
    }
}
