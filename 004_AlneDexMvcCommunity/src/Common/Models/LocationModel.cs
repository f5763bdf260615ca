/*
 * Adds service calls and display text to the generated location model. Persist, Delete and the
 * static Delete each send a CUDLocation request built for the current user context through a
 * CommonServiceClient disposed right after the call. GetById uses LocationGetById and maps the
 * result onto a new model. GetFullLocation builds multi-line text from the street address and the
 * chain of reference-data locations.
 */
using System;
using System.Collections.Generic;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Common.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Models.RefDataBaseModels;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Common.Models.Generated;
using System.Text;
using AlneDex.Mvc.Community.Common;

namespace AlneDex.Mvc.Community.Common.Models {
    [Serializable]
    public class LocationModel : LocationModelGenerated {

        /// <summary>
        /// Sends exactly one create or one update depending on IsNew, then copies the first
        /// returned entity back onto this model so values set by the service replace the local
        /// ones; First throws if the response list is empty.
        /// </summary>
        public void Persist() {
            CUDLocationRequestMessage cudRequest = new CUDLocationRequestMessage(UserContext.CurrentUserContext);
            
            if (this.IsNew)
            {
                cudRequest.EntitiesToCreate = new CustomListDataContract<LocationCreateDataContract>();
                cudRequest.EntitiesToCreate.Items = new CustomList<LocationCreateDataContract>();
                cudRequest.EntitiesToCreate.Items.Add(CommonModelsAdapter.TransformToCreate(this));
            }
            else
            {
                cudRequest.EntitiesToUpdate = new CustomListDataContract<LocationUpdateDataContract>();
                cudRequest.EntitiesToUpdate.Items = new CustomList<LocationUpdateDataContract>();
                cudRequest.EntitiesToUpdate.Items.Add(CommonModelsAdapter.TransformToUpdate(this));
            }

            CUDLocationResponseMessage cudResponse = null;

            using (var client = new CommonServiceClient())
            {
                cudResponse = client.CUDLocation(cudRequest);
            }

            // This branch must match the one above: a new model reads CreatedEntities, an existing
            // one reads UpdatedEntities, so IsNew must not change in between.
            if (this.IsNew)
            {
                CommonModelsAdapter.Transform(this, cudResponse.CreatedEntities.Items.First());
            }
            else
            {
                CommonModelsAdapter.Transform(this, cudResponse.UpdatedEntities.Items.First());
            }
        }

        public void Delete() {
            CUDLocationRequestMessage cudRequest = new CUDLocationRequestMessage(UserContext.CurrentUserContext);
            cudRequest.EntitiesToDelete = new CustomListDataContract<long>();
            cudRequest.EntitiesToDelete.Items = new CustomList<long>();
            // The id is read through two Value levels to get the long the delete list needs; the
            // response is not read, so this model is left unchanged.
            cudRequest.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (var client = new CommonServiceClient())
            {
                client.CUDLocation(cudRequest);
            }
        }

        /// <summary>
        /// Deletes any number of ids in a single request; an empty sequence still sends a request,
        /// with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids) {
            CUDLocationRequestMessage cudRequest = new CUDLocationRequestMessage(UserContext.CurrentUserContext);
            cudRequest.EntitiesToDelete = new CustomListDataContract<long>();
            cudRequest.EntitiesToDelete.Items = new CustomList<long>();
            cudRequest.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new CommonServiceClient())
            {
                client.CUDLocation(cudRequest);
            }
        }

        /// <summary>
        /// Fetches one location and returns what the adapter produces from response.QueryResult
        /// applied to a fresh LocationModel.
        /// </summary>
        public static LocationModel GetById(long id) {
            LocationGetByIdRequestMessage requestMessage = new LocationGetByIdRequestMessage(UserContext.CurrentUserContext);
            requestMessage.Id = id;
            LocationGetByIdResponseMessage response;
            using (var client = new CommonServiceClient())
            {
                response = client.LocationGetById(requestMessage);
            }
            return CommonModelsAdapter.Transform(new LocationModel(), response.QueryResult);
        }

        /// <summary>
        /// Each part is added with AppendLine, so a non-empty result ends in a line break and an
        /// empty street and code give an empty string. Example: street "1 Main St" and a code whose
        /// entry has one parent gives three lines: the street, the entry's description, the
        /// parent's description.
        /// </summary>
        public string GetFullLocation() {
            StringBuilder fullLocation = new StringBuilder();

            if (!String.IsNullOrEmpty((string)StreetAddress))
                fullLocation.AppendLine((string)StreetAddress);

            if (!String.IsNullOrEmpty((string)SelectedLocationCode))
            {
                var l = LocationRefDataCache.Instance.Get((string)SelectedLocationCode);
                // Walks ParentLocation upward until it is null, so lines run from the selected
                // location to its topmost ancestor; if the cache returns null nothing is added.
                while (l != null)
                {
                    fullLocation.AppendLine(l.Description.Value);
                    l = l.ParentLocation.Value;
                }
            }

            return fullLocation.ToString();
        }
    }
}
