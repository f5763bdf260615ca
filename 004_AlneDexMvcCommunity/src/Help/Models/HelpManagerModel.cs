/*
 * Adds persistence to the help-page model through the help service. Persist sends either a create
 * or an update and then copies the service's returned entity back into this model. The two Delete
 * methods send delete requests by id. Every call builds one CUD request carrying the current user
 * context and disposes the service client when it is done.
 */
using System;
using System.Linq;
using AlneDex.Mvc.Community.Help.Models.Generated;
using AlneDex.Services.Community.Contracts.Help;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Help.Models
{
	using System.Collections.Generic;

	/// <summary>
	/// Represents the Model class for HelpManager objects.
	/// </summary>
	[Serializable]
	public class HelpManagerModel : HelpManagerModelGenerated
	{
		#region Updator and deletor
        public void Persist()
        {
            // One request type serves create, update and delete; only the populated list tells the
            // service what to do.
            var request = new CUDHelpManagerRequestMessage(UserContext.CurrentUserContext);
            // New models go to EntitiesToCreate and existing ones to EntitiesToUpdate. Each list
            // holds just this one entity.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<HelpManagerCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<HelpManagerCreateDataContract>();
                request.EntitiesToCreate.Items.Add(HelpModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<HelpManagerUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<HelpManagerUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(HelpModelsAdapter.TransformToUpdate(this));
            }

            CUDHelpManagerResponseMessage response = null;
            // The using block disposes the client right after the single call, even if the call
            // throws.
            using (var client = new HelpServiceClient())
                response = client.CUDHelpManager(request);

            // IsNew is tested again to read the list that matches the one sent. The call between
            // the two tests uses only the request, not this model. First throws if the service
            // returned an empty list.
            if (IsNew)            
                HelpModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else            
                HelpModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());            
        }

        public void Delete()
        {
            var request = new CUDHelpManagerRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Id.Value.Value unwraps the nullable id, so a model without an id throws before any
            // request is sent.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (var client = new HelpServiceClient())
                client.CUDHelpManager(request);        
        }

		/// <summary>
		/// This deletes many entities in one request. An empty sequence still sends a request with
		/// an empty delete list, and the response is ignored.
		/// </summary>
		public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDHelpManagerRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new HelpServiceClient())
                client.CUDHelpManager(request);
        }
        #endregion Updator and deletor
        #region Constructors
        public HelpManagerModel()
		{
		}
		#endregion Constructors
	}
}
