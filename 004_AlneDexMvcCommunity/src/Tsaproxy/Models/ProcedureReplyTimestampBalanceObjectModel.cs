/*
 * Adds persistence to the timestamp-balance model by calling the Tsaproxy service. Every operation
 * builds a request stamped with the current user context and opens a TsaproxyServiceClient that is
 * disposed after its single call. TsaproxyModelsAdapter maps between the model and the service
 * data contracts. Create, update and delete all go through the one CUD operation, and which list
 * is filled on the request decides the action.
 */
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
	public class ProcedureReplyTimestampBalanceObjectModel : ProcedureReplyTimestampBalanceObjectModelGenerated
	{
        /// <summary>
        /// Sends this model as a one-item create list when IsNew, otherwise as a one-item update
        /// list. It then maps the first returned created or updated entity back onto this instance.
        /// An empty returned list makes First() throw InvalidOperationException.
        /// </summary>
        public void Persist()
        {
            CUDProcedureReplyTimestampBalanceObjectRequestMessage request = new CUDProcedureReplyTimestampBalanceObjectRequestMessage(UserContext.CurrentUserContext);
            if (IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProcedureReplyTimestampBalanceObjectCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ProcedureReplyTimestampBalanceObjectCreateDataContract>();
				request.EntitiesToCreate.Items.Add(TsaproxyModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProcedureReplyTimestampBalanceObjectUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ProcedureReplyTimestampBalanceObjectUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(TsaproxyModelsAdapter.TransformToUpdate(this));
            }

			CUDProcedureReplyTimestampBalanceObjectResponseMessage response = null;
            using (TsaproxyServiceClient client = new TsaproxyServiceClient())
            {
                response = client.CUDProcedureReplyTimestampBalanceObject(request);
            }

			// IsNew is read again here, before Transform runs, so it picks the same response list
			// that the request branch filled.
			if (IsNew)
            {
                TsaproxyModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                TsaproxyModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Sends only this model's Id for deletion. Id must hold a value, and the response is not
        /// read.
        /// </summary>
        public void Delete()
        {
            CUDProcedureReplyTimestampBalanceObjectRequestMessage request = new CUDProcedureReplyTimestampBalanceObjectRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			request.EntitiesToDelete.Items.Add(Id.Value.Value);

			using (TsaproxyServiceClient client = new TsaproxyServiceClient())
            {
                client.CUDProcedureReplyTimestampBalanceObject(request);
            }
        }

        /// <summary>
        /// Deletes all given ids in one service call. An empty sequence still sends a request, with
        /// an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDProcedureReplyTimestampBalanceObjectRequestMessage request = new CUDProcedureReplyTimestampBalanceObjectRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			request.EntitiesToDelete.Items.AddRange(ids);

			using (TsaproxyServiceClient client = new TsaproxyServiceClient())
            {
                client.CUDProcedureReplyTimestampBalanceObject(request);
            }
        }

		/// <summary>
		/// Loads one record and maps the query result into a freshly constructed model, so the
		/// returned instance starts from constructor defaults before the mapping.
		/// </summary>
		public static ProcedureReplyTimestampBalanceObjectModel GetById(long id)
		{
			ProcedureReplyTimestampBalanceObjectGetByIdRequestMessage request = new ProcedureReplyTimestampBalanceObjectGetByIdRequestMessage(UserContext.CurrentUserContext);
			request.Id = id;

			ProcedureReplyTimestampBalanceObjectGetByIdResponseMessage response;
            using (TsaproxyServiceClient client = new TsaproxyServiceClient())
            {
                response = client.ProcedureReplyTimestampBalanceObjectGetById(request);
            }

			return TsaproxyModelsAdapter.Transform(new ProcedureReplyTimestampBalanceObjectModel(), response.QueryResult);
		}
	}
}
