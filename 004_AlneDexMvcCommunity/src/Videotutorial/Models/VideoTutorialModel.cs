/*
 * Loads, saves and deletes video tutorials through the video tutorial service, and the adapter
 * converts between this model and the service data contracts in both directions. Each method
 * builds a request that carries the current user context. It sends that request over a new
 * VideotutorialServiceClient, which is disposed after the single call. Persist and GetById copy
 * the entity the service returns back into a model.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using AlneDex.Mvc.Community.Videotutorial.Models.Generated;
using AlneDex.Services.Community.Contracts.Videotutorial;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    /// <summary>
    /// Entity class for the VideoTutorialModel model. Implements custom generated logic.
    /// </summary>
    [Serializable]
    public class VideoTutorialModel : VideoTutorialModelGenerated
    {
        /// <summary>
        /// Sends either a create or an update for this model, chosen by IsNew, then copies the
        /// returned entity back into this same instance.
        /// </summary>
        public void Persist()
        {
            CUDVideoTutorialRequestMessage request = new CUDVideoTutorialRequestMessage(UserContext.CurrentUserContext);
            
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<VideoTutorialCreateDataContract>();
                request.EntitiesToCreate.Items=new CustomList<VideoTutorialCreateDataContract>();
                request.EntitiesToCreate.Items.Add(VideotutorialModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<VideoTutorialUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<VideoTutorialUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(VideotutorialModelsAdapter.TransformToUpdate(this));
            }
            
            CUDVideoTutorialResponseMessage response = null;
            using(VideotutorialServiceClient client = new VideotutorialServiceClient())
                response = client.CUDVideoTutorial(request);
            
            // IsNew is read again to pick the matching result list, so it must give the same
            // answer as it did before the call. First throws if that list comes back empty.
            if (IsNew)
            {
                VideotutorialModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                VideotutorialModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes only this instance, by its id. Id.Value.Value is unwrapped twice, so the id must
        /// already be set.
        /// </summary>
        public void Delete()
        {
            CUDVideoTutorialRequestMessage request = new CUDVideoTutorialRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<System.Int64>();
            request.EntitiesToDelete.Items = new CustomList<System.Int64>();
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            
	        // Disposed in the finally block, which has the same effect as the using blocks in the
	        // other methods.
	        VideotutorialServiceClient client = new VideotutorialServiceClient();
            try
            {
                client.CUDVideoTutorial(request);
            }
            finally
            {
                if (client != null)
                    client.Dispose();
            }
        }

        /// <summary>
        /// Deletes all given ids in one request. They are added as given, and nothing here filters
        /// out duplicates or an empty sequence.
        /// </summary>
        public static void Delete(IEnumerable<System.Int64> ids)
        {
            CUDVideoTutorialRequestMessage request = new CUDVideoTutorialRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<System.Int64>();
            request.EntitiesToDelete.Items = new CustomList<System.Int64>();
            request.EntitiesToDelete.Items.AddRange(ids);
            
            using (VideotutorialServiceClient client = new VideotutorialServiceClient())
            {
                client.CUDVideoTutorial(request);
            }
        }
        
        /// <summary>
        /// Fetches one tutorial and has the adapter fill a fresh model from the query result.
        /// </summary>
        public static VideoTutorialModel GetById(System.Int64 id)
        {
            VideoTutorialGetByIdRequestMessage request = new VideoTutorialGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
        

            VideoTutorialGetByIdResponseMessage response;
            using (VideotutorialServiceClient client = new VideotutorialServiceClient())
                response = client.VideoTutorialGetById(request);
                
            return VideotutorialModelsAdapter.Transform(new VideoTutorialModel(), response.QueryResult);
            }
    }
}
