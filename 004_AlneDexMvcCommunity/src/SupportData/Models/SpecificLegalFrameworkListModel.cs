/*
 * Adds service calls to the specific legal framework list model and declares the concrete value
 * node, collection and validator types on top of their generated bases. Persist, both Delete
 * methods and GetById each build a request carrying the current user context. Each sends it
 * through a SupportDataServiceClient that a using block disposes, and uses
 * SupportDataModelsAdapter to convert between the model and data contracts. Persist chooses create
 * or update from IsNew and copies the entity the service returns back onto the model, while the
 * deletes send only ids and ignore the response.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [System.Serializable]
    public class SpecificLegalFrameworkListModel: SpecificLegalFrameworkListModelGenerated
    {
        /// <summary>
        /// Saves this model as a single create or a single update, then refreshes it from the
        /// entity the service returns.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // The language is set before the adapter builds the contract, so it is carried in the
            // request.
            DefaultLanguage.Value = defaultLanguage;

            var request = new CUDSpecificLegalFrameworkListRequestMessage(UserContext.CurrentUserContext);

            // IsNew is read here and again after the call, and both reads must agree so that the
            // response list read below matches the list filled in the request.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<SpecificLegalFrameworkListCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SpecificLegalFrameworkListCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<SpecificLegalFrameworkListUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SpecificLegalFrameworkListUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            CUDSpecificLegalFrameworkListResponseMessage result;
            using (var client = new SupportDataServiceClient())
            {
                result = client.CUDSpecificLegalFrameworkList(request);
            }

            // Only the first returned entity is used because the request carried one; First throws
            // if the service returns an empty list.
            if (IsNew)
                SupportDataModelsAdapter.Transform(this, result.CreatedEntities.Items.First());
            else
                SupportDataModelsAdapter.Transform(this, result.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Deletes the stored entity by this model's Id alone; the model itself is not changed
        /// afterwards.
        /// </summary>
        public void Delete()
        {
            var request = new CUDSpecificLegalFrameworkListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (var client = new SupportDataServiceClient())
            {
                client.CUDSpecificLegalFrameworkList(request);
            }
        }

        /// <summary>
        /// Sends every id in one request, and an empty sequence still makes a call with an empty
        /// delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDSpecificLegalFrameworkListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (var client = new SupportDataServiceClient())
            {
                client.CUDSpecificLegalFrameworkList(request);
            }
        }

        /// <summary>
        /// Loads one entity by id and maps its query result onto a fresh model.
        /// </summary>
        public static SpecificLegalFrameworkListModel GetById(long id)
        {
            var request = new SpecificLegalFrameworkListGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            SpecificLegalFrameworkListGetByIdResponseMessage result; 
            using (var client = new SupportDataServiceClient())
            {
                result = client.SpecificLegalFrameworkListGetById(request);
            }

            return SupportDataModelsAdapter.Transform(new SpecificLegalFrameworkListModel(), result.QueryResult);
        }
    }

    /// <summary>
    /// Value node that wraps a SpecificLegalFrameworkListModel; both constructors only forward to
    /// the generated base.
    /// </summary>
    [System.Serializable]
    public class SpecificLegalFrameworkListModelValueNode: SpecificLegalFrameworkListModelValueNodeGenerated
    {
        public SpecificLegalFrameworkListModelValueNode()
            : base()
        { }

        public SpecificLegalFrameworkListModelValueNode(SpecificLegalFrameworkListModel  value)
            : base(value)
        { }
    }

    [System.Serializable]
    public class SpecificLegalFrameworkListModelCollection : SpecificLegalFrameworkListModelCollectionGenerated
    {
        public SpecificLegalFrameworkListModelCollection() 
            : base()
        { }
    }

    [System.Serializable]
    public class SpecificLegalFrameworkListModelValueNodeCollectionValueNode : SpecificLegalFrameworkListModelValueNodeCollectionValueNodeGenerated
    {
        public SpecificLegalFrameworkListModelValueNodeCollectionValueNode()
            : base()
        { }
    }

    /// <summary>
    /// Concrete validator that adds no rules of its own to the generated base.
    /// </summary>
    [System.Serializable]
    public class SpecificLegalFrameworkListModelValidator : SpecificLegalFrameworkListModelValidatorGenerated
    {
        public SpecificLegalFrameworkListModelValidator()
             : base()
        { }
    }    
}
