/*
 * Lets the company profile model save and delete itself through the directory service. Persist and
 * both Delete methods each build one CUDCompanyProfileRequestMessage for the current user context
 * and fill one of its create, update or delete lists. Each then sends the request through a
 * DirectoryServiceClient that the using block disposes after the single call. Only Persist reads
 * the response, handing the returned entity to the adapter together with this model. The remaining
 * classes add nothing to their generated bases.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.CommonRepository;
using Fenlalio.CommonLibrary.Config;
using Fenlalio.CommonLibrary.IOC;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Translator.GetTranslation;
using AlneDex.Mvc.Community.Directory.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Directory.Models.Extensions;

namespace AlneDex.Mvc.Community.Directory.Models
{
	[Serializable]
	public class CompanyProfileModel: CompanyProfileModelGenerated
	{	
		/// <summary>
		/// Chooses create or update from IsNew and sends this model as a single contract. The first
		/// entity of the matching response list then goes to DirectoryModelsAdapter.Transform, and
		/// First throws InvalidOperationException if that list comes back empty.
		/// </summary>
		public void Persist()
		{
			var requestMessage = new CUDCompanyProfileRequestMessage(UserContext.CurrentUserContext);
			if (this.IsNew)
			{
				requestMessage.EntitiesToCreate = new CustomListDataContract<CompanyProfileCreateDataContract>();
				requestMessage.EntitiesToCreate.Items = new CustomList<CompanyProfileCreateDataContract>();
				requestMessage.EntitiesToCreate.Items.Add(DirectoryModelsAdapter.TransformToCreate(this));
			}
			else
			{
				requestMessage.EntitiesToUpdate = new CustomListDataContract<CompanyProfileUpdateDataContract>();
				requestMessage.EntitiesToUpdate.Items = new CustomList<CompanyProfileUpdateDataContract>();
				requestMessage.EntitiesToUpdate.Items.Add(DirectoryModelsAdapter.TransformToUpdate(this));
			}

			CUDCompanyProfileResponseMessage responseMessage = null;
			using (var client = new DirectoryServiceClient())
			{
				responseMessage = client.CUDCompanyProfile(requestMessage);
			}

			// IsNew is checked again to pick CreatedEntities or UpdatedEntities, matching the list
			// filled in the request; nothing between the two checks changes this model.
			if (this.IsNew)
			{
				DirectoryModelsAdapter.Transform(this, responseMessage.CreatedEntities.Items.First());
			}
			else
			{
				DirectoryModelsAdapter.Transform(this, responseMessage.UpdatedEntities.Items.First());
			}
		}

		public void Delete()
		{
			var requestMessage = new CUDCompanyProfileRequestMessage(UserContext.CurrentUserContext);
			requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
			requestMessage.EntitiesToDelete.Items = new CustomList<long>();
			// Id.Value.Value unwraps the Id node to the long key, so the model must already hold
			// an Id.
			requestMessage.EntitiesToDelete.Items.Add(Id.Value.Value);

			using (var client = new DirectoryServiceClient())
			{
				client.CUDCompanyProfile(requestMessage);
			}
		}
		
		/// <summary>
		/// Removes many profiles in one service call; ids go to AddRange unchanged, so an empty
		/// sequence sends an empty delete list. The response is not read.
		/// </summary>
		public static void Delete(IEnumerable<long> ids)
		{
			var requestMessage = new CUDCompanyProfileRequestMessage(UserContext.CurrentUserContext);
			requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
			requestMessage.EntitiesToDelete.Items = new CustomList<long>();
			requestMessage.EntitiesToDelete.Items.AddRange(ids);

			using (var client = new DirectoryServiceClient())
			{
				client.CUDCompanyProfile(requestMessage);
			}
		}
	}
	
	[Serializable]
	public class CompanyProfileModelValueNode: CompanyProfileModelValueNodeGenerated
	{
		public CompanyProfileModelValueNode() : base()
		{
		}
		public CompanyProfileModelValueNode(CompanyProfileModel value) : base(value)
		{
		}
	}
	
	[Serializable]
	public class CompanyProfileModelCollection: CompanyProfileModelCollectionGenerated
	{
	}
	
	[Serializable]
	public class CompanyProfileModelValueNodeCollectionValueNode: CompanyProfileModelValueNodeCollectionValueNodeGenerated
	{
	}
	
	[Serializable]
	public class CompanyProfileModelValidator: CompanyProfileModelValidatorGenerated
	{
	}
}
