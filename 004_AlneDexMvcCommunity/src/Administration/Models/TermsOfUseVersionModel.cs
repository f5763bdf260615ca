/*
 * Adds service-backed loading, saving and deleting to the terms-of-use version model, and declares
 * the concrete node, collection and validator types used with it. Persist, both Delete methods and
 * GetById each build one request message with the current user context. Each sends it through a
 * new AdministrationServiceClient that is disposed right after the call.
 * AdministrationModelsAdapter converts between the model and the service data contracts. Create,
 * update and delete all go through the single CUDTermsOfUseVersion operation, and the request's
 * list properties pick the action.
 */
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Services.Community.Contracts.Administration;

using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// TermsOfUse model.
    /// </summary>
    [Serializable]
    public class TermsOfUseVersionModel : TermsOfUseVersionModelGenerated
    {
        /// <summary>
        /// Stores defaultLanguage in the model before the adapter transforms this instance. It then
        /// creates or updates depending on IsNew, and copies the entity the service returns back
        /// into this same instance.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            DefaultLanguage.Value = defaultLanguage;
            CUDTermsOfUseVersionRequestMessage request = new CUDTermsOfUseVersionRequestMessage(UserContext.CurrentUserContext);
            // Only one of EntitiesToCreate or EntitiesToUpdate is assigned here, each holding
            // exactly one contract built from this instance.
            if(IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<TermsOfUseVersionCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<TermsOfUseVersionCreateDataContract>();
                request.EntitiesToCreate.Items.Add(AdministrationModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<TermsOfUseVersionUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<TermsOfUseVersionUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(AdministrationModelsAdapter.TransformToUpdate(this));
            }
            
            CUDTermsOfUseVersionResponseMessage response = null;
            // The using block disposes the client as soon as the call returns, and the response is
            // read afterwards.
            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                response = client.CUDTermsOfUseVersion(request);
            }
            // IsNew is checked again to choose the matching response list. First() throws if that
            // list comes back empty.
            if (IsNew)
            {
				// Copies the created entity back into this instance and returns, so the update
				// mapping below is skipped.
				AdministrationModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
                return;
            }
			AdministrationModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Deletes this instance.
        /// </summary>
        public void Delete()
        {
            // Sends only this instance's Id. Id.Value.Value is unwrapped without a check, so it
            // must hold a value before Delete is called.
            CUDTermsOfUseVersionRequestMessage request = new CUDTermsOfUseVersionRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.Add(Id.Value.Value);
            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                client.CUDTermsOfUseVersion(request);
            }
        }
        
        /// <summary>
        /// Deletes the specified ids.
        /// </summary>
        /// <param name="ids">The ids.</param>
        public static void Delete(IEnumerable<long> ids)
        {
            // Deletes many versions in one request. An empty sequence still sends a request with
            // an empty delete list, and the response is not read.
            CUDTermsOfUseVersionRequestMessage request = new CUDTermsOfUseVersionRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                client.CUDTermsOfUseVersion(request);
            }
        }
        
        /// <summary>
        /// Gets the by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public static TermsOfUseVersionModel GetById(long id)
        {	
            // Fetches one version by id and maps response.QueryResult onto a newly created model,
            // which is what the adapter call returns.
            TermsOfUseVersionGetByIdRequestMessage request = new TermsOfUseVersionGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            
            TermsOfUseVersionGetByIdResponseMessage response = null;
            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                response = client.TermsOfUseVersionGetById(request);
            }
            return AdministrationModelsAdapter.Transform(new TermsOfUseVersionModel(), response.QueryResult);
        }
    }
    
    /// <summary>
    /// Concrete value-node wrapper for the model. Its two constructors only forward to the
    /// generated base.
    /// </summary>
    [Serializable]
    public class TermsOfUseVersionModelValueNode : TermsOfUseVersionModelValueNodeGenerated
    {
        public TermsOfUseVersionModelValueNode() : base() {}
        public TermsOfUseVersionModelValueNode(TermsOfUseVersionModel value) : base(value) {}
    }
    
    /// <summary>
    /// Concrete, member-less collection class that completes the abstract generated base so it can
    /// be created.
    /// </summary>
    [Serializable]
    public class TermsOfUseVersionModelCollection : TermsOfUseVersionModelCollectionGenerated
    {
    }
    
    /// <summary>
    /// Concrete, member-less collection of value nodes, built on the abstract generated base.
    /// </summary>
    [Serializable]
    public class TermsOfUseVersionModelValueNodeCollectionValueNode : TermsOfUseVersionModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Concrete validator. All of its rules come from the generated OnValidate override.
    /// </summary>
    [Serializable]
    public class TermsOfUseVersionModelValidator : TermsOfUseVersionModelValidatorGenerated
    {
    }
}
