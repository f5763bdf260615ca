/*
 * Connects a support-data item model to its remote service: Persist saves the model, the two
 * Delete methods remove one or many items by id, and GetById loads one. Each method builds a
 * request message carrying the current user context. It sends that request through a
 * SupportDataServiceClient that is disposed right after the call. Where a result comes back,
 * SupportDataModelsAdapter copies the returned contract into a model. Persist uses the model's
 * IsNew flag to choose between the create and update lists of the same combined request type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Community.Contracts.SupportData;


namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// The definition of the Base Company Type Item Model class.
    /// </summary>
    [Serializable]
    public class BaseCompanyTypeItemModel : BaseCompanyTypeItemModelGenerated
    {
        /// <summary>
        /// Sends either a create or an update for this model, then overwrites the model with what
        /// the service returns, so values set by the service appear on the model. IsNew is read
        /// twice, once before the call and again before the copy-back, and both reads must agree so
        /// the response list that matches the request is used.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // Stored on the model before the adapter turns the model into a contract.
            DefaultLanguage.Value = defaultLanguage;

            CUDBaseCompanyTypeItemRequestMessage request = new CUDBaseCompanyTypeItemRequestMessage(UserContext.CurrentUserContext);
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<BaseCompanyTypeItemCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseCompanyTypeItemCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<BaseCompanyTypeItemUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseCompanyTypeItemUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            CUDBaseCompanyTypeItemResponseMessage response = null;
            using (SupportDataServiceClient proxy = new SupportDataServiceClient())
            {
                response = proxy.CUDBaseCompanyTypeItem(request);
            }

            if (this.IsNew)
            {
                // Takes the first created entity, since the request held exactly one; an empty
                // response list makes First throw.
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }

        }

        public void Delete()
        {
            CUDBaseCompanyTypeItemRequestMessage request = new CUDBaseCompanyTypeItemRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // The model must have an id value here; it is unwrapped into the long that the delete
            // list holds.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            SupportDataServiceClient proxy = new SupportDataServiceClient();
            // The finally block disposes the proxy even when the service call throws.
            try
            {
                proxy.CUDBaseCompanyTypeItem(request);
            }
            finally
            {
                if (proxy != null)
                {
                    ((IDisposable)proxy).Dispose();
                }
            }
        }

        public static void Delete(IEnumerable<long> ids)
        {
            CUDBaseCompanyTypeItemRequestMessage request = new CUDBaseCompanyTypeItemRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // An empty sequence still sends a request, with an empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (SupportDataServiceClient proxy = new SupportDataServiceClient())
            {
                proxy.CUDBaseCompanyTypeItem(request);
            }
        }
		
        /// <summary>
        /// The new modifier hides a GetById inherited from the base type, so callers through this
        /// class get a BaseCompanyTypeItemModel built from the service's query result.
        /// </summary>
        public static new BaseCompanyTypeItemModel GetById(long id)
        {
            BaseCompanyTypeItemGetByIdRequestMessage request = new BaseCompanyTypeItemGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            BaseCompanyTypeItemGetByIdResponseMessage response;
            using (SupportDataServiceClient proxy = new SupportDataServiceClient())
            {
                response = proxy.BaseCompanyTypeItemGetById(request);
            }

            return SupportDataModelsAdapter.Transform(new BaseCompanyTypeItemModel(), response.QueryResult);
        }
    }
}
