/*
 * Loads, saves and deletes a framework agreement pillar list entry through the support data
 * service client. Every operation builds a request message stamped with the current user context
 * and fills exactly one part of it: the create, update or delete list, or the id. It sends the
 * request over a client that is disposed right after that one call. For saves and loads, it then
 * copies the service's returned data onto a model through SupportDataModelsAdapter. Persist and
 * the instance Delete act on one model, while the static Delete and GetById work from ids alone,
 * and the remaining classes only add constructors over their generated bases.
 */
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// FrameworkAgreementPillarListModel
/// </summary>
namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// FrameworkAgreementPillarListModel
    /// </summary>
    [Serializable]
    public class FrameworkAgreementPillarListModel : Generated.FrameworkAgreementPillarListModelGenerated
    {
        /// <summary>
        /// Saves the entity over wcf
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // The given language is set first so the model already holds it when the adapter
            // converts the model into a contract below.
            this.DefaultLanguage.Value = defaultLanguage;

            // One request message type is used for create, update and delete, and this method sets
            // only one of its entity lists.
            Services.Community.Contracts.SupportData.CUDFrameworkAgreementPillarListRequestMessage request = 
                new Services.Community.Contracts.SupportData.CUDFrameworkAgreementPillarListRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            // A new model goes out as a one-item create list and an existing one as a one-item
            // update list, and the other list is left unset.
            if (this.IsNew)
            {
                // The wrapper contract and its Items list are built in turn, and the converted
                // model is added as the only item.
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.SupportData.FrameworkAgreementPillarListCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.SupportData.FrameworkAgreementPillarListCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.SupportData.FrameworkAgreementPillarListUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.SupportData.FrameworkAgreementPillarListUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            Services.Community.Contracts.SupportData.CUDFrameworkAgreementPillarListResponseMessage response = null;
            // The using block disposes the client as soon as the single call returns, which is why
            // the response is declared outside it for the steps that follow.
            using (Services.Community.Contracts.SupportData.SupportDataServiceClient proxy = new Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                response = proxy.CUDFrameworkAgreementPillarList(request);
            }
            // IsNew is read again to pick which response list to read back, so it must give the
            // same answer as it did before the call. The first item is copied onto this model, and
            // First throws if that list is empty.
            if (this.IsNew)
            {
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes the entity
        /// </summary>
        public void Delete()
        {
            // Deletion sends only the key, in a one-item delete list, and the response is not
            // read.
            Services.Community.Contracts.SupportData.CUDFrameworkAgreementPillarListRequestMessage request =
                new Services.Community.Contracts.SupportData.CUDFrameworkAgreementPillarListRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // The key is taken from the model's Id through two Value layers, so the model must
            // already hold an id.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (Services.Community.Contracts.SupportData.SupportDataServiceClient proxy = new Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                proxy.CUDFrameworkAgreementPillarList(request);
            }
        }
        /// <summary>
        /// Delete multiple entities
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            // This builds the same request as the instance Delete but sends every given id in a
            // single call. An empty sequence still sends a request, with an empty delete list.
            Services.Community.Contracts.SupportData.CUDFrameworkAgreementPillarListRequestMessage request =
                new Services.Community.Contracts.SupportData.CUDFrameworkAgreementPillarListRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (Services.Community.Contracts.SupportData.SupportDataServiceClient proxy = new Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                proxy.CUDFrameworkAgreementPillarList(request);
            }
        }

        /// <summary>
        /// Returns an instance of FrameworkAgreementPillarListModel given its ID
        /// </summary>
        public static FrameworkAgreementPillarListModel GetById(long id)
        {
            // This fetches by key alone, with no entity lists set on the request.
            Services.Community.Contracts.SupportData.FrameworkAgreementPillarListGetByIdRequestMessage request =
                new Services.Community.Contracts.SupportData.FrameworkAgreementPillarListGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.Id = id;
            Services.Community.Contracts.SupportData.FrameworkAgreementPillarListGetByIdResponseMessage response;
            using (Services.Community.Contracts.SupportData.SupportDataServiceClient proxy = new Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                response = proxy.FrameworkAgreementPillarListGetById(request);
            }
            // The QueryResult is mapped onto a fresh, empty model, and whatever the adapter
            // returns is handed back to the caller.
            return SupportDataModelsAdapter.Transform(new FrameworkAgreementPillarListModel(), response.QueryResult);
        }
    }

    /// <summary>
    /// FrameworkAgreementPillarListModelValueNode
    /// </summary>
    [Serializable]
    public class FrameworkAgreementPillarListModelValueNode : Generated.FrameworkAgreementPillarListModelValueNodeGenerated
    {
        /// <summary>
        /// FrameworkAgreementPillarListModelValueNode
        /// </summary>
        public FrameworkAgreementPillarListModelValueNode(){}

        /// <summary>
        /// FrameworkAgreementPillarListModelValueNode
        /// </summary>
        public FrameworkAgreementPillarListModelValueNode(FrameworkAgreementPillarListModel value):base(value){}
    }

    /// <summary>
    /// FrameworkAgreementPillarListModelCollection
    /// </summary>
    [Serializable]
    public class FrameworkAgreementPillarListModelCollection : Generated.FrameworkAgreementPillarListModelCollectionGenerated
    {
        /// <summary>
        /// FrameworkAgreementPillarListModelCollection
        /// </summary>
        public FrameworkAgreementPillarListModelCollection(){}
    }

    /// <summary>
    /// FrameworkAgreementPillarListModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable]
    public class FrameworkAgreementPillarListModelValueNodeCollectionValueNode : Generated.FrameworkAgreementPillarListModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// FrameworkAgreementPillarListModelValueNodeCollectionValueNode
        /// </summary>
        public FrameworkAgreementPillarListModelValueNodeCollectionValueNode(){}
    }

    /// <summary>
    /// FrameworkAgreementPillarListModelValidator
    /// </summary>
    [Serializable]
    public class FrameworkAgreementPillarListModelValidator : Generated.FrameworkAgreementPillarListModelValidatorGenerated
    {
        /// <summary>
        /// FrameworkAgreementPillarListModelValidator
        /// </summary>
        public FrameworkAgreementPillarListModelValidator(){}
    }
}
