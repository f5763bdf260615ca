/*
 * Gives the holiday model its save and delete operations against the tendering service. Each
 * operation builds a CUDHolidayRequestMessage for the current user context and fills one of its
 * create, update or delete lists. It sends the request through a TenderingServiceClient, which is
 * disposed once the call returns. Persist also copies the entity the service returns into this
 * model, so values set by the service appear on it after saving.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using AlneDex.Mvc.Community.Plugins.ReferenceData.Model;
    using Fenlalio.Translator.Mvc.Models;
    using Fenlalio.Translator.Services.Contracts;

    [Serializable]
    public class HolidayModel : HolidayModelGenerated
    {
        /// <summary>
        /// IsNew picks the create or the update list, and the chosen list holds exactly one item.
        /// IsNew is read again after the call but before any copying back, so both reads agree and
        /// the response list read matches the request list filled.
        /// </summary>
        public void Persist()
        {
            CUDHolidayRequestMessage request = new CUDHolidayRequestMessage(UserContext.CurrentUserContext);

            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<HolidayCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<HolidayCreateDataContract>();
                request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<HolidayUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<HolidayUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
            }

            CUDHolidayResponseMessage responseMessage = null;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                responseMessage = client.CUDHoliday(request);
            }

            if (IsNew)
            {
                // First throws InvalidOperationException if the service returns an empty list.
                TenderingModelsAdapter.Transform(this, responseMessage.CreatedEntities.Items.First());
                return;
            }
            else
            {
                TenderingModelsAdapter.Transform(this, responseMessage.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            CUDHolidayRequestMessage request = new CUDHolidayRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Reads Id.Value.Value, so the model must already carry an id before it can be deleted
            // this way.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                client.CUDHoliday(request);
            }
        }

        /// <summary>
        /// Deletes list of Holidays
        /// </summary>
        /// <param name="ids">list of ids to be deleted</param>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDHolidayRequestMessage request = new CUDHolidayRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // All ids go in one request. An empty sequence still sends a request, and the response
            // is not read.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                client.CUDHoliday(request);
            }
        }
    }
}
