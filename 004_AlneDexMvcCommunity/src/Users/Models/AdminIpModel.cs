/*
 * Wraps one admin IP record in a tree model node that can save or remove itself through the Users
 * service. Persist builds a single create-or-update request from the model's own state and sends
 * it with CUDAdminIp. It then copies the entity the service returns back into the model. Both
 * Delete methods send the same request type, carrying only ids. The value node, collection and
 * validator types add nothing of their own and take all behaviour from their generated bases.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Services.Community.Contracts.Users;
    
    

    #region Value Node Code

    ///<summary>
    ///AdminIpModel
    ///<summary>
    [System.SerializableAttribute]
    public class AdminIpModel : Generated.AdminIpModelGenerated
    {
        #region Action and change management methods
        /// <summary>
        /// Sends this model as either one create or one update, chosen by IsNew, then overwrites
        /// its fields from the entity the service returns.
        /// </summary>
        public void Persist()
        {
            // The request carries the current user context, read at the moment of the call.
            var cudMessage = new CUDAdminIpRequestMessage(UserContext.CurrentUserContext);

            if (IsNew)
            {
                // Only one of EntitiesToCreate or EntitiesToUpdate is filled per call; the other
                // list is left unset.
                cudMessage.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.AdminIpCreateDataContract>();
                cudMessage.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.AdminIpCreateDataContract>();
                cudMessage.EntitiesToCreate.Items.Add(UsersModelsAdapter.TransformToCreate(this));
            }
            else
            {
                cudMessage.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.AdminIpUpdateDataContract>();
                cudMessage.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.AdminIpUpdateDataContract>();
                cudMessage.EntitiesToUpdate.Items.Add(UsersModelsAdapter.TransformToUpdate(this));
            }

            // Declared outside the using block so the reply is still reachable after the client is
            // disposed.
            CUDAdminIpResponseMessage responseMessage = null;
            // The client is disposed as soon as the call returns or throws; if the service call
            // throws, the exception propagates and Transform is never reached, so the model keeps
            // its old values.
            using(var serviceClient = new UsersServiceClient())
            {
                responseMessage = serviceClient.CUDAdminIp(cudMessage);
            }

            // IsNew is read again before Transform runs, so this branch matches the one that built
            // the request and reads the matching result list.
            if (IsNew)
            {
                // First throws InvalidOperationException if the reply lists no created entity;
                // only the first item is used because exactly one entity was sent.
                UsersModelsAdapter.Transform(this, responseMessage.CreatedEntities.Items.First());
            }
            else
            {
                UsersModelsAdapter.Transform(this, responseMessage.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes this one record by its Id; the model's own fields are not changed afterwards.
        /// </summary>
        public void Delete()
        {
            var cudMessage = new CUDAdminIpRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            cudMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            cudMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();

            // Id must already hold a value before Delete is called, since its Value is read and
            // cast to the long used by the delete list.
            cudMessage.EntitiesToDelete.Items.Add((long)Id.Value);
            using (var serviceClient = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
            {
                // The reply is not read here.
                serviceClient.CUDAdminIp(cudMessage);
            }
        }

        /// <summary>
        /// Removes many records in one request without loading their models; ids are passed on as
        /// given, and an empty sequence still sends a request with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var cudMessage = new CUDAdminIpRequestMessage(UserContext.CurrentUserContext);
            cudMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            cudMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();

            cudMessage.EntitiesToDelete.Items.AddRange(ids);
            using (var serviceClient = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
            {
                serviceClient.CUDAdminIp(cudMessage);
            }
        }
        #endregion

        #region NodeIdentifier partial methods
        #endregion
    }

    ///<summary>
    ///AdminIpModelValueNode
    ///<summary>
    [System.SerializableAttribute]
    public class AdminIpModelValueNode : Generated.AdminIpModelValueNodeGenerated
    {
        #region Constructors
        public AdminIpModelValueNode()
        {
        }

        /// <summary>
        /// Passes an existing AdminIpModel to the generated base so it can sit in a model tree.
        /// </summary>
        public AdminIpModelValueNode(AdminIpModel value) : base(value)
        {
        }
        #endregion
    }

    [System.SerializableAttribute]
    public class AdminIpModelCollection : Generated.AdminIpModelCollectionGenerated
    {
    }

    [System.SerializableAttribute]
    public class AdminIpModelValueNodeCollectionValueNode : Generated.AdminIpModelValueNodeCollectionValueNodeGenerated
    {
    }

    [System.SerializableAttribute]
    public class AdminIpModelValidator : Generated.AdminIpModelValidatorGenerated
    {
        #region Constructors
        #endregion

    }

    #endregion Value Node Code
}
