/*
 * Gives the company type model its save, delete and load operations. Each one builds a request
 * message that carries the current user context and sends it through a CompaniesServiceClient,
 * which is disposed right after its single call. Persist and both Delete methods share the
 * CUDCompanyType call and differ only in which list of the request they fill, while GetById uses
 * its own query call. CompaniesModelsAdapter turns the model into create or update contracts and
 * copies the returned entities back into a model. The other classes only pass their constructors
 * on to the generated bases.
 */
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Collections;
using System;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common.Models.Barcode;
using R = Fenlalio.CommonLibrary.CLResources.Languages.Languages;
using ModelDefRes = Fenlalio.CommonLibrary.CLResources.Languages.ModelDefinitions.LCommonLibrary;
using IContext = Fenlalio.CommonLibrary.SOA.IRequestCaller;
using ContextImplementation = Fenlalio.CommonLibrary.MvcLib.STS.UserContext;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Controllers;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Represents the CompanyType.
    /// </summary>
    [Serializable]
    public class CompanyTypeModel : CompanyTypeModelGenerated
    {
        /// <summary>
        /// Saves the model as a create when IsNew is true and as an update otherwise. It then
        /// copies the first entity the service returns back into this same instance, and the
        /// defaultLanguage argument overwrites DefaultLanguage.Value before anything else happens.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // Set before the transforms below so that the language is already on the model when it
            // is turned into a contract.
            DefaultLanguage.Value = defaultLanguage;
            CUDCompanyTypeRequestMessage request = new CUDCompanyTypeRequestMessage(ContextImplementation.CurrentUserContext);
            // Only one of the two request lists is filled, so a single call either creates or
            // updates, never both.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyTypeCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<CompanyTypeCreateDataContract>();
                request.EntitiesToCreate.Items.Add(CompaniesModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyTypeUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<CompanyTypeUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(CompaniesModelsAdapter.TransformToUpdate(this));
            }

            CUDCompanyTypeResponseMessage response = null;
            // A new client is created for each operation and lives only for this one call.
            using (CompaniesServiceClient test = new CompaniesServiceClient())
            {
                response = test.CUDCompanyType(request);
            }

            // IsNew is read again to choose the matching response list, and the returned entity is
            // copied onto this instance. First() throws InvalidOperationException if that list is
            // empty.
            if (this.IsNew)
                CompaniesModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                CompaniesModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Deletes this single entity by sending its id in EntitiesToDelete; nothing is read from
        /// the response.
        /// </summary>
        public void Delete()
        {
            CUDCompanyTypeRequestMessage request = new CUDCompanyTypeRequestMessage(ContextImplementation.CurrentUserContext);

            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Id.Value.Value must hold a number, and reading it while the id is empty throws.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (CompaniesServiceClient test = new CompaniesServiceClient())
            {
                test.CUDCompanyType(request);
            }
        }

        /// <summary>
        /// Deletes many entities in one request. The ids are added as given, so duplicates are
        /// passed through and an empty sequence sends a request with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDCompanyTypeRequestMessage request = new CUDCompanyTypeRequestMessage(ContextImplementation.CurrentUserContext);

            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (CompaniesServiceClient test = new CompaniesServiceClient())
            {
                test.CUDCompanyType(request);
            }
        }

        /// <summary>
        /// Loads one company type by id and returns a fresh model filled from the QueryResult of
        /// the service response.
        /// </summary>
        public static CompanyTypeModel GetById(long id)
        {
            CompanyTypeGetByIdRequestMessage request = new CompanyTypeGetByIdRequestMessage(ContextImplementation.CurrentUserContext);
            request.Id = id;

            CompanyTypeGetByIdResponseMessage response;
            using (CompaniesServiceClient test = new CompaniesServiceClient())
            {
                response = test.CompanyTypeGetById(request);
            }

            return CompaniesModelsAdapter.Transform(new CompanyTypeModel(), response.QueryResult);
        }
    }

    /// <summary>
    /// Represents a value node of CompanyTypeModel. Value nodes are used as the most inner element to provide info about CompanyTypeModel or to even nest CompanyTypeModel (implicitly). Value nodes are used in value nodes collections.
    /// </summary>
    [Serializable]
    public class CompanyTypeModelValueNode : CompanyTypeModelValueNodeGenerated
    {
        public CompanyTypeModelValueNode()
		    : base()
		{
		}

		public CompanyTypeModelValueNode(CompanyTypeModel value)
		    : base(value)
		{
		}
    }

    /// <summary>
    /// Represents a collection of CompanyTypeModel.
    /// </summary>
    [Serializable]
    public class CompanyTypeModelCollection : CompanyTypeModelCollectionGenerated
    {
        public CompanyTypeModelCollection()
            : base()
        {
        }
    }

    /// <summary>
    /// Represents an item in CompanyTypeModelValueNodeCollection.
    /// </summary>
    [Serializable]
    public class CompanyTypeModelValueNodeCollectionValueNode : CompanyTypeModelValueNodeCollectionValueNodeGenerated
    {
        public CompanyTypeModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }

    /// <summary>
    /// Represents a validator for CompanyTypeModel that validates whether the instances contains valid data.
    /// </summary>
    [Serializable]
    public class CompanyTypeModelValidator : CompanyTypeModelValidatorGenerated
    {
        public CompanyTypeModelValidator()
            : base()
        {
        }
    }
}
