/*
 * Entity model for a company type's "want to do" entry that saves, deletes and loads itself
 * through the companies service. Each operation builds a request stamped with the current user
 * context and sends it through a CompaniesServiceClient that is disposed right after the call. For
 * saves and loads, the returned data contract is copied onto a model through
 * CompaniesModelsAdapter. IsNew decides whether a save goes out as a create or an update.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models.Generated;
namespace AlneDex.Mvc.Community.Companies.Models
{
	[System.Serializable]
	public class CompanyTypeWantToDOModel : CompanyTypeWantToDOModelGenerated
	{
        /// <summary>
		/// Convenient method for persisting the current entity.
		/// It determines itself if it has to Create or Update the model.
		/// </summary>
		public void Persist()
		{ 
			var request = new CUDCompanyTypeWantToDORequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			
			// IsNew picks either the create list or the update list; only one of them is filled,
			// so a single request never does both.
			if (IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract<CompanyTypeWantToDOCreateDataContract>();
				request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyTypeWantToDOCreateDataContract>();
				request.EntitiesToCreate.Items.Add(CompaniesModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<CompanyTypeWantToDOUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyTypeWantToDOUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(CompaniesModelsAdapter.TransformToUpdate(this));
			}
			
			CUDCompanyTypeWantToDOResponseMessage resp = null;
			using(var proxy = new CompaniesServiceClient())
			{
				// The proxy is disposed as soon as this call returns, so everything needed
				// afterwards must already be in resp.
				resp = proxy.CUDCompanyTypeWantToDO(request);
			}
			
			// IsNew is read again after the call, so it must still reflect the state before the
			// save. The matching created or updated list must hold at least one item, since
			// First() throws InvalidOperationException on an empty list.
			if (IsNew)
			{
				CompaniesModelsAdapter.Transform(this,resp.CreatedEntities.Items.First()); 
			}
			else
			{
				CompaniesModelsAdapter.Transform(this,resp.UpdatedEntities.Items.First()); 
			}
		}
		/// <summary>
		/// Convenient method for deleting the current entity.
		/// </summary>
		public void Delete()
		{ 
			var request = new CUDCompanyTypeWantToDORequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// Requires Id to hold a value before a delete can be requested.
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
				var proxy = new CompaniesServiceClient();
			// The finally block disposes the client even when the call throws, with the same
			// effect as the using blocks in the other methods.
			try
			{
				proxy.CUDCompanyTypeWantToDO(request);
			}
			finally
			{
				if (proxy != null)
				{
					((IDisposable)proxy).Dispose();
				}
			}
		}
		
		/// <summary>
		/// Convenient method for deleting entities by specifying ids.
		/// </summary>
		public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
		{ 
			var request = new CUDCompanyTypeWantToDORequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// An empty sequence still sends a request, just with an empty delete list.
			request.EntitiesToDelete.Items.AddRange(ids);
			using (var proxy = new CompaniesServiceClient())
			{
				proxy.CUDCompanyTypeWantToDO(request);
			}
		}
		
		public static CompanyTypeWantToDOModel GetById(long id)
		{
			var request = new CompanyTypeWantToDOGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			request.Id = id;
			CompanyTypeWantToDOGetByIdResponseMessage response;
			using(var proxy = new CompaniesServiceClient())
			{
				response = proxy.CompanyTypeWantToDOGetById(request); 
			}
			// Builds a fresh model and lets the adapter fill it from QueryResult; the adapter's
			// return value is the model handed back.
			return CompaniesModelsAdapter.Transform(new CompanyTypeWantToDOModel(), response.QueryResult);
		}
		
		public CompanyTypeWantToDOModel()
		{
		}
	}

	[System.Serializable]
	public class CompanyTypeWantToDOModelValueNode : CompanyTypeWantToDOModelValueNodeGenerated
	{
            public CompanyTypeWantToDOModelValueNode() : base()
            { } 
            public CompanyTypeWantToDOModelValueNode(CompanyTypeWantToDOModel value) : base(value)
            { } 
        }

	[System.Serializable]
	public class CompanyTypeWantToDOModelCollection : CompanyTypeWantToDOModelCollectionGenerated
	{
            public CompanyTypeWantToDOModelCollection() 
            { } 
        }

	[System.Serializable]
	public class CompanyTypeWantToDOModelValueNodeCollectionValueNode : CompanyTypeWantToDOModelValueNodeCollectionValueNodeGenerated
	{
            public CompanyTypeWantToDOModelValueNodeCollectionValueNode() 
            { } 
        }

	[System.Serializable]
	public class CompanyTypeWantToDOModelValidator : CompanyTypeWantToDOModelValidatorGenerated
	{
            public CompanyTypeWantToDOModelValidator() 
            { } 
        }
}
