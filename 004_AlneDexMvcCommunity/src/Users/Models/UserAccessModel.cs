/*
 * Reads and writes user-access records through the users service. Persist sends a create or an
 * update depending on IsNew, then copies the returned entity back onto this model. The two Delete
 * methods send ids for removal, and GetById loads one record into a new model. Each call builds a
 * request carrying the current user context and opens a UsersServiceClient in a using block.
 * UsersModelsAdapter converts between the model and the service data contracts.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserAccessModel : UserAccessModelGenerated
    {

        public void Persist()
        {
            var requestMessage = new CUDUserAccessRequestMessage(UserContext.CurrentUserContext);

            // Both IsNew checks in this method read the same flag, so the response list read after
            // the call matches the request list filled here.
            if (IsNew)
            {
                requestMessage.EntitiesToCreate = new CustomListDataContract<UserAccessCreateDataContract>();
                requestMessage.EntitiesToCreate.Items = new CustomList<UserAccessCreateDataContract>();
                // Exactly one item goes into the request, which is why only the first returned
                // entity is read back below.
                requestMessage.EntitiesToCreate.Items.Add(UsersModelsAdapter.TransformToCreate(this));
            }
            else
            {

                requestMessage.EntitiesToUpdate = new CustomListDataContract<UserAccessUpdateDataContract>();
                requestMessage.EntitiesToUpdate.Items = new CustomList<UserAccessUpdateDataContract>();
                requestMessage.EntitiesToUpdate.Items.Add(UsersModelsAdapter.TransformToUpdate(this));
            }


            CUDUserAccessResponseMessage response = null;

            using (UsersServiceClient client = new UsersServiceClient())
            {
                // The client is disposed when the using block ends, so the response is only kept
                // in the local variable and processed after the block.
                response = client.CUDUserAccess(requestMessage);
            }

            if (IsNew)
            {
                // The service result is copied onto this instance, so callers keep the same
                // object. First throws if the service returns no created entity.
                UsersModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                UsersModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }

        }

        public void Delete()
        {
            CUDUserAccessRequestMessage requestMessage = new CUDUserAccessRequestMessage(UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new CustomList<long>();
            // Both unwraps must succeed, so this works only on a model whose id is set. A model
            // with no id throws here before any request is sent.
            requestMessage.EntitiesToDelete.Items.Add(this.Id.Value.Value);


            using (var contractClient = new UsersServiceClient())
            {
                contractClient.CUDUserAccess(requestMessage);
            }

        }

        /// <summary>
        /// Batch variant that sends every id in one request. An empty sequence still sends a
        /// request, with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDUserAccessRequestMessage requestMessage = new CUDUserAccessRequestMessage(UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new CustomList<long>();
            requestMessage.EntitiesToDelete.Items.AddRange(ids);

            using (var contractClient = new UsersServiceClient())
                contractClient.CUDUserAccess(requestMessage);
        }


        public static UserAccessModel GetById(long id)
        {

            UserAccessGetByIdRequestMessage requestMessage = new UserAccessGetByIdRequestMessage(UserContext.CurrentUserContext);
            requestMessage.Id = id;

            UserAccessGetByIdResponseMessage response;

            using (var client = new UsersServiceClient())
            {
                response = client.UserAccessGetById(requestMessage);
            }
            // The query result is mapped onto a fresh, empty model, and the adapter's return value
            // is what callers receive.
            var result = UsersModelsAdapter.Transform(new UserAccessModel(), response.QueryResult);
            return result;
        }

    }

    [Serializable]
    public class UserAccessModelValueNode : UserAccessModelValueNodeGenerated
    {

        public UserAccessModelValueNode() : base() { }

        public UserAccessModelValueNode(UserAccessModel value) : base(value) { }

    }

    [Serializable]
    public class UserAccessModelCollection : UserAccessModelCollectionGenerated
    {

    }
    [Serializable]
    public class UserAccessModelValueNodeCollectionValueNode : UserAccessModelValueNodeCollectionValueNodeGenerated
    {

    }


    [Serializable]
    public class UserAccessModelValidator : UserAccessModelValidatorGenerated
    {

        protected override bool OnValidate(UserAccessModel node)
        {
            bool validated = true;
            // An error is raised only when all of these hold: the node is in scope for validation,
            // the user name is empty, and an access type is set that is not Admin. For example,
            // Admin access with no user name passes, and so does an unset access type.
            if (NodeValidationContext.ShouldValidateNode(node.UserName) &&
                !node.UserName.HasValue &&
                (node.AccessType.HasValue &&
                 node.AccessType.Value != AccessTypesDataContract.Admin))
            {
                validated = false;
                ValidationHelper.AddValidationErrorMessage(node.UserName, ValidationMessagesTypeEnum.Error, "UserName is required.");
            }

            return validated;
        }

    }
}
