/*
 * Sends create, update and delete requests for a file-base configuration model to the common
 * service, each through one CUD request message built with the current user context. Persist uses
 * IsNew to choose between create and update. It wraps the single adapted contract in a fresh list,
 * calls the service, then copies the first returned entity back onto this instance. The two Delete
 * methods send only ids and do not read the response. Each call opens and disposes its own client.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.ReferenceData.GlobalIds;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// C#
    /// </summary>
    [Serializable]
    public partial class FileBaseConfigurationsModel : AlneDex.Mvc.Community.Common.Models.Generated.FileBaseConfigurationsModelGenerated
    {
        /// <summary>
        /// Persists this instance
        /// </summary>
        public void Persist()
        {
            CUDFileBaseConfigurationsRequestMessage request = new CUDFileBaseConfigurationsRequestMessage(UserContext.CurrentUserContext);

            // IsNew chooses both which request list is filled here and which response list is read
            // back below, so the two checks must agree.
            if (IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsCreateDataContract>();
                // Only EntitiesToCreate is set on this path, so the service receives a create of
                // exactly one entity.
                request.EntitiesToCreate.Items.Add(CommonModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsUpdateDataContract>();
                // Only EntitiesToUpdate is set on this path, so the request carries a single
                // update and nothing to create.
                request.EntitiesToUpdate.Items.Add(CommonModelsAdapter.TransformToUpdate(this));
            }

            CUDFileBaseConfigurationsResponseMessage response = null;

            // The client is disposed as soon as the call returns; the response object is still
            // used after the block.
            using (CommonServiceClient client = new CommonServiceClient())
            {
                response = client.CUDFileBaseConfigurations(request);
            }

            if (IsNew)
            {
                // First() throws if the created list is empty; otherwise the adapter writes the
                // returned contract's values onto this model.
                CommonModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                CommonModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes this instance
        /// </summary>
        public void Delete()
        {
            CUDFileBaseConfigurationsRequestMessage request = new CUDFileBaseConfigurationsRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Only the id goes into the request; the model's other fields play no part in a
            // delete.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (CommonServiceClient client = new CommonServiceClient())
            {
                // The response is not read, so nothing is copied back into this instance after
                // deletion.
                client.CUDFileBaseConfigurations(request);
            }
        }

        /// <summary>
        /// Deletes the specified ids.
        /// </summary>
        /// <param name="ids">The ids.</param>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDFileBaseConfigurationsRequestMessage request = new CUDFileBaseConfigurationsRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Ids are added in the order given, with no filtering of duplicates here; an empty
            // sequence yields an empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (CommonServiceClient client = new CommonServiceClient())
            {
                client.CUDFileBaseConfigurations(request);
            }
        }

    }
}
