/*
 * Saves, deletes and loads assignation history records through TenderingServiceClient, and
 * converts between models and service contracts with TenderingModelsAdapter. Each operation builds
 * a request message carrying the current user context, sends it in a single service call and
 * disposes the client afterwards. Persist, both Delete methods and GetById all share one
 * create/update/delete request type, CUDAssignationHistoryRequestMessage, with only the list each
 * fills differing. Persist and GetById copy the returned entity back onto a model. The value node,
 * collection and validator classes add nothing to their generated bases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Actions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Model class that represents a AssignationHistory
    /// </summary>
    [Serializable]
    public class AssignationHistoryModel: AssignationHistoryModelGenerated
    {             
        /// <summary>
        /// Persists the AssignationHistoryModel model
        /// </summary>
        public void Persist()
        {                          
            var request = new CUDAssignationHistoryRequestMessage(UserContext.CurrentUserContext);            

            // IsNew picks exactly one list to fill, so a single Persist call sends either a create
            // or an update, never both.
            if (IsNew)
            {
                // Both the contract wrapper and its inner Items list must be created before
                // adding, since the request does not provide them.
                request.EntitiesToCreate = new CustomListDataContract<AssignationHistoryCreateDataContract>();          
                request.EntitiesToCreate.Items = new CustomList<AssignationHistoryCreateDataContract>();                                          
                request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));                
            }
            else
            {
                // The update path mirrors the create path, but uses the update contract produced
                // by TransformToUpdate.
                request.EntitiesToUpdate = new CustomListDataContract<AssignationHistoryUpdateDataContract>();                                          
                request.EntitiesToUpdate.Items = new CustomList<AssignationHistoryUpdateDataContract>();                                          
                request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));               
            }
            
            // Initialised to null so the variable is definitely assigned when it is read after the
            // using block.
            CUDAssignationHistoryResponseMessage response = null;
            
            // The using block disposes the client even if the service call throws, in which case
            // the model is left unchanged.
            using (var client = new TenderingServiceClient())
            {
                response = client.CUDAssignationHistory(request);
            }
            
            // The result list is chosen by the same IsNew test as the request, so a create reads
            // CreatedEntities and an update reads UpdatedEntities.
            if (IsNew)
            {
                // First() takes the single entity sent and throws InvalidOperationException if the
                // response list is empty.
                TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());                                
            }
            else
            {                
                TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());                                
            }                                                               
        }
        
        /// <summary>
        /// Deletes corresponding AssignationHistory.
        /// </summary>
        public void Delete()
        {                                                            
            // Deleting only needs identifiers, so the request carries a list of long values
            // instead of full contracts.
            var request = new CUDAssignationHistoryRequestMessage(UserContext.CurrentUserContext);                                                                                       
            
            request.EntitiesToDelete = new CustomListDataContract<long>();                                                                            
            request.EntitiesToDelete.Items = new CustomList<long>();
            
            // Reads the underlying identifier from the Id node, so the model must already have an
            // identifier.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);           
                                      
            // The try/finally block disposes the client exactly as a using block would, including
            // when the call throws.
            var client = new TenderingServiceClient();
                        
            try
            {                    
                client.CUDAssignationHistory(request);
            }
            finally
            {
                if (client != null)
                {
                    ((IDisposable)client).Dispose();
                }                
            }            
        }             
        
        /// <summary>
        /// Deletes corresponding AssignationHistory.
        /// </summary>
        /// <param name="ids">Corresponding identifiers</param>
        public static void Delete(IEnumerable<Int64> ids)
        {                                                            
            var request = new CUDAssignationHistoryRequestMessage(UserContext.CurrentUserContext);                                       
            
            request.EntitiesToDelete = new CustomListDataContract<long>();                                                                            
            request.EntitiesToDelete.Items = new CustomList<long>();
            
            // All identifiers go in one request, so the whole batch takes one service call. An
            // empty sequence still sends a request whose delete list is empty, and duplicate
            // identifiers are passed on as given.
            request.EntitiesToDelete.Items.AddRange(ids);
                                                  
            using (var client = new TenderingServiceClient())
            {
                 client.CUDAssignationHistory(request);
            }         
        }             
        
        /// <summary>
        /// Gets a AssignationHistory by identifier
        /// </summary>
        /// <returns>Corresponding AssignationHistory model.</returns>
        public static AssignationHistoryModel GetById(long id)
        {
            var request = new AssignationHistoryGetByIdRequestMessage(UserContext.CurrentUserContext);
            

            // Only the identifier is set; the user context comes from the constructor.
            request.Id = id;            
                                          
            AssignationHistoryGetByIdResponseMessage response;
            
            using (var client = new TenderingServiceClient())
            {
                response = client.AssignationHistoryGetById(request);
            }                         
            
            // Fills a fresh model from QueryResult and returns whatever Transform returns.
            return TenderingModelsAdapter.Transform(new AssignationHistoryModel(), response.QueryResult);                          
        }                                                                               
    }

    /// <summary>
    /// Value node that holds a AssignationHistoryModel.
    /// </summary>
    [Serializable]
    public class AssignationHistoryModelValueNode: AssignationHistoryModelValueNodeGenerated
    {  
        /// <summary>
        /// Creates a node that holds no model until one is assigned.
        /// </summary>
        public AssignationHistoryModelValueNode()
        {

        }
        
        /// <summary>
        /// Wraps the given model by passing it to the base constructor.
        /// </summary>
        public AssignationHistoryModelValueNode(AssignationHistoryModel value): base(value)
        {
            
        }
    }
    
    /// <summary>
    /// Collection of AssignationHistoryModel nodes.
    /// </summary>
    [Serializable]
    public class AssignationHistoryModelCollection: AssignationHistoryModelCollectionGenerated
    {                 
    }
    
    /// <summary>
    /// Value node that holds a collection of AssignationHistoryModel value nodes.
    /// </summary>
    [Serializable]
    public class AssignationHistoryModelValueNodeCollectionValueNode: AssignationHistoryModelValueNodeCollectionValueNodeGenerated
    {                 
    }
    
    /// <summary>
    ///  Model validator class. Contains validation of the model and it's properties.
    /// </summary>
    [Serializable]
    public class AssignationHistoryModelValidator: AssignationHistoryModelValidatorGenerated
    {        
    }    
}
