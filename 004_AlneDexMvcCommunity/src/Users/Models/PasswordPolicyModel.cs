/*
 * Loads, saves and deletes password policies through the users service, turning this model into
 * create, update or delete request messages and copying service results back onto it. Each
 * operation builds one CUDPasswordPolicy or GetById request under the current user context and
 * sends it over a client that is disposed right after the call. Persist and GetById then map the
 * returned entity onto a model. Persist checks IsNew twice: first to choose the create or update
 * list it sends, then to read the matching result list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class PasswordPolicyModel : PasswordPolicyModelGenerated
	{
		#region SOA
		/// <summary>
		/// Exactly one of the create or update lists is filled, never both, and it always holds a
		/// single entry built from this model.
		/// </summary>
		public void Persist() 
		{
			var request = new CUDPasswordPolicyRequestMessage(UserContext.CurrentUserContext);

			if(this.IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract<PasswordPolicyCreateDataContract>();
				request.EntitiesToCreate.Items = new CustomList<PasswordPolicyCreateDataContract>();
				request.EntitiesToCreate.Items.Add(UsersModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<PasswordPolicyUpdateDataContract>();
				request.EntitiesToUpdate.Items = new CustomList<PasswordPolicyUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(UsersModelsAdapter.TransformToUpdate(this));
			}
			
			// Declared outside the using block so the response stays available after the client is
			// disposed.
			CUDPasswordPolicyResponseMessage response = null;

			using (var client = new UsersServiceClient())
			{
				response = client.CUDPasswordPolicy(request);
			}

			// The result is read from the first item of the list matching the one sent, and First
			// throws when that list comes back empty.
			if(this.IsNew)
			{
				UsersModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				UsersModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
		}
		
		/// <summary>
		/// Reads the id through Id.Value.Value, so this model must already carry an id before it
		/// can be deleted.
		/// </summary>
		public void Delete() 
		{
			var request = new CUDPasswordPolicyRequestMessage(UserContext.CurrentUserContext);

			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

			using (var client = new UsersServiceClient())
			{
				client.CUDPasswordPolicy(request);
			}
		}

		/// <summary>
		/// All given ids go out in one request as they are, duplicates included, and an empty
		/// sequence still sends a request with an empty list.
		/// </summary>
		public static void Delete(IEnumerable<long> ids) 
		{
			var request = new CUDPasswordPolicyRequestMessage(UserContext.CurrentUserContext);

			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
			request.EntitiesToDelete.Items.AddRange(ids);

			using (var client = new UsersServiceClient())
			{
				client.CUDPasswordPolicy(request);
			}
		}

		/// <summary>
		/// Retrieves this specific object's detail
		/// </summary>
		/// <param name="id"> The id of the desired object </param>
		/// <returns> The selected object of type <see cref="PasswordPolicyModel" /> </returns>
		public static PasswordPolicyModel GetById(long id)
		{
			var request = new PasswordPolicyGetByIdRequestMessage(UserContext.CurrentUserContext);

			request.Id = id;

			PasswordPolicyGetByIdResponseMessage response;

			using (var client = new UsersServiceClient())
			{
				response = client.PasswordPolicyGetById(request);
			}

			// Maps the query result onto a fresh model, so no existing instance is changed by this
			// lookup.
			return UsersModelsAdapter.Transform(new PasswordPolicyModel(), response.QueryResult);
		}
		#endregion SOA
	}
}
