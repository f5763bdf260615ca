/*
 * Gives the company-type list model its save, delete and load operations. Each one builds a
 * request stamped with the current user context, opens a SupportDataServiceClient for one call and
 * disposes it afterwards. Saving picks create or update from IsNew and hands the returned entity
 * back to the adapter together with this model. The remaining classes only add constructors over
 * their generated bases.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class BaseCompanyTypeListModel : Generated.BaseCompanyTypeListModelGenerated
    {
        /// <summary>
        /// Sends this model as exactly one create or one update, never both. It then passes the
        /// first entity the service returns for that branch, together with this model, to
        /// SupportDataModelsAdapter.Transform.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // Set first, because the adapter transforms this model into the request below and so
            // carries the language given here.
            this.DefaultLanguage.Value = defaultLanguage;
            CUDBaseCompanyTypeListRequestMessage request = new CUDBaseCompanyTypeListRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<BaseCompanyTypeListCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseCompanyTypeListCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<BaseCompanyTypeListUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseCompanyTypeListUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }
            // Declared outside the using block so the response is still available after the client
            // is disposed.
            CUDBaseCompanyTypeListResponseMessage response = null;
            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                response = client.CUDBaseCompanyTypeList(request);
            }
            // Picks the result list with the same IsNew test as above: CreatedEntities after a
            // create, UpdatedEntities after an update. First() throws InvalidOperationException if
            // that list is empty.
            if (this.IsNew)
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Removes this entity by its id in one service call and discards the response. The Id node
        /// must hold a value, since it is read through Value twice.
        /// </summary>
        public void Delete()
        {
            CUDBaseCompanyTypeListRequestMessage request = new CUDBaseCompanyTypeListRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                client.CUDBaseCompanyTypeList(request);
            }
        }

        /// <summary>
        /// Bulk form of Delete: all ids go into one request, so a single service call covers them.
        /// An empty sequence still sends a request, with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDBaseCompanyTypeListRequestMessage request = new CUDBaseCompanyTypeListRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                client.CUDBaseCompanyTypeList(request);
            }
        }

        /// <summary>
        /// Loads one entity by id. It returns whatever the adapter produces from a fresh model and
        /// the response's QueryResult.
        /// </summary>
        public static BaseCompanyTypeListModel GetById(long id)
        {
            BaseCompanyTypeListGetByIdRequestMessage request = new BaseCompanyTypeListGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.Id = id;

            BaseCompanyTypeListGetByIdResponseMessage response = null;
            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                response = client.BaseCompanyTypeListGetById(request);
            }
            return SupportDataModelsAdapter.Transform(new BaseCompanyTypeListModel(), response.QueryResult);
        }
    }

    /// <summary>
    /// These four types add nothing but constructors that forward to their generated bases.
    /// </summary>
    [Serializable]
    public class BaseCompanyTypeListModelValueNode : Generated.BaseCompanyTypeListModelValueNodeGenerated
    {
        public BaseCompanyTypeListModelValueNode() : base()
        {
        }

        public BaseCompanyTypeListModelValueNode(BaseCompanyTypeListModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class BaseCompanyTypeListModelCollection : Generated.BaseCompanyTypeListModelCollectionGenerated
    {
        public BaseCompanyTypeListModelCollection()
            : base()
        {
        }
    }

    [Serializable]
    public class BaseCompanyTypeListModelValueNodeCollectionValueNode : Generated.BaseCompanyTypeListModelValueNodeCollectionValueNodeGenerated
    {
        public BaseCompanyTypeListModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }


    [Serializable]
    public class BaseCompanyTypeListModelValidator : Generated.BaseCompanyTypeListModelValidatorGenerated
    {
        public BaseCompanyTypeListModelValidator()
            : base()
        {
        }
    }
}
