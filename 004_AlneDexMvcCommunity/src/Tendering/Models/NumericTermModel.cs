/*
 * Adds service persistence to the numeric term model. Each operation builds a request that carries
 * the current user context and sends it through a tendering service client. The client is disposed
 * after that single call, and the adapter maps any returned entity back onto a model. Persist uses
 * IsNew to choose between create and update, and the delete methods send only ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Class <see cref="NumericTermModel"/>.
	/// Extends <see cref="Generated.NumericTermModelGenerated"/>. 
	/// </summary>

	[Serializable]
	public class NumericTermModel : Generated.NumericTermModelGenerated
	{
		/// <summary>
		/// Sends only this entity, then overwrites this model's fields from the first entity the
		/// service returns, so values set by the service replace the local ones.
		/// </summary>
		public void Persist() 
		{
			// IsNew is read here and again after the call. It must not change in between, because
			// the response branch has to match the list that was filled.
			AlneDex.Services.Community.Contracts.Tendering.CUDNumericTermRequestMessage _request = new AlneDex.Services.Community.Contracts.Tendering.CUDNumericTermRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);			if (this.IsNew)
			{
				// Both the wrapper and its inner item list are created before Add is called, and
				// only the list for the chosen operation is filled.
				_request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.NumericTermCreateDataContract>();
				_request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.NumericTermCreateDataContract>(); 
				_request.EntitiesToCreate.Items.Add(AlneDex.Mvc.Community.TenderingModelsAdapter.TransformToCreate(this));
			}
			else
			{
				_request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.NumericTermUpdateDataContract>();
				_request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.NumericTermUpdateDataContract>(); 
				_request.EntitiesToUpdate.Items.Add(AlneDex.Mvc.Community.TenderingModelsAdapter.TransformToUpdate(this));
			}
			AlneDex.Services.Community.Contracts.Tendering.CUDNumericTermResponseMessage _response = null;
			// The using block disposes the client whether the call returns or throws. An exception
			// here leaves this model unchanged, because mapping happens only afterwards.
			using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient _proxy = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
			{
				_response = _proxy.CUDNumericTerm(_request);
			}
			if (this.IsNew)
			{
				// First throws if the service returns no created entities.
				AlneDex.Mvc.Community.TenderingModelsAdapter.Transform(this, _response.CreatedEntities.Items.First());
			}
			else
			{
				AlneDex.Mvc.Community.TenderingModelsAdapter.Transform(this, _response.UpdatedEntities.Items.First());
			}
		}

		/// <summary>
		/// Deletes by this model's id only. The response is discarded and this model is left as it
		/// was.
		/// </summary>
		public void Delete()
		{
			AlneDex.Services.Community.Contracts.Tendering.CUDNumericTermRequestMessage _request = new AlneDex.Services.Community.Contracts.Tendering.CUDNumericTermRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			_request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			_request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>(); 
			_request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
			using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient _proxy = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
			{
				_proxy.CUDNumericTerm(_request);
			}
		}

		/// <summary>
		/// Sends every given id in one request. An empty sequence still makes a service call, with
		/// an empty delete list.
		/// </summary>
		public static void Delete(IEnumerable<long> ids)
		{
			AlneDex.Services.Community.Contracts.Tendering.CUDNumericTermRequestMessage _request = new AlneDex.Services.Community.Contracts.Tendering.CUDNumericTermRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			_request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			_request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			_request.EntitiesToDelete.Items.AddRange(ids); 
			using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient _proxy = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
			{
				_proxy.CUDNumericTerm(_request);
			}
		}

		/// <summary>
		/// Fetches one entity and maps its query result onto a fresh model from the default
		/// constructor. That model's child nodes already exist when the adapter fills them.
		/// </summary>
		public static NumericTermModel GetById(long id)
		{
			AlneDex.Services.Community.Contracts.Tendering.NumericTermGetByIdRequestMessage _request = new AlneDex.Services.Community.Contracts.Tendering.NumericTermGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			_request.Id = id;
			AlneDex.Services.Community.Contracts.Tendering.NumericTermGetByIdResponseMessage _response;
			using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient _proxy = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
			{
				_response = _proxy.NumericTermGetById(_request);
			}
			return AlneDex.Mvc.Community.TenderingModelsAdapter.Transform(new NumericTermModel(), _response.QueryResult);
		}

		/// <summary>
		/// Runs the generated base constructor, which creates the field nodes and the validator
		/// that every other member here depends on.
		/// </summary>
		public NumericTermModel() :  base()
		{

		}
	}
}
