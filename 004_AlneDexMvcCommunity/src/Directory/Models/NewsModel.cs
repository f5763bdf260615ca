/*
 * Adds persistence to the news model by calling the directory service. Persist sends a single
 * create or update request depending on IsNew and then copies the service's returned entity back
 * into this model; the two Delete methods send delete requests by Id. Each call opens a
 * DirectoryServiceClient in a using block, so the client is disposed once the call returns. The
 * other classes are concrete subclasses of the generated types with forwarding constructors.
 */
using AlneDex.Mvc.Community.Directory.Models.Generated;
using AlneDex.Services.Community.Contracts.Directory;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Directory.Models
{
	[Serializable]
	public class NewsModel : NewsModelGenerated
	{
        public void Persist()
        {
			// The request carries the current user context; only one of the create or update lists
			// is filled, never both.
			var request = new CUDNewsRequestMessage(UserContext.CurrentUserContext);
			if (IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract<NewsCreateDataContract>();
				request.EntitiesToCreate.Items = new CustomList<NewsCreateDataContract>();
				request.EntitiesToCreate.Items.Add(DirectoryModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<NewsUpdateDataContract>();
				request.EntitiesToUpdate.Items = new CustomList<NewsUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(DirectoryModelsAdapter.TransformToUpdate(this));
			}
			CUDNewsResponseMessage response = null;
 			using (var client = new DirectoryServiceClient())
			{
				response = client.CUDNews(request);
			}
			 // IsNew is read again after the call, so it must not change between building the
			 // request and this point, or the wrong response list would be read; First throws if
			 // that list is empty.
			 if (IsNew)
			{
			    DirectoryModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				DirectoryModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
        } 	
		public void Delete()
		{ 
			var request = new CUDNewsRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
			// Id.Value.Value requires the Id node to hold a value; reading it when the Id is empty
			// throws, so the model must have been saved or loaded with an Id first.
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value); 
			using (var client = new DirectoryServiceClient())
			{
				client.CUDNews(request); 
			}
		}
		
        /// <summary>
        /// All ids go into one request, so deleting many entities costs one service call;
        /// duplicates are passed on exactly as given.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
			var request = new CUDNewsRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
			request.EntitiesToDelete.Items.AddRange(ids); 
			using (var client = new DirectoryServiceClient())
			{
				client.CUDNews(request); 
			}
        }
	}
	
	[Serializable]
	public class NewsModelValueNode : NewsModelValueNodeGenerated
	{
        public NewsModelValueNode() : base() { }
        public NewsModelValueNode(NewsModel value) : base(value) { }
	}
	
	[Serializable]
	public class NewsModelCollection : NewsModelCollectionGenerated
	{
        public NewsModelCollection() : base() { }
	}
	
	[Serializable]
	public class NewsModelValueNodeCollectionValueNode : NewsModelValueNodeCollectionValueNodeGenerated
	{
        public NewsModelValueNodeCollectionValueNode() : base() { }
	}
	
	[Serializable]
	public class NewsModelValidator : NewsModelValidatorGenerated
	{
        public NewsModelValidator() : base() { }
	}
}
