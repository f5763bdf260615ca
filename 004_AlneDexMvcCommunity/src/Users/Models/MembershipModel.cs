/*
 * Adds service calls to the generated membership model. Every request is built with
 * UserContext.CurrentUserContext and sent through a UsersServiceClient that is disposed after the
 * single call. Persist picks create or update from IsNew, sends one entity and copies the returned
 * entity back into this model. Delete removes this model or a list of ids. GetById builds a new
 * model from the service's query result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Models;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
	///  The purpose of this model is to define membership of a user which is requesting access to a portal - if the member is verifified it can access to portals, market places and companies
	/// </summary>
	[Serializable]
	public class MembershipModel : MembershipModelGenerated
    {
        /// <summary>
        /// Sends a create or update request for this model alone and then overwrites this model's
        /// nodes with the entity the service returns.
        /// </summary>
        public void Persist()
        {
            CUDMembershipRequestMessage request = new CUDMembershipRequestMessage(UserContext.CurrentUserContext);
            // IsNew decides which list is filled; the other list is left unset on the request.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<MembershipCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<MembershipCreateDataContract>();
                request.EntitiesToCreate.Items.Add(UsersModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<MembershipUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<MembershipUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(UsersModelsAdapter.TransformToUpdate(this));
            }
            CUDMembershipResponseMessage result = null;
            // The response is kept in result so it can still be read after the proxy is disposed.
            using (UsersServiceClient proxy = new UsersServiceClient())
            {
                result = proxy.CUDMembership(request);
            }
            // IsNew is checked again to pick the matching response list; the first item is used,
            // and the LINQ call First throws if that list is empty.
            if (IsNew)
            {
                UsersModelsAdapter.Transform(this, result.CreatedEntities.Items.First());
            }
            else
            {
                UsersModelsAdapter.Transform(this, result.UpdatedEntities.Items.First());
            }
        }
        
        /// <summary>
        /// Puts this model's Id as the only entry of the delete list; the response is not read.
        /// </summary>
        public void Delete()
        {
            CUDMembershipRequestMessage request = new CUDMembershipRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            using (UsersServiceClient proxy = new UsersServiceClient())
            {
                proxy.CUDMembership(request);
            }
        }
        
        /// <summary>
        /// All ids go into one request; an empty sequence still results in a call to the service.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDMembershipRequestMessage request = new CUDMembershipRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (UsersServiceClient proxy = new UsersServiceClient())
            {
                proxy.CUDMembership(request);
            }
        }
        
        /// <summary>
        /// Asks the service for one membership by id and returns what UsersModelsAdapter.Transform
        /// gives back after filling a new MembershipModel from the query result.
        /// </summary>
        public static MembershipModel GetById(long id)
        {
            MembershipGetByIdRequestMessage request = new MembershipGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            MembershipGetByIdResponseMessage result = null;
            using (UsersServiceClient proxy = new UsersServiceClient())
            {
                result = proxy.MembershipGetById(request);
            }
            return UsersModelsAdapter.Transform(new MembershipModel(), result.QueryResult);
        }
    }

    [Serializable]
    public class MembershipModelValidator : MembershipModelValidatorGenerated
    {
    }

    [Serializable]
    public class MembershipModelValueNode : MembershipModelValueNodeGenerated
    {
        public MembershipModelValueNode() : base()
        {
        }

        public MembershipModelValueNode(MembershipModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class MembershipModelCollection : MembershipModelCollectionGenerated
    {
    }

    [Serializable]
    public class MembershipModelValueNodeCollectionValueNode : MembershipModelValueNodeCollectionValueNodeGenerated
    {
    }

}
