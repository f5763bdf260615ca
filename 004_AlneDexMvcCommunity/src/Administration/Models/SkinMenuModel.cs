/*
 * Adds persistence to the skin menu model. Persist and both Delete methods each build one
 * CUDSkinMenuRequestMessage for the current user context and send it through a short-lived
 * AdministrationServiceClient. Persist picks create or update from IsNew and copies the returned
 * entity back onto this model. The deletes ignore the response.
 */
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using System.Collections.Generic;
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinMenuModel : SkinMenuModelGenerated
    {
        #region Manual Fields

        #endregion

        #region Manual Properties
        public IValueWrapper<string> Label { get; set; }
        #endregion
        #region Manual Constructors

        #endregion
        #region Manual Methods

        public void Persist(string defaultLanguage)
        {
            // Set before the adapter transforms the model, so the outgoing contract carries this
            // language.
            this.DefaultLanguage.Value = defaultLanguage;
            var request = new CUDSkinMenuRequestMessage(UserContext.CurrentUserContext);
            // Only one list is filled per request: new models go to EntitiesToCreate, existing
            // ones to EntitiesToUpdate.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<SkinMenuCreateDataContract> { Items = new Fenlalio.CommonLibrary.Collections.CustomList<SkinMenuCreateDataContract> { AdministrationModelsAdapter.TransformToCreate(this) } };
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<SkinMenuUpdateDataContract> { Items = new Fenlalio.CommonLibrary.Collections.CustomList<SkinMenuUpdateDataContract> { AdministrationModelsAdapter.TransformToUpdate(this) } };
            }
            CUDSkinMenuResponseMessage response = null;

            // The client is disposed as soon as the call returns; the response stays in the outer
            // variable.
            using (var adminclient = new AdministrationServiceClient())
            {
                response = adminclient.CUDSkinMenu(request);
            }

            // IsNew is read again after the call and must still match the branch taken above,
            // because the result is read from CreatedEntities or UpdatedEntities to match.
            if (this.IsNew)
            {
                // Only the first returned item is copied back; First throws if the returned list
                // is empty.
                AdministrationModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                AdministrationModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            var request = new CUDSkinMenuRequestMessage(UserContext.CurrentUserContext);
            // The id is unwrapped twice, so this model must already have an id before it can be
            // deleted.
            request.EntitiesToDelete = new CustomListDataContract<long> { Items = new Fenlalio.CommonLibrary.Collections.CustomList<long> { this.Id.Value.Value } };
            using (var adminclient = new AdministrationServiceClient())
            {
                adminclient.CUDSkinMenu(request);
            }
        }

        /// <summary>
        /// Sends every given id in a single service call, with duplicates passed as they are; an
        /// empty sequence still sends a request with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDSkinMenuRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long> { Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>() };
            request.EntitiesToDelete.Items.AddRange(ids);
            using (var adminclient = new AdministrationServiceClient())
            {
                adminclient.CUDSkinMenu(request);
            }
        }

        #endregion
    }
}
