/*
 * Sends unit of measurement pack models to the support data service and reads them back. Persist
 * sends the model as a create or an update, Delete sends one or many ids for removal, and GetById
 * loads one pack. Each call builds its request with the current user context, opens a
 * SupportDataServiceClient only for that call, and maps results through SupportDataModelsAdapter.
 * The node, collection and validator classes add nothing to their generated bases.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;
    using System.Linq;
    using AlneDex.Mvc.Community.SupportData.Models.Generated;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    public class UnitOfMeasurementPackModel : UnitOfMeasurementPackModelGenerated
    {
        /// <summary>
        /// Stores defaultLanguage on the model before the adapter reads it. IsNew chooses the
        /// branch: a new model fills only EntitiesToCreate and an existing one only
        /// EntitiesToUpdate, so each request carries one entity.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            DefaultLanguage.Value = defaultLanguage;

            var request = new CUDUnitOfMeasurementPackRequestMessage(UserContext.CurrentUserContext);

            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<UnitOfMeasurementPackCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<UnitOfMeasurementPackCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<UnitOfMeasurementPackUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<UnitOfMeasurementPackUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            CUDUnitOfMeasurementPackResponseMessage response = null;

            using (var client = new SupportDataServiceClient())
            {
                response = client.CUDUnitOfMeasurementPack(request);
            }

            // IsNew is read again after the call, and nothing in between changes the model, so it
            // picks the list the request used. The first returned entity is copied back onto this
            // model; First throws if that list is empty.
            if (IsNew)
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Deletes only this pack by sending its id as the sole item of EntitiesToDelete; the id
        /// must be set, since Id.Value.Value reads it directly. The response is not read.
        /// </summary>
        public void Delete()
        {
            var request = new CUDUnitOfMeasurementPackRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new CustomList<Int64>();
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (var client = new SupportDataServiceClient())
            {
                client.CUDUnitOfMeasurementPack(request);
            }
        }

        /// <summary>
        /// Deletes many packs in one service call: every id in ids goes into a single
        /// EntitiesToDelete list. The response is not read.
        /// </summary>
        public static void Delete(System.Collections.Generic.IEnumerable<Int64> ids)
        {
            var request = new CUDUnitOfMeasurementPackRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new CustomList<Int64>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new SupportDataServiceClient())
            {
                client.CUDUnitOfMeasurementPack(request);
            }
        }

        /// <summary>
        /// Loads one pack by id and maps the response's QueryResult onto a freshly created model,
        /// which is returned.
        /// </summary>
        public static UnitOfMeasurementPackModel GetById(Int64 id)
        {
            UnitOfMeasurementPackGetByIdRequestMessage request = new UnitOfMeasurementPackGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            UnitOfMeasurementPackGetByIdResponseMessage response;

            using (var client = new SupportDataServiceClient())
            {
                response = client.UnitOfMeasurementPackGetById(request);
            }

            return SupportDataModelsAdapter.Transform(new UnitOfMeasurementPackModel(), response.QueryResult);
        }
    }

    [Serializable]
    public class UnitOfMeasurementPackModelValueNode : UnitOfMeasurementPackModelValueNodeGenerated
    {
        public UnitOfMeasurementPackModelValueNode() : base() { }
        public UnitOfMeasurementPackModelValueNode(UnitOfMeasurementPackModel value) : base(value) { }
    };

    [Serializable]
    public class UnitOfMeasurementPackModelCollection : UnitOfMeasurementPackModelCollectionGenerated
    {
    }

    [Serializable]
    public class UnitOfMeasurementPackModelValueNodeCollectionValueNode : UnitOfMeasurementPackModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Uses the inherited rules: Description, AccessType and Type must have values. OwnerPortalCode
    /// is required only when AccessType is PrivatePortal, and OwnerCompanyCode only when it is
    /// PrivateCompany. A rule runs only when the validation context selects its node and rule.
    /// </summary>
    [Serializable]
    public class UnitOfMeasurementPackModelValidator : UnitOfMeasurementPackModelValidatorGenerated
    {
    }
}
