/*
 * Company model that loads, saves and deletes itself through the companies service. Each operation
 * builds a request carrying the current user context and sends it over a CompaniesServiceClient
 * that is disposed after the call. Save and load then copy the returned entity into a model
 * through CompaniesModelsAdapter. The Disabilities override fills in a missing node or value
 * before returning it.
 */
#region Using
    
using AlneDex.Mvc.Community.Common.Models;
using System;
using System.Linq;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Collections.Generic;

#endregion

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class CompanyModel : CompanyModelGenerated
	{
		/// <summary>
		/// Saves as one create or one update, chosen by IsNew, then overwrites this model with the
		/// entity the service returns. IsNew is read before and after the call, so it must not
		/// change in between or the wrong result list is read.
		/// </summary>
		public void Persist()
		{
            var message = new CUDCompanyRequestMessage(UserContext.CurrentUserContext);
            if (IsNew)
            {
                message.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyCreateDataContract>();
                message.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyCreateDataContract>();
                message.EntitiesToCreate.Items.Add(CompaniesModelsAdapter.TransformToCreate(this));
            }
            else
            {
                message.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyUpdateDataContract>();
                message.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyUpdateDataContract>();
                message.EntitiesToUpdate.Items.Add(CompaniesModelsAdapter.TransformToUpdate(this));
            }
            CUDCompanyResponseMessage response = null;
            using (var serviceClient = new CompaniesServiceClient())
            {
                response = serviceClient.CUDCompany(message);
            }
            // Only the first item is taken because the request carried a single entity.
            if (IsNew)
            {
                CompaniesModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                CompaniesModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
		}
        /// <summary>
        /// Deletes this company alone by id; the response is not read, so nothing in this model
        /// changes afterward.
        /// </summary>
        public void Delete()
        {
            var message = new CUDCompanyRequestMessage(UserContext.CurrentUserContext);
            message.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>();
            message.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
            // Id is unwrapped two levels to reach the Int64 the delete list holds.
            message.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            CompaniesServiceClient serviceClient = new CompaniesServiceClient();
            try
            {
                CUDCompanyResponseMessage response = serviceClient.CUDCompany(message);
            }
            finally
            { 
                if (serviceClient != null) ((IDisposable)serviceClient).Dispose(); 
            }
        }
        /// <summary>
        /// Deletes all given ids in one request, adding them as given, duplicates included; the
        /// response is ignored.
        /// </summary>
        public static void Delete(IEnumerable<Int64> ids)
        {
            var message = new CUDCompanyRequestMessage(UserContext.CurrentUserContext);
            message.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>();
            message.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
            message.EntitiesToDelete.Items.AddRange(ids);

            using (var serviceClient = new CompaniesServiceClient())
            {
                CUDCompanyResponseMessage response = serviceClient.CUDCompany(message);
            }
        }
        /// <summary>
        /// Maps the service's QueryResult onto a fresh CompanyModel and returns it.
        /// </summary>
        public static CompanyModel GetById(Int64 id)
        {
            var message = new CompanyGetByIdRequestMessage(UserContext.CurrentUserContext);
            message.Id = id;
            CompanyGetByIdResponseMessage response;
            using (var serviceClient = new CompaniesServiceClient())
            {
                response = serviceClient.CompanyGetById(message);
            }
            return CompaniesModelsAdapter.Transform(new CompanyModel(), response.QueryResult);
        }
		/// <summary>
		/// Refreshed from the base property on every read of Disabilities.
		/// </summary>
		DisabilitiesModelValueNode _disabilities;
		/// <summary>
		/// The getter creates an empty node, and an empty DisabilitiesModel inside it, when either
		/// is missing, and stores both on the base property, so callers can read Disabilities.Value
		/// without null checks.
		/// </summary>
		public override DisabilitiesModelValueNode Disabilities
		{
			get
			{
				_disabilities = base.Disabilities;
				if (_disabilities == null)
				{
					_disabilities = base.Disabilities = new DisabilitiesModelValueNode();
				}
				if (_disabilities.Value == null)
				{
					_disabilities.Value = base.Disabilities.Value = new DisabilitiesModel();
				}
				return _disabilities;
			}
			protected set
			{
				base.Disabilities = value;
			}
		}
	}
}
