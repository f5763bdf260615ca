/*
 * Adds service round trips to the spreadsheet model. Each method builds a request carrying the
 * current user's context and opens a TenderingServiceClient in a using block, so the client is
 * disposed after its single call. Persist chooses create or update from IsNew and writes the
 * service's returned entity back onto this model through TenderingModelsAdapter. The delete
 * methods ignore the response, and GetById fills a fresh model from the query result.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Collections;
using System.Linq;



namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class SpreadsheetModel : SpreadsheetModelGenerated
    {
        /// <summary>
        /// Sends this model alone. When IsNew is true it goes into EntitiesToCreate via
        /// TransformToCreate, otherwise into EntitiesToUpdate via TransformToUpdate; the other list
        /// is left unset.
        /// </summary>
        public void Persist()
        {
			CUDSpreadsheetRequestMessage requestMessage = new CUDSpreadsheetRequestMessage(UserContext.CurrentUserContext);
			
			if (IsNew)
			{
				requestMessage.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.SpreadsheetCreateDataContract>();
				requestMessage.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList< AlneDex.Services.Community.Contracts.Tendering.SpreadsheetCreateDataContract>();
				requestMessage.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
			}
			else
			{
				requestMessage.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.SpreadsheetUpdateDataContract>();
				requestMessage.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList< AlneDex.Services.Community.Contracts.Tendering.SpreadsheetUpdateDataContract>();
				requestMessage.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
			}
			
            CUDSpreadsheetResponseMessage response = null;

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                response = client.CUDSpreadsheet(requestMessage);
            }

			// IsNew is read again to pick the matching result list; nothing between the two checks
			// touches this model, so both branches agree. First() takes the returned entity and
			// throws InvalidOperationException if the list is empty. Transform then writes the
			// service's values back onto this model.
			if (IsNew)
			{
				TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
		}

        /// <summary>
        /// Deletes by this model's Id only; Id.Value must hold a value that the (long) cast
        /// accepts. The model's own fields are left as they were.
        /// </summary>
        public void Delete()
        {
			CUDSpreadsheetRequestMessage requestMessage = new CUDSpreadsheetRequestMessage(UserContext.CurrentUserContext);
			requestMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			requestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			requestMessage.EntitiesToDelete.Items.Add((long) (Id.Value));

			using (TenderingServiceClient client = new TenderingServiceClient())
			{
                client.CUDSpreadsheet(requestMessage);
			}
		}

		/// <summary>
		/// Sends every id in one request. An empty sequence still makes the service call, with an
		/// empty delete list.
		/// </summary>
		public static void Delete(IEnumerable<long> ids)
        {
			CUDSpreadsheetRequestMessage requestMessage = new CUDSpreadsheetRequestMessage(UserContext.CurrentUserContext);
			requestMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			requestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			requestMessage.EntitiesToDelete.Items.AddRange(ids);
			
			using (TenderingServiceClient client = new TenderingServiceClient())
			{
                client.CUDSpreadsheet(requestMessage);
			}
		}
		
		/// <summary>
		/// Returns whatever the adapter produces after filling a new SpreadsheetModel from
		/// response.QueryResult.
		/// </summary>
		public static SpreadsheetModel GetById(long id)
        {
			SpreadsheetGetByIdRequestMessage requestMessage = new SpreadsheetGetByIdRequestMessage(UserContext.CurrentUserContext);
			requestMessage.Id = id;

			SpreadsheetGetByIdResponseMessage response = null;

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                response = client.SpreadsheetGetById(requestMessage);
            }

            return TenderingModelsAdapter.Transform(new SpreadsheetModel(), response.QueryResult);
        }


    }
}
