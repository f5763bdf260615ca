/*
 * Saves and deletes award contract detail records through the tendering service. Persist and both
 * Delete methods each build one CUDAwardContractDetailRequestMessage for the current user context
 * and fill just one of its create, update or delete lists. Each then sends that list in a single
 * CUDAwardContractDetail call on a new TenderingServiceClient, which is disposed afterwards.
 * Persist reads IsNew before and after the call, so IsNew must not change in between.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using System.ComponentModel.DataAnnotations;


namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// AwardContractDetailModel is an extension of the generated class AwardContractDetailModelGenerated. 
	/// </summary>
	[Serializable]
	public class AwardContractDetailModel : AwardContractDetailModelGenerated
	{
	    #region ExtensionCode

		#region Persist
		/// <summary>
		/// Chooses create or update from IsNew and sends this model, converted by
		/// TenderingModelsAdapter, as the only item. It then passes the first returned entity and
		/// this model to TenderingModelsAdapter.Transform.
		/// </summary>
		public void Persist()
		{
			var request = new CUDAwardContractDetailRequestMessage(UserContext.CurrentUserContext);
			if (IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract<AwardContractDetailCreateDataContract>();
				request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AwardContractDetailCreateDataContract>();
				request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<AwardContractDetailUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AwardContractDetailUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
			}

			// Declared outside the using block so the response can still be read after the proxy
			// is disposed.
			CUDAwardContractDetailResponseMessage response = null;
			using (var serviceProxy = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
			{
                response = serviceProxy.CUDAwardContractDetail(request);
            }

			// Reads the created or updated list to match the request. First throws
			// InvalidOperationException if the service returns that list empty.
			if (IsNew)
			{
				TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
		}
		#endregion

		#region Delete
		public void Delete()
		{
			var request = new CUDAwardContractDetailRequestMessage(UserContext.CurrentUserContext);

			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// Id and its inner value must both be set, so only a model that already has an id can
			// be deleted this way.
			request.EntitiesToDelete.Items.Add(Id.Value.Value);

			var proxy = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient();
			try
			{
				proxy.CUDAwardContractDetail(request);
			}
			finally
			{
				// Disposing in finally releases the proxy even when the service call throws, which
				// has the same effect as the using blocks elsewhere.
				if (proxy != null)
				{
					proxy.Dispose();
				}
			}
		}
		
		/// <summary>
		/// Deletes all given ids in one request. An empty sequence still sends a request, with an
		/// empty delete list.
		/// </summary>
		public static void Delete(IEnumerable<long> ids)
		{
			var request = new CUDAwardContractDetailRequestMessage(UserContext.CurrentUserContext);

			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			request.EntitiesToDelete.Items.AddRange(ids);

			using (var proxy = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
			{
				proxy.CUDAwardContractDetail(request);
			}
		}

		#endregion

	    #endregion
	}
}
