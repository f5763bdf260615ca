/*
 * Saves, deletes and loads contract-type list models by sending request messages to
 * SupportDataServiceClient, each built with the current user context. Persist uses IsNew to choose
 * between a create and an update request, converts the model with SupportDataModelsAdapter, and
 * writes the entity the service returns back into this model. The deletes send ids only, and
 * GetById fills a new model from the service's query result. The value node, collection and
 * validator classes add nothing to their generated bases.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Crypto = Fenlalio.CommonLibrary.Common.Cryptography;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CustomValueNodes;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class TypeOfContractListModel : TypeOfContractListModelGenerated
    {
        /// <summary>
        /// Sets DefaultLanguage before the adapter converts the model, so the value sent includes
        /// the caller's language.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            DefaultLanguage.Value = defaultLanguage;
            var request = new CUDTypeOfContractListRequestMessage(UserContext.CurrentUserContext);
            
            // Only one of the create and update lists is filled; the other stays unset on the
            // request.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<TypeOfContractListCreateDataContract>
                {
                    Items = new Fenlalio.CommonLibrary.Collections.CustomList<TypeOfContractListCreateDataContract>()
                };
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<TypeOfContractListUpdateDataContract>
                {
                    Items = new Fenlalio.CommonLibrary.Collections.CustomList<TypeOfContractListUpdateDataContract>()
                };
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            } 

            // The client is disposed right after the single call; the reply is used after
            // disposal.
            CUDTypeOfContractListResponseMessage reply;
            using (var serviceClient = new SupportDataServiceClient())
                reply = serviceClient.CUDTypeOfContractList(request);

            // IsNew is read again to choose the matching reply list; First() throws
            // InvalidOperationException if the service returns that list empty.
            if (IsNew)
                SupportDataModelsAdapter.Transform(this, reply.CreatedEntities.Items.First());
            else
                SupportDataModelsAdapter.Transform(this, reply.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Deletes this model by its id alone; this.Id.Value.Value must hold a value, otherwise the
        /// unwrap throws before any request is sent.
        /// </summary>
        public void Delete()
        {
            var request = new CUDTypeOfContractListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            // The try/finally disposes the client even when the call throws, as the using blocks
            // in the other methods do.
            var serviceClient = new SupportDataServiceClient();
            try
            {
                serviceClient.CUDTypeOfContractList(request);
            }
            finally
            {
                if (serviceClient != null)
                    ((IDisposable)serviceClient).Dispose();
            }
        }

        /// <summary>
        /// Sends every id in one request; an empty sequence sends a request with an empty delete
        /// list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDTypeOfContractListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (var serviceClient = new SupportDataServiceClient())
                serviceClient.CUDTypeOfContractList(request);
        }

        /// <summary>
        /// Returns a freshly created model filled from response.QueryResult by the adapter.
        /// </summary>
        public static TypeOfContractListModel GetById(long id)
        {
            var request = new TypeOfContractListGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            TypeOfContractListGetByIdResponseMessage response;
            using (var serviceClient = new SupportDataServiceClient())
                response = serviceClient.TypeOfContractListGetById(request);

            return SupportDataModelsAdapter.Transform(new TypeOfContractListModel(), response.QueryResult);
        }
    }

    [Serializable]
    public class TypeOfContractListModelValueNode : TypeOfContractListModelValueNodeGenerated
    {
        public TypeOfContractListModelValueNode()
        {

        }

        public TypeOfContractListModelValueNode(TypeOfContractListModel value)
            : base(value)
        {

        }
    }

    [Serializable]
    public class TypeOfContractListModelCollection : TypeOfContractListModelCollectionGenerated
    {

    }

    [Serializable]
    public class TypeOfContractListModelValueNodeCollectionValueNode : TypeOfContractListModelValueNodeCollectionValueNodeGenerated
    {

    }

    [Serializable]
    public class TypeOfContractListModelValidator : TypeOfContractListModelValidatorGenerated
    {
    }
}
