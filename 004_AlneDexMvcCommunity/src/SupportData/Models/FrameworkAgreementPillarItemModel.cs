/*
 * Sends create, update and delete requests for framework agreement pillar items, and loads one by
 * id, through SupportDataServiceClient. Persist picks create or update from IsNew, turns this
 * model into the matching contract with SupportDataModelsAdapter, then copies the entity the
 * service returns back into this model. Each method opens its own client in a using block, so the
 * client is disposed before the response is read. Every request is built with
 * UserContext.CurrentUserContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Community.Contracts.Caching;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models {
    [Serializable]
    public class FrameworkAgreementPillarItemModel : FrameworkAgreementPillarItemModelGenerated {

        /// <summary>
        /// This method is called when a new entity is bound to the UI
        /// </summary>
        public void Persist(string defaultLanguage) {
            // DefaultLanguage is set first, so it already holds the caller's language when this
            // model is handed to the transform below.
            DefaultLanguage.Value = defaultLanguage;
            CUDFrameworkAgreementPillarItemRequestMessage request = new CUDFrameworkAgreementPillarItemRequestMessage(UserContext.CurrentUserContext);

            // IsNew picks which single list, EntitiesToCreate or EntitiesToUpdate, is assigned
            // here; the request carries just this one entity.
            if (IsNew) {
                request.EntitiesToCreate = new CustomListDataContract<FrameworkAgreementPillarItemCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<FrameworkAgreementPillarItemCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            } else {
                request.EntitiesToUpdate = new CustomListDataContract<FrameworkAgreementPillarItemUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<FrameworkAgreementPillarItemUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            CUDFrameworkAgreementPillarItemResponseMessage response = null;
            // The using block disposes the client as soon as the one call returns; response is
            // declared outside it so it stays usable for the copy-back below.
            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient()) {
                response = serviceClient.CUDFrameworkAgreementPillarItem(request);
            }
            // IsNew is read again after the call to pick the matching response list; the first
            // item of that list is copied into this model, and First() throws if the list is
            // empty.
            if (IsNew) {
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            } else {
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// This method is called when the user requests to delete the current item
        /// </summary>
        public void Delete() {
            CUDFrameworkAgreementPillarItemRequestMessage request = new CUDFrameworkAgreementPillarItemRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Id.Value.Value takes this entity's id as a long; the delete list holds just that one
            // id.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient()) {
                serviceClient.CUDFrameworkAgreementPillarItem(request);
            }
        }

        /// <summary>
        /// This method is called when the user requests to batch delete items
        /// </summary>
        public static void Delete(IEnumerable<long> ids) {
            CUDFrameworkAgreementPillarItemRequestMessage request = new CUDFrameworkAgreementPillarItemRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // AddRange puts every id from the caller into one request, so the batch goes in a
            // single service call; an empty sequence still sends a request, with an empty list.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient()) {
                serviceClient.CUDFrameworkAgreementPillarItem(request);
            }
        }

        /// <summary>
        /// This method is called when the user requests to see the item details
        /// </summary>
        public static FrameworkAgreementPillarItemModel GetById(long id) {
            FrameworkAgreementPillarItemGetByIdRequestMessage request = new FrameworkAgreementPillarItemGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            FrameworkAgreementPillarItemGetByIdResponseMessage response;
            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient()) {
                response = serviceClient.FrameworkAgreementPillarItemGetById(request);
            }
            // A fresh model is passed to the adapter to be filled from QueryResult, and the
            // adapter's result is what the caller gets back.
            return SupportDataModelsAdapter.Transform(new FrameworkAgreementPillarItemModel(), response.QueryResult);
        }

        public FrameworkAgreementPillarItemModel() {
        }
    }
}
