/*
 * Persists, deletes and loads a unit of measurement through SupportDataServiceClient. Each
 * operation builds a request message from UserContext.CurrentUserContext, sends it through one
 * CUDUnitOfMeasurement or UnitOfMeasurementGetById call inside a using block, and disposes the
 * client afterwards. Persist picks create or update from IsNew and then maps the service's
 * returned entity back onto this instance through SupportDataModelsAdapter. GetById maps the query
 * result onto a new model.
 */
#region Custom
using AlneDex.Services.Community.Contracts.SecurityManagement;
using AlneDex.Services.Community.Contracts.SecurityManagement.Access;
using AlneDex.Services.Community.Contracts.SecurityManagement.Role;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Content;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// Custom part of the model, built on UnitOfMeasurementModelGenerated.
	/// </summary>
	[Serializable]
	public class UnitOfMeasurementModel : Generated.UnitOfMeasurementModelGenerated
	{
		public void Persist(string defaultLanguage)
		{
			// Set before the request is built, so the adapter's transform below includes the given
			// language.
			DefaultLanguage.Value = defaultLanguage;

			// Only one of the create or update lists is filled; the other stays unset on the
			// request.
			var cudRequest = new CUDUnitOfMeasurementRequestMessage(UserContext.CurrentUserContext);
			
			// 1. If this is create action prepare data for Create
			if (IsNew)
			{
				cudRequest.EntitiesToCreate = new CustomListDataContract<UnitOfMeasurementCreateDataContract>();
				cudRequest.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UnitOfMeasurementCreateDataContract>();
				cudRequest.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
			}
			// 2. If this is update action prepare data for Update
			else
			{
				cudRequest.EntitiesToUpdate = new CustomListDataContract<UnitOfMeasurementUpdateDataContract>();
				cudRequest.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UnitOfMeasurementUpdateDataContract>();
				cudRequest.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
			}

			CUDUnitOfMeasurementResponseMessage cudResponse = null;
			using (var serviceClient = new SupportDataServiceClient())
			{
				// 3. Call CUD service
				cudResponse = serviceClient.CUDUnitOfMeasurement(cudRequest);
			}

			// The same IsNew flag picks which response list to read; First throws
			// InvalidOperationException if that list is empty.
			if(IsNew)
			{
				// 4. Transform data from service to this model.
				//Transform returns created UnitOfMeasurement
				SupportDataModelsAdapter.Transform(this, cudResponse.CreatedEntities.Items.First());
			}
			else
			{
				SupportDataModelsAdapter.Transform(this, cudResponse.UpdatedEntities.Items.First());
			}
		}

		/// <summary>
		/// Id.Value.Value unwraps a nullable, so deleting a model whose Id has no value throws
		/// InvalidOperationException before any service call. The response is not read.
		/// </summary>
		public void Delete()
		{
			var cudRequest = new CUDUnitOfMeasurementRequestMessage(UserContext.CurrentUserContext);
			cudRequest.EntitiesToDelete = new CustomListDataContract<long>();
			cudRequest.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			cudRequest.EntitiesToDelete.Items.Add(Id.Value.Value);
			
			using (var serviceClient = new SupportDataServiceClient())
			{
			    //2. Prepare and Execute Service Call
			    serviceClient.CUDUnitOfMeasurement(cudRequest);
			}

		}

		/// <summary>
		/// Sends all ids in one request; duplicates are passed as given, and an empty sequence
		/// still makes a service call with an empty delete list.
		/// </summary>
		public static void Delete(IEnumerable<long> ids)
		{
			var cudRequest = new CUDUnitOfMeasurementRequestMessage(UserContext.CurrentUserContext);
			cudRequest.EntitiesToDelete = new CustomListDataContract<long>();
			cudRequest.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			cudRequest.EntitiesToDelete.Items.AddRange(ids);
			
			using (var serviceClient = new SupportDataServiceClient())
			{
			    //2. Prepare and Execute Service Call
			    serviceClient.CUDUnitOfMeasurement(cudRequest);
			}
		}

		/// <summary>
		/// Returns the model the adapter produces from the response's QueryResult, mapped onto a
		/// fresh UnitOfMeasurementModel.
		/// </summary>
		public static UnitOfMeasurementModel GetById(long id)
		{
		    //1. Prepare Request
		    var getByIdRequest = new UnitOfMeasurementGetByIdRequestMessage(UserContext.CurrentUserContext);
		    getByIdRequest.Id = id;
		    
		    UnitOfMeasurementGetByIdResponseMessage getByIdResponse;
		    using (var serviceClient = new SupportDataServiceClient())
		    {
		    	//2. Prepare and Execute Service Call
		    	getByIdResponse = serviceClient.UnitOfMeasurementGetById(getByIdRequest);
		    }
		    //3. Transform
		    var getByIdResult = SupportDataModelsAdapter.Transform(new UnitOfMeasurementModel(), getByIdResponse.QueryResult);
		    return getByIdResult;
		}

	}
}
#endregion
