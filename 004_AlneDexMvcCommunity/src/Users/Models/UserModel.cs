/*
 * UserModel adds persistence and lookup to the generated user model by wrapping each operation in
 * a request message built from UserContext.CurrentUserContext and sending it through a
 * UsersServiceClient that is disposed after one call. Persist picks create or update from IsNew,
 * then copies the service's returned entity back into this instance. Both Delete overloads send a
 * delete-only request, and GetById maps the query result onto a new model. The Disabilities
 * override makes sure the node and its value exist before returning it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.Common;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using System.ComponentModel.DataAnnotations;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserModel : Generated.UserModelGenerated
    {

        /// <summary>
        /// The Save of the model.
        /// </summary>
        public void Persist()
        {
            // Only one of the create or update lists is filled, so a single CUDUser call covers
            // both cases.
            CUDUserRequestMessage request = new CUDUserRequestMessage(UserContext.CurrentUserContext);
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<UserCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserCreateDataContract>();
                request.EntitiesToCreate.Items.Add(UsersModelsAdapter.TransformToCreate(this));
            }
            else
            {

                request.EntitiesToUpdate = new CustomListDataContract<UserUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(UsersModelsAdapter.TransformToUpdate(this));
            }
            // The response is declared outside the using block so it stays readable after the
            // client is disposed.
            CUDUserResponseMessage response = null;

            using (UsersServiceClient client = new UsersServiceClient())
            {
                response = client.CUDUser(request);
            }
            // IsNew is checked again to pick the matching result list, and First() throws if that
            // list is empty. Copying the returned entity back lets server-assigned values such as
            // an id replace the local ones.
            if (IsNew)
                UsersModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                UsersModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());

        }


        /// <summary>
        /// The model delete.
        /// </summary>
        public void Delete()
        {
            CUDUserRequestMessage request = new CUDUserRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // The request holds only this model's id and no create or update lists.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);
            using (UsersServiceClient client = new UsersServiceClient())
            client.CUDUser(request);
        }
        /// <summary>
        /// The model delete.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDUserRequestMessage request = new CUDUserRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // The ids are added as given, with no removal of duplicates, and an empty sequence
            // still sends a request with an empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);
            using (UsersServiceClient client = new UsersServiceClient())
            client.CUDUser(request);
        }
        /// <summary>
        /// The get by id.
        /// </summary>
        public static UserModel GetById(long id)
        {
            UserGetByIdRequestMessage request = new UserGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            UserGetByIdResponseMessage response = null;
            using (UsersServiceClient client = new UsersServiceClient())
            response = client.UserGetById(request);

            // A new model is filled from the result, so the caller gets an instance that no other
            // code holds.
            return UsersModelsAdapter.Transform(new UserModel(), response.QueryResult);
        }

        /// <summary>
        /// This field is re-read from the base on every get, so it only keeps the last value
        /// returned.
        /// </summary>
        private AlneDex.Mvc.Community.Common.Models.DisabilitiesModelValueNode _disabilities;
        /// <summary>
        /// Gets the Disabilities, creating them when missing.
        /// </summary>
        public override AlneDex.Mvc.Community.Common.Models.DisabilitiesModelValueNode Disabilities
        {
                get
            {
                // Reading the base first keeps a node set through the protected setter instead of
                // replacing it.
                _disabilities = base.Disabilities;
                if (_disabilities == null)
                {
                    // The new node is also stored in the base so later reads return the same
                    // instance and nothing is created twice.
                    _disabilities = base.Disabilities = new AlneDex.Mvc.Community.Common.Models.DisabilitiesModelValueNode();
                }
                if (_disabilities.Value == null)
                {
                    // Filling Value as well means callers can use Disabilities.Value without a
                    // null check.
                    _disabilities.Value = base.Disabilities.Value = new AlneDex.Mvc.Community.Common.Models.DisabilitiesModel();
                }
                return _disabilities;
            }
            // The setter writes straight to the base, and the next get adds a value if the node is
            // still missing one.
            protected set { base.Disabilities = value; }
        }
    }
}
