/*
 * Gives the support-data base contract type model its persistence, so it can be saved, deleted and
 * loaded. Each call opens its own SupportDataServiceClient and sends a request tied to the current
 * user context. Saving and deleting share one create/update/delete message: the model's IsNew flag
 * picks which list a save fills. The adapter converts between the model and the data contracts in
 * both directions. The remaining classes are thin subclasses of their generated bases and add only
 * constructors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using System.Web;
using System.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Resources;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.DataSource;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// <seealso cref="AlneDex.Mvc.Community.SupportData.Models.Generated.BaseContractTypeListModelGenerated"/>
    /// </summary>
    [Serializable]
    public class BaseContractTypeListModel : BaseContractTypeListModelGenerated
    {
        /// <summary>
        /// Saves the model by sending one create/update/delete request that holds just this entity.
        /// It then copies the entity the service returns back onto this same model, so the caller's
        /// instance reflects what the service stored.
        /// </summary>
        public void Persist(String defaultLanguage)
        {
            // Written onto the model before any request is built from it, because the adapter
            // transforms below are handed the whole model.
            this.DefaultLanguage.Value = defaultLanguage;
            CUDBaseContractTypeListRequestMessage cudRequest = new CUDBaseContractTypeListRequestMessage(UserContext.CurrentUserContext);
            // A new model goes into the create list and an existing one into the update list. Only
            // one of the two lists is filled per request.
            if (this.IsNew)
            {
                cudRequest.EntitiesToCreate = new CustomListDataContract<BaseContractTypeListCreateDataContract>();
            	cudRequest.EntitiesToCreate.Items = new CustomList<BaseContractTypeListCreateDataContract>();
                cudRequest.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                cudRequest.EntitiesToUpdate = new CustomListDataContract<BaseContractTypeListUpdateDataContract>();
            	cudRequest.EntitiesToUpdate.Items = new CustomList<BaseContractTypeListUpdateDataContract>();
                cudRequest.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }
            // Declared outside the using block so the result can still be read after the client is
            // disposed.
            CUDBaseContractTypeListResponseMessage response = null;
            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                response = client.CUDBaseContractTypeList(cudRequest);
            }
            // IsNew is checked again so the result is read from the list that matches the one
            // filled above. First throws if the service returns that list with no items.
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
        /// Deletes only this entity, and the response is never read. The model must already carry
        /// an Id: the double Value unwraps it to the Int64 the delete list holds.
        /// </summary>
        public void Delete()
        {
            CUDBaseContractTypeListRequestMessage cudRequest = new CUDBaseContractTypeListRequestMessage(UserContext.CurrentUserContext);
            cudRequest.EntitiesToDelete = new CustomListDataContract<Int64>();
        	cudRequest.EntitiesToDelete.Items = new CustomList<Int64>();
            cudRequest.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                client.CUDBaseContractTypeList(cudRequest);
            }
        }

		/// <summary>
		/// Deletes many entities in one request. Every id is added exactly as given, so duplicates
		/// are sent as they are, and an empty sequence still sends a request with nothing listed to
		/// delete.
		/// </summary>
		public static void Delete(IEnumerable<Int64> ids)
		{
			CUDBaseContractTypeListRequestMessage cudRequest = new CUDBaseContractTypeListRequestMessage(UserContext.CurrentUserContext);
			cudRequest.EntitiesToDelete = new CustomListDataContract<Int64>();
			cudRequest.EntitiesToDelete.Items = new CustomList<Int64>();
			cudRequest.EntitiesToDelete.Items.AddRange(ids);
			using (SupportDataServiceClient client = new SupportDataServiceClient())
			{
				client.CUDBaseContractTypeList(cudRequest);
			}
		}

        /// <summary>
        /// Loads one entity by id and returns a fresh model that the adapter fills from the query
        /// result.
        /// </summary>
        public static BaseContractTypeListModel GetById(Int64 id)
        {
            BaseContractTypeListGetByIdRequestMessage request = new BaseContractTypeListGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            BaseContractTypeListGetByIdResponseMessage response;
            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                response = client.BaseContractTypeListGetById(request);
            }
            return SupportDataModelsAdapter.Transform(new BaseContractTypeListModel(), response.QueryResult);
        }
    }

    /// <summary>
    /// Value node wrapper for the <see cref="AlneDex.Mvc.Community.SupportData.Models.Generated.BaseContractTypeListModelGenerated"/> node.
    /// <seealso cref="AlneDex.Mvc.Community.SupportData.Models.Generated.BaseContractTypeListModelGenerated"/>
    /// </summary>
    [Serializable]
    public class BaseContractTypeListModelValueNode : BaseContractTypeListModelValueNodeGenerated
    {
        /// <summary>
        /// Wraps a model as a value node. Both constructors only forward to the generated base.
        /// </summary>
        public BaseContractTypeListModelValueNode()
            : base()
        {
            
        }
        public BaseContractTypeListModelValueNode(BaseContractTypeListModel value)
            : base(value)
        {
            
        }
    }

    /// <summary>
    /// <seealso cref="AlneDex.Mvc.Community.SupportData.Models.Generated.BaseContractTypeListModelGenerated"/>
    /// </summary>
    [Serializable]
    public class BaseContractTypeListModelCollection : BaseContractTypeListModelCollectionGenerated
    {
        /// <summary>
        /// Collection of models whose behaviour comes entirely from the generated base.
        /// </summary>
        public BaseContractTypeListModelCollection()
            : base()
        {
        }
   }

    /// <summary>
    /// <seealso cref="AlneDex.Mvc.Community.SupportData.Models.Generated.BaseContractTypeListModelGenerated"/>
    /// </summary>
    [Serializable]
    public class BaseContractTypeListModelValueNodeCollectionValueNode : BaseContractTypeListModelValueNodeCollectionValueNodeGenerated
    {
        public BaseContractTypeListModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }

    /// <summary>
    /// Validation rules come from the generated base, and this class adds none.
    /// </summary>
    [Serializable]
    public class BaseContractTypeListModelValidator : BaseContractTypeListModelValidatorGenerated
    {
        public BaseContractTypeListModelValidator()
            : base()
        {
        }
    }
}
