/*
 * Adds service-backed saving and deleting to the certification model. Persist sends a create or
 * update request, chosen by IsNew, and the two Delete methods send delete requests by id. Every
 * request is built with the current user context and goes through one CUDCertification call on a
 * DirectoryServiceClient that is opened for that call only. DirectoryModelsAdapter turns the model
 * into the create or update contract. The other classes only pass constructor calls through to
 * their generated bases.
 */
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [System.Serializable]
    public class CertificationModel: AlneDex.Mvc.Community.Directory.Models.Generated.CertificationModelGenerated
    {
        /// <summary>
        /// Saves the model with a single CUDCertification call. A new model goes into
        /// EntitiesToCreate and an existing one into EntitiesToUpdate, each as a one-item list
        /// built by the adapter. IsNew is read again after the call to choose which response list
        /// to read, so it has to give the same answer both times.
        /// </summary>
        public void Persist()
        {
            var request = new CUDCertificationRequestMessage(UserContext.CurrentUserContext);
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<CertificationCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificationCreateDataContract>();
                request.EntitiesToCreate.Items.Add(DirectoryModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<CertificationUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificationUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(DirectoryModelsAdapter.TransformToUpdate(this));
            }

            CUDCertificationResponseMessage response = null;
            using (var client = new DirectoryServiceClient())
            {
                response = client.CUDCertification(request);
            }

            // The response must hold at least one entity in the list that matches the request,
            // because First throws on an empty list. That first entity is passed to the adapter's
            // Transform together with this model.
            if (IsNew)
            {
                DirectoryModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                DirectoryModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes this model by its id, so Id must hold a value or the inner Value read throws.
        /// The response is not read, and the finally block disposes the client whether or not the
        /// call throws.
        /// </summary>
        public void Delete()
        {
            var request = new CUDCertificationRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            var client = new DirectoryServiceClient();
            try
            {
                client.CUDCertification(request);
            }
            finally
            {
                if (client != null)
                {
                    ((System.IDisposable)client).Dispose();
                }
            }
        }

        /// <summary>
        /// Deletes every given id in one request and one service call. An empty sequence still
        /// sends a request, with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDCertificationRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new DirectoryServiceClient())
            {
                client.CUDCertification(request);
            }
        }
    }

    [System.Serializable]
    public class CertificationModelValueNode: AlneDex.Mvc.Community.Directory.Models.Generated.CertificationModelValueNodeGenerated
    {
        public CertificationModelValueNode():base()
        {
        }

        public CertificationModelValueNode(CertificationModel value) : base(value)
        {
        }
    }

    [System.Serializable]
    public class CertificationModelCollection: AlneDex.Mvc.Community.Directory.Models.Generated.CertificationModelCollectionGenerated
    {
        public CertificationModelCollection():base()
        {
        }
    }

    [System.Serializable]
    public class CertificationModelValueNodeCollectionValueNode: AlneDex.Mvc.Community.Directory.Models.Generated.CertificationModelValueNodeCollectionValueNodeGenerated
    {
        public CertificationModelValueNodeCollectionValueNode():base()
        {
        }
    }

    [System.Serializable]
    public class CertificationModelValidator: AlneDex.Mvc.Community.Directory.Models.Generated.CertificationModelValidatorGenerated
    {
        public CertificationModelValidator ()
        {

        }
    }
}
