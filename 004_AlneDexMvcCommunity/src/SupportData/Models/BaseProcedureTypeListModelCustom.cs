/*
 * Adds service-backed persistence to the procedure-type list model and declares the concrete node,
 * collection and validator types over their generated bases. Persist, Delete and GetById each
 * build a request message tagged with UserContext.CurrentUserContext. Each sends that request
 * through a SupportDataServiceClient that is disposed after the single call.
 * SupportDataModelsAdapter converts between the model and the service data contracts in both
 * directions. Persist picks create or update from IsNew, then copies the entity the service
 * returns back onto the same instance, so the caller keeps using that object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.SupportData.Infrastructure;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValidationRulesSchema;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.Mvc.Community.SupportData.Utils;
using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.Services.Community.Contracts.SupportData.Generated;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Utils;
using AlneDex.Mvc.Community.SupportData.Models;



namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Concrete model class; Id, IsNew and DefaultLanguage, which the methods below use, come from
    /// the generated base class.
    /// </summary>
    [Serializable]
    public class BaseProcedureTypeListModel : AlneDex.Mvc.Community.SupportData.Models.Generated.BaseProcedureTypeListModelGenerated
    {

        /// <summary>
        /// Saves the model with one create-or-update call. defaultLanguage is written to the model
        /// before the adapter reads the model. The request carries exactly one entity: in
        /// EntitiesToCreate when IsNew is true, otherwise in EntitiesToUpdate.
        /// </summary>
        public void Persist(String defaultLanguage)
        {
            DefaultLanguage.Value = defaultLanguage;
            CUDBaseProcedureTypeListRequestMessage request = new CUDBaseProcedureTypeListRequestMessage(UserContext.CurrentUserContext);

            if(IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<BaseProcedureTypeListCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<BaseProcedureTypeListCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<BaseProcedureTypeListUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<BaseProcedureTypeListUpdateDataContract>(); 
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this)); 
            }

            // Declared outside the using statement so the response is still readable after the
            // client has been disposed.
            CUDBaseProcedureTypeListResponseMessage response;
            using(SupportDataServiceClient client = new SupportDataServiceClient())
                response = client.CUDBaseProcedureTypeList(request);

            // IsNew is checked again to read the matching response list; First() throws if the
            // service returns that list empty.
            if(IsNew)
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First()); 
            else
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First()); 
        }

        /// <summary>
        /// Deletes this entity by its id, so Id must already hold a value; the service response is
        /// not read.
        /// </summary>
        public void Delete()
        {
            CUDBaseProcedureTypeListRequestMessage request = new CUDBaseProcedureTypeListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new CustomList<Int64>();
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            // The try/finally disposes the client even when the call throws, which has the same
            // effect as the using statements in the other methods.
            SupportDataServiceClient client = new SupportDataServiceClient();
            try
            {
                client.CUDBaseProcedureTypeList(request);
            }
            finally
            {
                (client as IDisposable).Dispose();
            }
        }

        /// <summary>
        /// Deletes several entities in one request; an empty sequence still sends a request, with
        /// an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<Int64> ids)
        {
            CUDBaseProcedureTypeListRequestMessage request = new CUDBaseProcedureTypeListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new CustomList<Int64>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using(SupportDataServiceClient client = new SupportDataServiceClient())
                client.CUDBaseProcedureTypeList(request);
        }

        /// <summary>
        /// Loads one entity and returns whatever the adapter's Transform returns after filling a
        /// fresh model from the service's QueryResult.
        /// </summary>
        public static BaseProcedureTypeListModel GetById(Int64 id)
        {
            BaseProcedureTypeListGetByIdRequestMessage request = new BaseProcedureTypeListGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            BaseProcedureTypeListGetByIdResponseMessage response;
            using(SupportDataServiceClient client = new SupportDataServiceClient())
                response = client.BaseProcedureTypeListGetById(request);

            return SupportDataModelsAdapter.Transform(new BaseProcedureTypeListModel(), response.QueryResult);
        }
    }

    /// <summary>
    /// Concrete value node that wraps one model; both constructors only forward to the generated
    /// base.
    /// </summary>
    [Serializable]
    public class BaseProcedureTypeListModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.BaseProcedureTypeListModelValueNodeGenerated
    {
        public BaseProcedureTypeListModelValueNode()
            :base()
        {
        }

        public BaseProcedureTypeListModelValueNode(BaseProcedureTypeListModel value)
            :base(value)
        {
        }
    }

    /// <summary>
    /// Concrete collection type of models; it adds nothing to its generated base.
    /// </summary>
    [Serializable]
    public class BaseProcedureTypeListModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.BaseProcedureTypeListModelCollectionGenerated
    {
        public BaseProcedureTypeListModelCollection()
        {

        }
    }

    /// <summary>
    /// Concrete collection of value nodes; it adds nothing to its generated base.
    /// </summary>
    [Serializable]
    public class BaseProcedureTypeListModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.BaseProcedureTypeListModelValueNodeCollectionValueNodeGenerated
    {
        public BaseProcedureTypeListModelValueNodeCollectionValueNode()
            :base()
        {
        }
    }

    /// <summary>
    /// Concrete validator; every rule check lives in the generated OnValidate override.
    /// </summary>
    [Serializable]
    public class BaseProcedureTypeListModelValidator : AlneDex.Mvc.Community.SupportData.Models.Generated.BaseProcedureTypeListModelValidatorGenerated
    {
        public BaseProcedureTypeListModelValidator()
        {

        }
    }
}
