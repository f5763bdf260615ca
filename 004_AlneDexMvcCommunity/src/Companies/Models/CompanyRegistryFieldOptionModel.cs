/*
 * Saves, deletes and loads company registry field options through the companies service. Each
 * operation builds a request stamped with UserContext.CurrentUserContext and sends it through a
 * CompaniesServiceClient that is disposed right after its single call. Saves and loads then copy
 * the returned entity back into a model through CompaniesModelsAdapter. Persist picks create or
 * update from IsNew and refreshes the same instance from the response, so values returned by the
 * service land on the model that was saved. The remaining classes are empty concrete subclasses
 * over generated bases.
 */
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Services.Community.Contracts.Companies;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyRegistryFieldOptionModel : CompanyRegistryFieldOptionModelGenerated
    {
        /// <summary>
        /// Persist needs defaultLanguage on every save, and it is written into the model before the
        /// adapter turns the model into a contract. The language stays set on the model even if the
        /// service call later throws.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            this.DefaultLanguage.Value = defaultLanguage;

            CUDCompanyRegistryFieldOptionRequestMessage cudCompanyRegistryFieldOptionRequestMessage = new CUDCompanyRegistryFieldOptionRequestMessage(UserContext.CurrentUserContext);

            // A new model goes out as the only item of EntitiesToCreate and an existing one as the
            // only item of EntitiesToUpdate. The other list stays unset in the request.
            if (this.IsNew)
            {
                cudCompanyRegistryFieldOptionRequestMessage.EntitiesToCreate = new CustomListDataContract<CompanyRegistryFieldOptionCreateDataContract>();
                cudCompanyRegistryFieldOptionRequestMessage.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyRegistryFieldOptionCreateDataContract>();
                cudCompanyRegistryFieldOptionRequestMessage.EntitiesToCreate.Items.Add(CompaniesModelsAdapter.TransformToCreate(this));
            }
            else
            {
                cudCompanyRegistryFieldOptionRequestMessage.EntitiesToUpdate = new CustomListDataContract<CompanyRegistryFieldOptionUpdateDataContract>();
                cudCompanyRegistryFieldOptionRequestMessage.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyRegistryFieldOptionUpdateDataContract>();
                cudCompanyRegistryFieldOptionRequestMessage.EntitiesToUpdate.Items.Add(CompaniesModelsAdapter.TransformToUpdate(this));
            }

            CUDCompanyRegistryFieldOptionResponseMessage cudCompanyRegistryFieldOptionResponseMessage = null;
            // The using block disposes the client as soon as the one call returns, and the
            // response is read only after that.
            using (CompaniesServiceClient companiesClient = new CompaniesServiceClient())
            {
                cudCompanyRegistryFieldOptionResponseMessage = companiesClient.CUDCompanyRegistryFieldOption(cudCompanyRegistryFieldOptionRequestMessage);
            }

            // IsNew is checked again to pick the result list that matches the request that was
            // sent. First() throws InvalidOperationException if that list has no item, and then no
            // values are copied back onto the model.
            if (this.IsNew)
            {
                CompaniesModelsAdapter.Transform(this, cudCompanyRegistryFieldOptionResponseMessage.CreatedEntities.Items.First());
            }
            else
            {
                CompaniesModelsAdapter.Transform(this, cudCompanyRegistryFieldOptionResponseMessage.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes this option by its id alone, and Id must hold a value. The response is
        /// discarded, so the model itself is not changed by the delete.
        /// </summary>
        public
        void Delete()
        {
            CUDCompanyRegistryFieldOptionRequestMessage cudCompanyRegistryFieldOptionRequestMessage = new CUDCompanyRegistryFieldOptionRequestMessage(UserContext.CurrentUserContext);

            cudCompanyRegistryFieldOptionRequestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            cudCompanyRegistryFieldOptionRequestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            cudCompanyRegistryFieldOptionRequestMessage.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (CompaniesServiceClient companiesClient = new CompaniesServiceClient())
            {
                companiesClient.CUDCompanyRegistryFieldOption(cudCompanyRegistryFieldOptionRequestMessage);
            }
        }

        /// <summary>
        /// Sends every id in ids in one delete request. An empty sequence still makes a service
        /// call, with an empty list, and the response is discarded.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDCompanyRegistryFieldOptionRequestMessage cudCompanyRegistryFieldOptionRequestMessage = new CUDCompanyRegistryFieldOptionRequestMessage(UserContext.CurrentUserContext);

            cudCompanyRegistryFieldOptionRequestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            cudCompanyRegistryFieldOptionRequestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            cudCompanyRegistryFieldOptionRequestMessage.EntitiesToDelete.Items.AddRange(ids);

            using (CompaniesServiceClient companiesClient = new CompaniesServiceClient())
            {
                companiesClient.CUDCompanyRegistryFieldOption(cudCompanyRegistryFieldOptionRequestMessage);
            }
        }

        /// <summary>
        /// Loads one option by id. It returns whatever CompaniesModelsAdapter.Transform returns for
        /// a freshly constructed model and the response's QueryResult.
        /// </summary>
        public static CompanyRegistryFieldOptionModel GetById(long id)
        {
            CompanyRegistryFieldOptionGetByIdRequestMessage companyRegistryFieldOptionGetByIdRequestMessage = new CompanyRegistryFieldOptionGetByIdRequestMessage(UserContext.CurrentUserContext);

            companyRegistryFieldOptionGetByIdRequestMessage.Id = id;

            CompanyRegistryFieldOptionGetByIdResponseMessage companyRegistryFieldOptionGetByIdResponseMessage;
            using (CompaniesServiceClient companiesClient = new CompaniesServiceClient())
            {
                companyRegistryFieldOptionGetByIdResponseMessage = companiesClient.CompanyRegistryFieldOptionGetById(companyRegistryFieldOptionGetByIdRequestMessage);                
            }

            return CompaniesModelsAdapter.Transform(new CompanyRegistryFieldOptionModel(), companyRegistryFieldOptionGetByIdResponseMessage.QueryResult);
        }
   }

    [Serializable]
    public class CompanyRegistryFieldOptionModelValueNode : CompanyRegistryFieldOptionModelValueNodeGenerated
    {
        public
        CompanyRegistryFieldOptionModelValueNode() : base()
        {
        }

        /// <summary>
        /// Wraps an existing option model as a value node; the parameterless constructor leaves the
        /// wrapped value to the base.
        /// </summary>
        public
        CompanyRegistryFieldOptionModelValueNode(CompanyRegistryFieldOptionModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class CompanyRegistryFieldOptionModelCollection : CompanyRegistryFieldOptionModelCollectionGenerated
    {
        public
        CompanyRegistryFieldOptionModelCollection()
        {
        }
    }

    [Serializable]
    public class CompanyRegistryFieldOptionModelValueNodeCollectionValueNode : CompanyRegistryFieldOptionModelValueNodeCollectionValueNodeGenerated
    {
        public
        CompanyRegistryFieldOptionModelValueNodeCollectionValueNode()
        {
        }
    }

    [Serializable]
    public class CompanyRegistryFieldOptionModelValidator : CompanyRegistryFieldOptionModelValidatorGenerated
    {
        public
        CompanyRegistryFieldOptionModelValidator()
        {
        }
    }
}
