/*
 * Sends a certificate's create, update or delete to the users service. For create or update, it
 * then writes the entity the service returns back into this model. Each method builds a
 * CUDCertificateRequestMessage for the current user context and fills one of its create, update or
 * delete lists. It sends the message through a UsersServiceClient, which the using block disposes
 * after the call. Delete responses are not read back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.MVCEntityModels;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models {
	#region Modifiable partial class 

	[Serializable]
	public partial class CertificateModel : CertificateModelGenerated 
	{
		/// <summary>
		/// IsNew picks both the request list to fill and the response list to read, so the two
		/// checks must agree. First throws if the service returns an empty list.
		/// </summary>
		public void Persist()
		{
			CUDCertificateRequestMessage cudRequest = new CUDCertificateRequestMessage(UserContext.CurrentUserContext);

			if (IsNew)
			{
				cudRequest.EntitiesToCreate = new CustomListDataContract<CertificateCreateDataContract>();
				cudRequest.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificateCreateDataContract>();
				cudRequest.EntitiesToCreate.Items.Add(UsersModelsAdapter.TransformToCreate(this));
			}
			else
			{
				cudRequest.EntitiesToUpdate = new CustomListDataContract<CertificateUpdateDataContract>();
				cudRequest.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificateUpdateDataContract>();
				cudRequest.EntitiesToUpdate.Items.Add(UsersModelsAdapter.TransformToUpdate(this));
			}

			CUDCertificateResponseMessage cudResponse = null;

			using (UsersServiceClient client = new UsersServiceClient())
			{
				cudResponse = client.CUDCertificate(cudRequest);
			}

			if (IsNew)
				UsersModelsAdapter.Transform(this, cudResponse.CreatedEntities.Items.First());
			else
				UsersModelsAdapter.Transform(this, cudResponse.UpdatedEntities.Items.First());
		}

		public void Delete()
		{
			CUDCertificateRequestMessage cudRequest = new CUDCertificateRequestMessage(UserContext.CurrentUserContext);
			
			cudRequest.EntitiesToDelete = new CustomListDataContract<long>();
			cudRequest.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// Id.Value.Value throws InvalidOperationException when the id node holds no value, so
			// a model needs an id before Delete, and nothing reaches the service otherwise.
			cudRequest.EntitiesToDelete.Items.Add(Id.Value.Value);

			CUDCertificateResponseMessage cudResponse = null;

			using (UsersServiceClient client = new UsersServiceClient())
			{
				cudResponse = client.CUDCertificate(cudRequest);
			}
		}

		public static void Delete(IEnumerable<long> ids)
		{
			CUDCertificateRequestMessage cudRequest = new CUDCertificateRequestMessage(UserContext.CurrentUserContext);

			cudRequest.EntitiesToDelete = new CustomListDataContract<long>();
			cudRequest.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// All ids go out in one request; an empty sequence still makes a service call with an
			// empty delete list.
			cudRequest.EntitiesToDelete.Items.AddRange(ids);

			CUDCertificateResponseMessage cudResponse = null;

			using (UsersServiceClient client = new UsersServiceClient())
			{
				cudResponse = client.CUDCertificate(cudRequest);
			}
		}
	}

	#endregion
}
