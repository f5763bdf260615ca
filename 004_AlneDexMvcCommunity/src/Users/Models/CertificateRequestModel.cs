/*
 * Binds a certificate request model to the users service. Persist sends the model as a create or
 * an update depending on IsNew, then copies the entity the service returns back into the model.
 * The two Delete methods send ids for removal, and GetById fetches one entity and maps it into a
 * new model. Every call builds a request message from the current user context and opens a new
 * service client, which is disposed after the call. UsersModelsAdapter does all conversion between
 * model and data contracts in both directions. The remaining classes are thin serializable
 * subclasses of generated value-node, collection and validator bases.
 */
#region Using Statements

using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Common.Models;

#endregion Using Statements

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class CertificateRequestModel : Generated.CertificateRequestModelGenerated
    {
        /// <summary>
        /// Storing the currently set data into database in case of current model is a root model (not embedded).
        /// If the IsNew is true, the model will be inserted.
        /// If the IsNew is false, the model will be updated.
        /// </summary>
        public void Persist()
        {
            // The same message type serves create, update and delete. Only the list that gets
            // filled tells the service which operation to perform.
            CUDCertificateRequestRequestMessage request = new CUDCertificateRequestRequestMessage(UserContext.CurrentUserContext);

            // IsNew picks create or update. It is read again after the call, and nothing in
            // between changes it, so both checks take the same branch.
            if (IsNew)
            {
                // Both levels, the list container and its Items list, are created here before Add
                // is called, and exactly one entity is sent.
                request.EntitiesToCreate = new CustomListDataContract<CertificateRequestCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificateRequestCreateDataContract>();
                request.EntitiesToCreate.Items.Add(UsersModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<CertificateRequestUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificateRequestUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(UsersModelsAdapter.TransformToUpdate(this));
            }

            // If the service call throws, Persist exits before any copy-back, so the model keeps
            // its local values.
            CUDCertificateRequestResponseMessage response = null;
            using (var client = new UsersServiceClient())
            {
                response = client.CUDCertificateRequest(request);
            }

            if (IsNew)
            {
                // The returned entity overwrites this model's values, so anything the service set
                // reaches the caller. First throws if the returned list is empty.
                UsersModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                UsersModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deleting the record represented by the model from the database
        /// </summary>
        public void Delete()
        {
            // Deletes by this model's own id. Id must hold a value, because its nested Value is
            // read without a check.
            CUDCertificateRequestRequestMessage request = new CUDCertificateRequestRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            // The finally block disposes the client whether or not the call throws, just as the
            // using blocks do in the other methods. The response is not read.
            UsersServiceClient client = new UsersServiceClient();
            try
            {
                client.CUDCertificateRequest(request);
            }
            finally
            {
                if (client != null) { ((IDisposable)client).Dispose(); }
            }
        }

        /// <summary>
        /// Deleting all the records represented by the ids enumeration from the database
        /// </summary>
        public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
        {
            CUDCertificateRequestRequestMessage request = new CUDCertificateRequestRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // All ids go in one request exactly as given. Duplicates are not removed, and an empty
            // sequence sends an empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new UsersServiceClient())
            {
                client.CUDCertificateRequest(request);
            }
        }

        /// <summary>
        /// Fetching one object instance by id from the database
        /// </summary>
        public static CertificateRequestModel GetById(long id)
        {
            var request = new CertificateRequestGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            CertificateRequestGetByIdResponseMessage response;
            using (var client = new UsersServiceClient())
            {
                response = client.CertificateRequestGetById(request);
            }
            // The adapter fills a new model from the query result, and the caller receives
            // whatever the adapter returns.
            return UsersModelsAdapter.Transform(new CertificateRequestModel(), response.QueryResult);
        }
    }

}

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Wraps a CertificateRequestModel as a tree value node. Both constructors only forward to the
    /// generated base.
    /// </summary>
    [Serializable]
    public class CertificateRequestModelValueNode : Generated.CertificateRequestModelValueNodeGenerated
    {
        public CertificateRequestModelValueNode() : base()
        {
        }

        /// <summary>
        /// Makes the given model the node's value.
        /// </summary>
        public CertificateRequestModelValueNode(CertificateRequestModel value) : base(value)
        {
        }
    }
}

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Collection of certificate request models with no behaviour beyond its generated base.
    /// </summary>
    [Serializable]
    public class CertificateRequestModelCollection : Generated.CertificateRequestModelCollectionGenerated
    {
        public CertificateRequestModelCollection() : base()
        {
        }
    }
}

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class CertificateRequestModelValueNodeCollectionValueNode : Generated.CertificateRequestModelValueNodeCollectionValueNodeGenerated
    {
        public CertificateRequestModelValueNodeCollectionValueNode() : base()
        {
        }
    }
}

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Concrete validator that the generated model bases create. It adds no rules of its own.
    /// </summary>
    [Serializable]
    public class CertificateRequestModelValidator : Generated.CertificateRequestModelValidatorGenerated
    {
        public CertificateRequestModelValidator()
            : base()
        {
        }
    }
}
