using System;
using System.Linq;
using System.Collections.Generic;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	///  Model for responsible for payment authorization entities.
	/// </summary>    
	[Serializable]
	public class ResponsibleForPaymentAuthorizationModel : ResponsibleForPaymentAuthorizationModelGenerated
	{
		/// <summary>
		/// Perisists the state of the Responsible for payment authorization instance to the storage.
		/// </summary>
		public void Persist()
		{
			// One request carries create, update or delete lists; only one list is filled per
			// call, chosen by whether the model is new.
			CUDResponsibleForPaymentAuthorizationRequestMessage requestMessage = new CUDResponsibleForPaymentAuthorizationRequestMessage(UserContext.CurrentUserContext);
			
			// New models go to the create list and existing ones to the update list, each holding
			// this single model.
			if (this.IsNew)
			{
				requestMessage.EntitiesToCreate = new CustomListDataContract<ResponsibleForPaymentAuthorizationCreateDataContract>();
				requestMessage.EntitiesToCreate.Items = new CustomList<ResponsibleForPaymentAuthorizationCreateDataContract>();
				requestMessage.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
			}
			else
			{
				requestMessage.EntitiesToUpdate = new CustomListDataContract<ResponsibleForPaymentAuthorizationUpdateDataContract>();
				requestMessage.EntitiesToUpdate.Items = new CustomList<ResponsibleForPaymentAuthorizationUpdateDataContract>();
				requestMessage.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
			}
			
			CUDResponsibleForPaymentAuthorizationResponseMessage response = null;
			
			// The client is disposed at the end of the block, so the response is read before the
			// channel closes.
			using (TenderingServiceClient serviceClient = new TenderingServiceClient())
			{
				response = serviceClient.CUDResponsibleForPaymentAuthorization(requestMessage);
			}
			
			// The model is still new at this point, so the same check picks the created or updated
			// list; the first returned item is copied back onto this model, which brings in server
			// assigned values such as the Id. An empty list makes First throw.
			if (this.IsNew)
				TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			else
				TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());	
		}
		/// <summary>
		/// Deletes the state of the Responsible for payment authorization instance from the storage.
		/// </summary>
		public void Delete()
		{
			CUDResponsibleForPaymentAuthorizationRequestMessage requestMessage = new CUDResponsibleForPaymentAuthorizationRequestMessage(UserContext.CurrentUserContext);
			
			requestMessage.EntitiesToDelete = new CustomListDataContract<Int64>();
			requestMessage.EntitiesToDelete.Items = new CustomList<Int64>();
			// Id must hold a value; a model whose Id is null throws here before any call is made.
			requestMessage.EntitiesToDelete.Items.Add(this.Id.Value.Value);
			
			using (TenderingServiceClient serviceClient = new TenderingServiceClient())
			{
				serviceClient.CUDResponsibleForPaymentAuthorization(requestMessage);
			}
		}
		/// <summary>
		/// Deletes the state of the Responsible for payment authorization instance from the storage.
		/// </summary>
		/// <param name="ids">ids parameter.</param>
		public static void Delete(IEnumerable<Int64> ids)
		{			
			CUDResponsibleForPaymentAuthorizationRequestMessage requestMessage = new CUDResponsibleForPaymentAuthorizationRequestMessage(UserContext.CurrentUserContext);
			
			requestMessage.EntitiesToDelete = new CustomListDataContract<Int64>();
			requestMessage.EntitiesToDelete.Items = new CustomList<Int64>();
			// All ids go in one request, so one service call deletes them all; an empty sequence
			// still sends a request with nothing to delete.
			requestMessage.EntitiesToDelete.Items.AddRange(ids);
			
			using (TenderingServiceClient serviceClient = new TenderingServiceClient())
			{
				serviceClient.CUDResponsibleForPaymentAuthorization(requestMessage);
			}
		}
		/// <summary>
		/// Get Responsible for payment authorization by id.
		/// </summary>
		/// <param name="id">id parameter.</param>
		public static ResponsibleForPaymentAuthorizationModel GetById(Int64 id)
		{
			ResponsibleForPaymentAuthorizationGetByIdRequestMessage requestMessage = new ResponsibleForPaymentAuthorizationGetByIdRequestMessage(UserContext.CurrentUserContext);
			
			requestMessage.Id = id;
			
			ResponsibleForPaymentAuthorizationGetByIdResponseMessage response;
			
			using (TenderingServiceClient serviceClient = new TenderingServiceClient())
			{
				response = serviceClient.ResponsibleForPaymentAuthorizationGetById(requestMessage);
			}
			
			// The result is copied into a new model, so the caller gets a detached instance built
			// from the service response.
			return TenderingModelsAdapter.Transform(new ResponsibleForPaymentAuthorizationModel(), response.QueryResult);
		}
	}
	/// <summary>
	///  Value Node for Value Node for Model for responsible for payment authorization entities..
	/// </summary>    
	[Serializable]
	public class ResponsibleForPaymentAuthorizationModelValueNode : ResponsibleForPaymentAuthorizationModelValueNodeGenerated
	{
		/// <summary>
		/// Creates an instance of <see cref="ResponsibleForPaymentAuthorizationModelValueNode"/> class.
		/// </summary>
		public ResponsibleForPaymentAuthorizationModelValueNode()
		{
		}
		
		/// <summary>
		/// Creates an instance of <see cref="ResponsibleForPaymentAuthorizationModelValueNode"/> class with passed in value.
		/// </summary>
		public ResponsibleForPaymentAuthorizationModelValueNode(ResponsibleForPaymentAuthorizationModel value)
			: base(value)
		{
		}	
	}
	/// <summary>
	///  Node collection for Value Node collection for Model for responsible for payment authorization entities..
	/// </summary>    
	[Serializable]
	public class ResponsibleForPaymentAuthorizationModelCollection : ResponsibleForPaymentAuthorizationModelCollectionGenerated
	{
		/// <summary>
		/// Creates an instance of <see cref="ResponsibleForPaymentAuthorizationModelCollection"/> class.
		/// </summary>
		public ResponsibleForPaymentAuthorizationModelCollection()
		{			
		}
	}
	/// <summary>
	///  Node value collection specifically for collection value provider for Model for responsible for payment authorization entities..
	/// </summary>    
	[Serializable]
	public class ResponsibleForPaymentAuthorizationModelValueNodeCollectionValueNode : ResponsibleForPaymentAuthorizationModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Creates an instance of <see cref="ResponsibleForPaymentAuthorizationModelValueNodeCollectionValueNode"/> class.
		/// </summary>
		public ResponsibleForPaymentAuthorizationModelValueNodeCollectionValueNode()
		{			
		}
	}
	/// <summary>
	///  Validator for Model for responsible for payment authorization entities.
	/// </summary>    
	[Serializable]
	public class ResponsibleForPaymentAuthorizationModelValidator: ResponsibleForPaymentAuthorizationModelValidatorGenerated
	{		
		/// <summary>
		/// Creates an instance of <see cref="ResponsibleForPaymentAuthorizationModelValidator"/> class.
		/// </summary>
		public ResponsibleForPaymentAuthorizationModelValidator()
		{
		}
	}
}
