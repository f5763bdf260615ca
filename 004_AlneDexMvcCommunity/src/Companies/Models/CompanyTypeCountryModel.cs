using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Services.Community.Contracts.Companies;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyTypeCountry model class. Think of this class as your strong facade based on your forms that are going to be used.
    /// This class is an extension of the generated class.
    /// </summary>
    [Serializable]
    public class CompanyTypeCountryModel : CompanyTypeCountryModelGenerated
    {

        #region Persistance methods
        /// <summary>
        /// Persists this model. Since this model can be new and not yet persisted, this method makes a decision
        /// on whether to send it for creation or for update. Once the service call returns,
        /// this model is refreshed from the created or updated entity.
        /// 
        /// Semantics of this method are:
        /// Call this method when you must persist, whatever is required. You don't care if your model is new or not &amp; you
        /// you expect it to be saved.
        /// </summary>
        public void Persist()
        {
            // The request carries the current user context, so this call depends on
            // UserContext.CurrentUserContext being available.
            var reqMsg = new CUDCompanyTypeCountryRequestMessage(UserContext.CurrentUserContext);
            // IsNew picks the create path or the update path. It is read again after the service
            // call, so the adapter must not change it before the response is read back.
            if (IsNew)
                {
                    // Both the list contract and its Items list are built before adding, so Add
                    // never runs on a null Items.
                    reqMsg.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyTypeCountryCreateDataContract>();
                    reqMsg.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyTypeCountryCreateDataContract>();
                    reqMsg.EntitiesToCreate.Items.Add(CompaniesModelsAdapter.TransformToCreate(this));
                }
            else
                {
                    // The update path fills only EntitiesToUpdate. EntitiesToCreate stays unset,
                    // so the request asks for exactly one operation.
                    reqMsg.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyTypeCountryUpdateDataContract>();
                    reqMsg.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyTypeCountryUpdateDataContract>();
                    reqMsg.EntitiesToUpdate.Items.Add(CompaniesModelsAdapter.TransformToUpdate(this));
                }

            CUDCompanyTypeCountryResponseMessage resMsg = null;
            using (var proxyClient = new CompaniesServiceClient())
            {
                resMsg = proxyClient.CUDCompanyTypeCountry(reqMsg);
            }
            // The same IsNew test picks which response list to read. A created entity comes back
            // in CreatedEntities and an updated one in UpdatedEntities.
            if (IsNew)
                {
                    // First() throws if the service returns no created entity. On success the
                    // model is overwritten with the returned state.
                    CompaniesModelsAdapter.Transform(this, resMsg.CreatedEntities.Items.First());
                }
            else 
                {
                    CompaniesModelsAdapter.Transform(this, resMsg.UpdatedEntities.Items.First());
                }

        }

        /// <summary>
        /// Deletes this model. More of a semantic method that sends <code>Id.Value</code> to the <code>CUDCompanyTypeCountry</code> service call.
        /// </summary>
        /// <exception cref="InvalidOperationException">Thrown when <code>Id</code> value is <code>null</code>.</exception>
        public void Delete()
        {
            var reqMsg = new CUDCompanyTypeCountryRequestMessage(UserContext.CurrentUserContext);

            reqMsg.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            reqMsg.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Id.Value.Value unwraps two levels. It throws InvalidOperationException when the
            // inner nullable has no value, for example on a model that was never saved.
            reqMsg.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (var proxyClient = new CompaniesServiceClient())
            {
                // The response is not inspected, so the outcome depends only on whether the
                // service call throws.
                CUDCompanyTypeCountryResponseMessage resMsg = proxyClient.CUDCompanyTypeCountry(reqMsg);
            }
        }

        /// <summary>
        /// Deletes the models with the given ids through the <code>CUDCompanyTypeCountry</code> service call.
        /// </summary>
        /// <param name="ids">Ids of the models to delete.</param>
        public static void Delete(IEnumerable<long> ids)
        {
            var reqMsg = new CUDCompanyTypeCountryRequestMessage(UserContext.CurrentUserContext);

            reqMsg.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            reqMsg.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // AddRange throws on a null ids. An empty sequence still sends a request with nothing
            // to delete.
            reqMsg.EntitiesToDelete.Items.AddRange(ids);

            using (var proxyClient = new CompaniesServiceClient())
            {
                CUDCompanyTypeCountryResponseMessage resMsg = proxyClient.CUDCompanyTypeCountry(reqMsg);
            }
        }

        /// <summary>
        /// Gets a single model by a specific id. Uses the <code>CompaniesServiceClient.CompanyTypeCountryGetById</code>
        /// method to get the model.
        /// </summary>
        /// <param name="id">Id of the model data to get.</param>
        /// <returns>The model.</returns>
        public static CompanyTypeCountryModel GetById(long id)
        {
            var reqMsg = new CompanyTypeCountryGetByIdRequestMessage(UserContext.CurrentUserContext);
            reqMsg.Id = id;
            CompanyTypeCountryGetByIdResponseMessage resMsg;
            using (var proxyClient = new CompaniesServiceClient())
            {
                resMsg = proxyClient.CompanyTypeCountryGetById(reqMsg);
            }
            // The result is always a fresh model filled from QueryResult. What happens when no
            // entity matches the id depends on the adapter.
            return CompaniesModelsAdapter.Transform(new CompanyTypeCountryModel(), resMsg.QueryResult);
        }

        #endregion
    }

}
