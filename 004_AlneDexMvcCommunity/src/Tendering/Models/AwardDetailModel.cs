/*
 * Creates, updates and deletes AwardDetail models through the tendering service. Each call builds
 * one CUDAwardDetailRequestMessage that carries the current user context. It then sends the
 * message through a TenderingServiceClient, which is disposed as soon as the call returns. Persist
 * uses IsNew to choose between the create and update lists and converts the model with
 * TenderingModelsAdapter. It then hands the first entity of the matching response list back to the
 * adapter together with this model. The remaining classes are thin subclasses of the generated
 * value node, collection and validator types and add no behaviour of their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using VCL = Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// MVC Model class for entity: AwardDetail
    /// 
    /// </summary>
    [Serializable]
    public class AwardDetailModel : AlneDex.Mvc.Community.Tendering.Models.Generated.AwardDetailModelGenerated
    {
        public void Persist()
        {
            CUDAwardDetailRequestMessage request = new CUDAwardDetailRequestMessage(UserContext.CurrentUserContext);
            
            
            // Only one of EntitiesToCreate or EntitiesToUpdate is filled and the other stays
            // unset, so each call sends exactly one entity.
            if(IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<AwardDetailCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AwardDetailCreateDataContract>();
                request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<AwardDetailUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AwardDetailUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
            }            

            CUDAwardDetailResponseMessage response = null;
        
            // The using block disposes the proxy even when the call throws, and an exception from
            // the service leaves this method before the model is touched.
            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                response = proxy.CUDAwardDetail(request);
            }
            
            // IsNew is checked again so the method reads the response list that matches the one
            // sent. First() throws InvalidOperationException if the service returned no items in
            // that list.
            if(IsNew)
            {
                TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }
        
        
        public void Delete()
        {            
            CUDAwardDetailRequestMessage request = new CUDAwardDetailRequestMessage(UserContext.CurrentUserContext);            
            request.EntitiesToDelete = new CustomListDataContract<System.Int64>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();
            // Id must hold a value for this cast to succeed, so a model without an id cannot be
            // deleted this way. The response is not read.
            request.EntitiesToDelete.Items.Add( (Int64)Id.Value );
            
            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                proxy.CUDAwardDetail(request);
            }            
        }
        
        /// <summary>
        /// Method for batch deletion of values in ids.
        /// </summary>
        /// <param name="ids">Collections of ids to be deleted.</param>
        public static void Delete(IEnumerable<Int64> ids)
        {            
            CUDAwardDetailRequestMessage request = new CUDAwardDetailRequestMessage(UserContext.CurrentUserContext);            
            request.EntitiesToDelete = new CustomListDataContract<System.Int64>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();
            // All ids go into one request, duplicates included. An empty sequence still sends a
            // request with an empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);
            
            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                proxy.CUDAwardDetail(request);
            }            
        }        
    }
    
    
    /// <summary>
    /// Adds only a parameterless constructor and one that wraps a model, both passing straight to
    /// the generated value node base.
    /// </summary>
    [Serializable]
    public class AwardDetailModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.AwardDetailModelValueNodeGenerated
    {
        public AwardDetailModelValueNode()
        {
        }
        
        public AwardDetailModelValueNode(AwardDetailModel value) : base(value)
        {            
        }
    }
    

    [Serializable]
    public class AwardDetailModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.AwardDetailModelCollectionGenerated
    {
        public AwardDetailModelCollection()
        {
        }
    }
    
    
    [Serializable]
    public class AwardDetailModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.AwardDetailModelValueNodeCollectionValueNodeGenerated
    {
        public AwardDetailModelValueNodeCollectionValueNode()
        {
        }
    }
    
    
    [Serializable]
    public class AwardDetailModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.AwardDetailModelValidatorGenerated
    {
        public AwardDetailModelValidator()
        {
        }
    }
}
