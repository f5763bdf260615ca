/*
 * Sends create, update and delete requests for a skin, or for a batch of ids, to the
 * administration service, all through the CUDSkin call. Persist chooses the create or update list
 * from IsNew and converts the model with AdministrationModelsAdapter. Afterwards it copies the
 * entity the service returns back into this model. The Delete methods send only ids. Each method
 * builds its request from the current user context and disposes the client once its call returns.
 */
using System;

using System.Linq;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinModel : AlneDex.Mvc.Community.Administration.Models.Generated.SkinModelGenerated
    {
        public void Persist(string defaultLanguage)
        {
            // The language is stored on the model before the adapter conversion, so it is already
            // set when the adapter reads the model.
            DefaultLanguage.Value = defaultLanguage;

            var request = new CUDSkinRequestMessage(UserContext.CurrentUserContext);
            // Exactly one of the create or update lists is assigned here, chosen by IsNew.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<SkinCreateDataContract>
                {
                    Items = new Fenlalio.CommonLibrary.Collections.CustomList<SkinCreateDataContract>()
                };
                request.EntitiesToCreate.Items.Add(AdministrationModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<SkinUpdateDataContract>
                {
                    Items = new Fenlalio.CommonLibrary.Collections.CustomList<SkinUpdateDataContract>()
                };
                request.EntitiesToUpdate.Items.Add(AdministrationModelsAdapter.TransformToUpdate(this));
            }


            CUDSkinResponseMessage response = null;
            using (var receiver = new AdministrationServiceClient())
            {
                response = receiver.CUDSkin(request);
            }

            // IsNew is read again after the call, before Transform updates the model. First takes
            // the returned entity and throws InvalidOperationException if the returned list is
            // empty.
            if (IsNew)
            {
                AdministrationModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                AdministrationModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }

        }

        public void Delete()
        {
            var msg = new CUDSkinRequestMessage(UserContext.CurrentUserContext);

            msg.EntitiesToDelete = new CustomListDataContract<long>
            {
                Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>()
            };
            // Requires Id to hold a value; it is read here without a check.
            msg.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (var receiver = new AlneDex.Services.Community.Contracts.Administration.AdministrationServiceClient())
            {
                receiver.CUDSkin(msg);
            }
        }

        public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
        {
            var msg = new CUDSkinRequestMessage(UserContext.CurrentUserContext);
            msg.EntitiesToDelete = new CustomListDataContract<long>
            {
                Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>()
            };
            // The ids are added as given, duplicates included; an empty sequence still sends a
            // request with an empty delete list.
            msg.EntitiesToDelete.Items.AddRange(ids);
            using (var receiver = new AdministrationServiceClient())
            {
                receiver.CUDSkin(msg);
            }
        }

    }
}
