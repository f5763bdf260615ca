/*
 * Loads, saves and deletes framework agreement point list records. It builds request messages for
 * SupportDataServiceClient and maps between the model and data contracts through
 * SupportDataModelsAdapter. Persist sends either a create or an update depending on IsNew, then
 * hands the first returned entity to the adapter together with this model. GetById fills a fresh
 * model from the service's query result through the same adapter. Both delete paths send only ids
 * in EntitiesToDelete and do not read the response. Every request is built with the current user
 * context, and each call opens its own client that is disposed right after that one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;


//START:UserCodeNamespaces
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
//END:UserCodeNamespaces


namespace AlneDex.Mvc.Community.SupportData.Models
{

    /// <summary>
    /// Extends the generated model base with the service round trips; all members here build a
    /// request, make one call and map the result.
    /// </summary>
    [Serializable]
    public class FrameworkAgreementPointListModel : AlneDex.Mvc.Community.SupportData.Models.Generated.FrameworkAgreementPointListModelGenerated
    {

        #region FrameworkAgreementPointList

        #region Persist FrameworkAgreementPointList

        /// <summary>
        /// Saves this model with one CUD request holding exactly one entity, so the model is either
        /// created or updated, never both. IsNew must reflect whether the record already exists,
        /// because it picks both the request list that is filled and the response list that is read
        /// back.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // The language is written into the model before the adapter transforms it, so the
            // outgoing contract is built from a model that already carries defaultLanguage.
            this.DefaultLanguage.Value = defaultLanguage;

            var request = new CUDFrameworkAgreementPointListRequestMessage(UserContext.CurrentUserContext);
            if (IsNew)
            {
                // Both the list contract and its Items list are created here, because Add is
                // called on Items straight after and the request's lists are not set up by its
                // constructor call above.
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<FrameworkAgreementPointListCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FrameworkAgreementPointListCreateDataContract>();

                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<FrameworkAgreementPointListUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FrameworkAgreementPointListUpdateDataContract>();

                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            CUDFrameworkAgreementPointListResponseMessage response = null;
            // The using block disposes the client as soon as the response arrives, and also when
            // the call throws, in which case no mapping back takes place.
            using (var client = new SupportDataServiceClient())
            {
                response = client.CUDFrameworkAgreementPointList(request);
            }

            // IsNew is checked again after the call, and the branch must match the one taken when
            // the request was built, since only that response list was asked for. Enumerable.First
            // throws InvalidOperationException if the returned list is empty.
            if (IsNew)
            {
                // Passes this model and the created entity to the same adapter Transform that
                // GetById uses to fill a fresh model.
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        #endregion Persist FrameworkAgreementPointList

        #region Delete FrameworkAgreementPointList

        #region Delete FrameworkAgreementPointList

        /// <summary>
        /// Deletes this single record by its id. The request relies on Id holding a value, so the
        /// model must have been saved or loaded first.
        /// </summary>
        public void Delete()
        {
            var request = new CUDFrameworkAgreementPointListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();

            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            // The try/finally disposes the client after the call whether it succeeds or throws;
            // the response is not inspected.
            SupportDataServiceClient client = new SupportDataServiceClient();
            try
            {
                client.CUDFrameworkAgreementPointList(request);
            }
            finally
            {
                if (client != null)
                {
                    ((IDisposable)client).Dispose();
                }
            }
        }

        #endregion Delete FrameworkAgreementPointList

        #endregion Delete FrameworkAgreementPointList

        #region Delete Collection Methods

        #region Delete FrameworkAgreementPointList

        /// <summary>
        /// Deletes many records in one request. The ids are added as given, so duplicates are sent
        /// as they are, and an empty sequence still sends a request, only with an empty delete
        /// list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDFrameworkAgreementPointListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();

            request.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new SupportDataServiceClient())
            {
                client.CUDFrameworkAgreementPointList(request);
            }
        }

        #endregion Delete FrameworkAgreementPointList

        #endregion Delete Collection Methods

        #region Transform methods

        #region GetById FrameworkAgreementPointList

        /// <summary>
        /// Fetches one record by id and returns a new model filled by the adapter from
        /// response.QueryResult; what is returned when no record matches depends on the service and
        /// the adapter.
        /// </summary>
        public static FrameworkAgreementPointListModel GetById(long id)
        {
            var request = new FrameworkAgreementPointListGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            FrameworkAgreementPointListGetByIdResponseMessage response = null;
            using (var client = new SupportDataServiceClient())
            {
                response = client.FrameworkAgreementPointListGetById(request);
            }
            return SupportDataModelsAdapter.Transform(new FrameworkAgreementPointListModel(), response.QueryResult);
        }

        #endregion GetById FrameworkAgreementPointList

        #endregion Transform methods

        #endregion FrameworkAgreementPointList

    }

    #region FrameworkAgreementPointListModelValueNode

    /// <summary>
    /// Lets the entity model be held as a value node; the second constructor hands the wrapped
    /// model to the generated base.
    /// </summary>
    [Serializable]
    public class FrameworkAgreementPointListModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.FrameworkAgreementPointListModelValueNodeGenerated
    {
        public FrameworkAgreementPointListModelValueNode()
        {
        }


        public FrameworkAgreementPointListModelValueNode(FrameworkAgreementPointListModel value)
            : base(value)
        {
        }
    }

    #endregion FrameworkAgreementPointListModelValueNode

    #region FrameworkAgreementPointListModelCollection

    /// <summary>
    /// Concrete collection node over the model; it adds nothing but a public constructor to its
    /// generated base.
    /// </summary>
    [Serializable]
    public class FrameworkAgreementPointListModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.FrameworkAgreementPointListModelCollectionGenerated
    {

        public FrameworkAgreementPointListModelCollection()
        {
        }

    }

    #endregion FrameworkAgreementPointListModelCollection

    #region FrameworkAgreementPointListModelValueNodeCollectionValueNode

    /// <summary>
    /// Concrete value node collection pairing the value node type with the model, exposing only a
    /// public parameterless constructor.
    /// </summary>
    [Serializable]
    public class FrameworkAgreementPointListModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.FrameworkAgreementPointListModelValueNodeCollectionValueNodeGenerated
    {

        public FrameworkAgreementPointListModelValueNodeCollectionValueNode()
        {
        }
    }

    #endregion FrameworkAgreementPointListModelValueNodeCollectionValueNode

    #region FrameworkAgreementPointListModelValidator

    /// <summary>
    /// Concrete validator type; its rules come from the generated base's OnValidate.
    /// </summary>
    [Serializable]
    public class FrameworkAgreementPointListModelValidator : AlneDex.Mvc.Community.SupportData.Models.Generated.FrameworkAgreementPointListModelValidatorGenerated
    {

        public FrameworkAgreementPointListModelValidator()
        {
        }
    }

    #endregion FrameworkAgreementPointListModelValidator

}
