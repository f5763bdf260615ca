/*
 * Gives the notification recipient model its round trips to the administration service, while the
 * other classes are thin [Serializable] subclasses of generated bases. Persist, both Delete
 * overloads and GetById follow the same pattern. Each builds a request message stamped with
 * UserContext.CurrentUserContext, calls one operation on a freshly created
 * AdministrationServiceClient inside a using block, and, where there is a result, maps it through
 * AdministrationModelsAdapter. Persist and Delete all go through the single CUD operation and
 * differ only in which of its create, update or delete lists they fill.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Drawing = System.Drawing;

using Fenlalio.CommonLibrary.MvcLib.License;
using Fenlalio.CommonLibrary.MvcLib.Skins;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Theme;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.BaseNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Constants.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Storage;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.GenericModels;
using Fenlalio.CommonLibrary.MvcLib.Messaging;
using Fenlalio.CommonLibrary.MvcLib.Models.GenericModels;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.ModelFrontEnd;

using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Mvc.Community.Administration.Models.Generated;


namespace AlneDex.Mvc.Community.Administration.Models
{
	/// <summary>
    /// Generic model 'SystemNotificationRecipientModel'.
    /// </summary>
    [Serializable]
    public class SystemNotificationRecipientModel : SystemNotificationRecipientModelGenerated
    {


    	/// <summary>
    	/// Saves this model through the CUD operation and copies the service's answer back into
    	/// this instance. IsNew is read once to pick the request list and again to pick the
    	/// response list, so it must not change during the call.
    	/// </summary>
    	public void Persist()
        {
            // call to service
            CUDSystemNotificationRecipientRequestMessage serviceRequest = new CUDSystemNotificationRecipientRequestMessage(UserContext.CurrentUserContext);

            // Only one list is filled: a new model goes to EntitiesToCreate, an existing one to
            // EntitiesToUpdate, and the matching CreatedEntities or UpdatedEntities list is read
            // back below.
            if (IsNew)
            {
                // The contract wrapper and its Items list are both created before Add, since the
                // request starts with neither.
                serviceRequest.EntitiesToCreate = new CustomListDataContract<SystemNotificationRecipientCreateDataContract>();
                serviceRequest.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SystemNotificationRecipientCreateDataContract>();
                // The request holds exactly one entity, converted from this model by the adapter.
                serviceRequest.EntitiesToCreate.Items.Add(AdministrationModelsAdapter.TransformToCreate(this));
            }
            else
            {
                // Mirrors the create branch, using the update contract built by TransformToUpdate.
                serviceRequest.EntitiesToUpdate = new CustomListDataContract<SystemNotificationRecipientUpdateDataContract>();
                serviceRequest.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SystemNotificationRecipientUpdateDataContract>();
                serviceRequest.EntitiesToUpdate.Items.Add(AdministrationModelsAdapter.TransformToUpdate(this));
            }
            // Declared outside the using block so the response is still reachable after the client
            // is disposed.
            CUDSystemNotificationRecipientResponseMessage serviceResponse = null;

            // The using block disposes the client as soon as the call returns or throws.
            using (AdministrationServiceClient serviceClient = new AdministrationServiceClient())
            {
                serviceResponse = serviceClient.CUDSystemNotificationRecipient(serviceRequest);
            }

            // map response data
            if (IsNew)
            {
                // First() throws if the service returns an empty list. Transform writes the
                // returned data into this same instance, so values the service sets on creation,
                // such as the id, end up on the model.
                AdministrationModelsAdapter.Transform(this, serviceResponse.CreatedEntities.Items.First());
            }
            else
            {
                // As on create, but reads UpdatedEntities; an empty list here also throws.
                AdministrationModelsAdapter.Transform(this, serviceResponse.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes only this entity, by id. The response is discarded, so a failure shows up only
        /// as an exception from the client.
        /// </summary>
        public void Delete()
        {
            // call to service
            CUDSystemNotificationRecipientRequestMessage serviceRequest = new CUDSystemNotificationRecipientRequestMessage(UserContext.CurrentUserContext);
            serviceRequest.EntitiesToDelete = new CustomListDataContract<Int64>();
            serviceRequest.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // The id must hold a value; the two .Value steps unwrap it down to the long that the
            // delete list takes.
            serviceRequest.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            using (AdministrationServiceClient serviceClient = new AdministrationServiceClient())
            {
                 // The return value is ignored; nothing on this instance is changed after
                 // deletion.
                 serviceClient.CUDSystemNotificationRecipient(serviceRequest);
            }
        }

        /// <summary>
        /// Deletes multiple entities
        /// </summary>
        /// <param name="ids">The ids of the entities to delete.</param>
        public static void Delete(IEnumerable<Int64> ids)
        {
            // call to service
            CUDSystemNotificationRecipientRequestMessage serviceRequest = new CUDSystemNotificationRecipientRequestMessage(UserContext.CurrentUserContext);
            // Sends every given id in one request instead of one call per id. An empty sequence
            // still produces a call with an empty delete list, and duplicate ids are passed on as
            // they are.
            serviceRequest.EntitiesToDelete = new CustomListDataContract<long>();
            serviceRequest.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            serviceRequest.EntitiesToDelete.Items.AddRange(ids);
            using (AdministrationServiceClient serviceClient = new AdministrationServiceClient())
            {
                 // As in the instance Delete, the response is discarded.
                 serviceClient.CUDSystemNotificationRecipient(serviceRequest);
            }
        }

		/// <summary>
		/// Loads one recipient by id and returns a new model, leaving any existing instance
		/// untouched.
		/// </summary>
		public static SystemNotificationRecipientModel GetById(Int64 id)
        {
            // call to service
            SystemNotificationRecipientGetByIdRequestMessage serviceRequest = new SystemNotificationRecipientGetByIdRequestMessage(UserContext.CurrentUserContext);
            serviceRequest.Id = id;
            SystemNotificationRecipientGetByIdResponseMessage serviceResponse;
            using (AdministrationServiceClient serviceClient = new AdministrationServiceClient())
            {
                // The response is kept and only mapped after the client has been disposed.
                serviceResponse = serviceClient.SystemNotificationRecipientGetById(serviceRequest);
            }

            // A fresh model is passed as the target and the adapter's return value is returned, so
            // the caller gets whatever Transform hands back for QueryResult.
            return AdministrationModelsAdapter.Transform(new SystemNotificationRecipientModel(), serviceResponse.QueryResult);
		}
	}

	/// <summary>
	/// Generic model value node 'SystemNotificationRecipientModelValueNode'.
	/// </summary>
	[Serializable]
    public class SystemNotificationRecipientModelValueNode : SystemNotificationRecipientModelValueNodeGenerated
    {
        /// <summary>
        /// Keeps a public parameterless constructor, which C# would otherwise drop because a
        /// constructor with a parameter is also declared.
        /// </summary>
        public SystemNotificationRecipientModelValueNode() : base()
        {
        }

        /// <summary>
        /// Wraps the given model by passing it unchanged to the generated base.
        /// </summary>
        public SystemNotificationRecipientModelValueNode(SystemNotificationRecipientModel value) : base(value)
        {
        }
	}

	/// <summary>
	/// Generic collection 'SystemNotificationRecipientModelCollection'
	/// </summary>
	[Serializable]
    public class SystemNotificationRecipientModelCollection : SystemNotificationRecipientModelCollectionGenerated
    {
	}

	/// <summary>
	/// Generic collection value node 'SystemNotificationRecipientModelValueNodeCollectionValueNode'
	/// </summary>
	[Serializable]
    public class SystemNotificationRecipientModelValueNodeCollectionValueNode : SystemNotificationRecipientModelValueNodeCollectionValueNodeGenerated
    {
	}
    
    /// <summary>
    /// Class for SystemNotificationRecipientModelValidator
    /// </summary>
    [Serializable]
    public class SystemNotificationRecipientModelValidator : SystemNotificationRecipientModelValidatorGenerated
    {
    }
}
