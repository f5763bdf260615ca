using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Domain model for Community.Users.PasswordSecuritySettings
    /// </summary>
    [Serializable]
    public class PasswordSecuritySettingsModel : PasswordSecuritySettingsModelGenerated
    {
        #region CUD operations

        /// <summary>
        /// Performs create and update operation for the PasswordSecuritySettingsModel.
        /// </summary>
        public void Persist()
        {
            AlneDex.Services.Community.Contracts.Users.CUDPasswordSecuritySettingsRequestMessage request = new AlneDex.Services.Community.Contracts.Users.CUDPasswordSecuritySettingsRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            // New models go into the create list and existing ones into the update list; the same
            // request never carries both.
            if (IsNew)
            {
                            request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordSecuritySettingsCreateDataContract>();
            request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.PasswordSecuritySettingsCreateDataContract>();

            // The adapter builds the create contract from the current node values, so the values
            // must be set before Persist is called.
            request.EntitiesToCreate.Items.Add(UsersModelsAdapter.TransformToCreate(this));
            }
            else
            {
                            request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordSecuritySettingsUpdateDataContract>();
            request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.PasswordSecuritySettingsUpdateDataContract>();

            request.EntitiesToUpdate.Items.Add(UsersModelsAdapter.TransformToUpdate(this));
            }

            AlneDex.Services.Community.Contracts.Users.CUDPasswordSecuritySettingsResponseMessage response = null;
            // The client is disposed as soon as the call returns, so the response must be captured
            // inside the using block and used only after it.
            using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
            {
                response = client.CUDPasswordSecuritySettings(request);
            }

            // IsNew is read again after the service call, so it must not change between building
            // the request and this point; the create or update branch here has to match the one
            // used above, or the wrong reply list is read.
            if (IsNew)
            {
                            // Only the first created entity is mapped back, since the request
                            // carried exactly one; this copies the values the service assigned,
                            // such as the identifier, into this model. An empty reply list makes
                            // First() throw.
                            UsersModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                            // The request carried exactly one entity to update, so only the first
                            // returned entity is mapped back into this model. An empty reply list
                            // makes First() throw.
                            UsersModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes current model represented by the PasswordSecuritySettingsModel.
        /// </summary>
        public void Delete()
        {
                       // The request carries the current user context, so the delete runs under
                       // the signed-in user's identity.
                       AlneDex.Services.Community.Contracts.Users.CUDPasswordSecuritySettingsRequestMessage request = new AlneDex.Services.Community.Contracts.Users.CUDPasswordSecuritySettingsRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Id.Value.Value throws when the identifier has no value, so a model that was never
            // saved cannot be deleted this way.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
            {
                // The response is not read here, so nothing in this model is updated after the
                // delete.
                client.CUDPasswordSecuritySettings(request);
            }
        }

        /// <summary>
        /// Creates and sends the Delete request of PasswordSecuritySettingsModel with specified identifiers.
        /// </summary>
        /// <param name="ids">List of identifiers of the objects for delete.</param>
        public static void Delete(IEnumerable<long> ids)
        {
            AlneDex.Services.Community.Contracts.Users.CUDPasswordSecuritySettingsRequestMessage request = new AlneDex.Services.Community.Contracts.Users.CUDPasswordSecuritySettingsRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Every identifier is sent in one request; an empty sequence still produces a call
            // with an empty delete list, and duplicates are passed on as given.
            request.EntitiesToDelete.Items.AddRange(ids);
            
            using (var client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
            {
                client.CUDPasswordSecuritySettings(request);
            }
        }
        #endregion
    }

    /// <summary>
    /// Concrete implementation of child node with value type of concrete node  PasswordSecuritySettingsModel.
    /// </summary>
    [Serializable]
    public class PasswordSecuritySettingsModelValueNode : PasswordSecuritySettingsModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor for creation of default value set to null.
        /// </summary>
        public PasswordSecuritySettingsModelValueNode() { }
        
        /// <summary>
        /// Constructor with set value set to corresponding concrete node PasswordSecuritySettingsModel.
        /// </summary>
        public PasswordSecuritySettingsModelValueNode(PasswordSecuritySettingsModel value) : base(value) { }
    }
    /// <summary>
    /// Concrete implementation of collection valid only set of nodes.
    /// </summary>
    [Serializable]
    public class PasswordSecuritySettingsModelCollection : PasswordSecuritySettingsModelCollectionGenerated
    {
        ///<summary>
        /// Default public constructor for serialization.
        ///</summary>
        public PasswordSecuritySettingsModelCollection() {}
    }

    /// <summary>
    /// Collection of value nodes
    /// </summary>
    [Serializable]
    public class PasswordSecuritySettingsModelValueNodeCollectionValueNode : PasswordSecuritySettingsModelValueNodeCollectionValueNodeGenerated
    {
        ///<summary>
        /// Default public constructor for serialization.
        ///</summary>
        public PasswordSecuritySettingsModelValueNodeCollectionValueNode() {}
    }
    /// <summary>
    /// Concrete implementation of collection valid only set of nodes. Minimal functionality for validation.
    /// </summary>
    [Serializable]
    public class PasswordSecuritySettingsModelValidator : PasswordSecuritySettingsModelValidatorGenerated
    {
        ///<summary>
        /// Default public constructor for serialization.
        ///</summary>
        public PasswordSecuritySettingsModelValidator() : base() {}
    }
}
