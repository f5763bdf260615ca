/*
 * Saves and deletes AwardReportDetail models by sending a CUDAwardReportDetailRequestMessage,
 * built with the current user context, to the tendering service. Persist places a single converted
 * entity in either the create or the update list, depending on IsNew. After the call it passes
 * this model and the first entity from the corresponding response list to
 * TenderingModelsAdapter.Transform. Both Delete overloads fill only EntitiesToDelete with ids and
 * ignore the response. Each service call opens its own TenderingServiceClient inside a using
 * block, so no proxy outlives a single request. The value node, collection and validator classes
 * only add constructors over their generated bases.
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
    /// MVC Model class for entity: AwardReportDetail
    /// 
    /// </summary>
    [Serializable]
    public class AwardReportDetailModel : AlneDex.Mvc.Community.Tendering.Models.Generated.AwardReportDetailModelGenerated
    {
        public void Persist()
        {
            CUDAwardReportDetailRequestMessage request = new CUDAwardReportDetailRequestMessage(UserContext.CurrentUserContext);
            
            
            // The IsNew branch decides which list the service receives. An update request never
            // carries a create entry, and a create request never carries an update entry.
            if(IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<AwardReportDetailCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AwardReportDetailCreateDataContract>();
                request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<AwardReportDetailUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AwardReportDetailUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
            }            

            CUDAwardReportDetailResponseMessage response = null;
        
            // A fresh proxy is created and disposed for every Persist call. Service failures
            // propagate as exceptions and skip the result step below.
            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                response = proxy.CUDAwardReportDetail(request);
            }
            
            // The same IsNew test as above picks CreatedEntities or UpdatedEntities. First()
            // throws InvalidOperationException when that list is empty.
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
            CUDAwardReportDetailRequestMessage request = new CUDAwardReportDetailRequestMessage(UserContext.CurrentUserContext);            
            request.EntitiesToDelete = new CustomListDataContract<System.Int64>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();
            // The instance delete sends just this model's id, which must be set for the cast to
            // Int64 to succeed.
            request.EntitiesToDelete.Items.Add( (Int64)Id.Value );
            
            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                proxy.CUDAwardReportDetail(request);
            }            
        }
        
        /// <summary>
        /// Method for batch deletion of values in ids.
        /// </summary>
        /// <param name="ids">Collections of ids to be deleted.</param>
        public static void Delete(IEnumerable<Int64> ids)
        {            
            CUDAwardReportDetailRequestMessage request = new CUDAwardReportDetailRequestMessage(UserContext.CurrentUserContext);            
            request.EntitiesToDelete = new CustomListDataContract<System.Int64>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();
            // AddRange copies the ids as given, without removing duplicates, and everything goes
            // to the service in a single request.
            request.EntitiesToDelete.Items.AddRange(ids);
            
            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                proxy.CUDAwardReportDetail(request);
            }            
        }        
    }
    
    
    /// <summary>
    /// Wraps an AwardReportDetailModel as a value node. Both constructors delegate to the generated
    /// base.
    /// </summary>
    [Serializable]
    public class AwardReportDetailModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.AwardReportDetailModelValueNodeGenerated
    {
        public AwardReportDetailModelValueNode()
        {
        }
        
        public AwardReportDetailModelValueNode(AwardReportDetailModel value) : base(value)
        {            
        }
    }
    

    [Serializable]
    public class AwardReportDetailModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.AwardReportDetailModelCollectionGenerated
    {
        public AwardReportDetailModelCollection()
        {
        }
    }
    
    
    [Serializable]
    public class AwardReportDetailModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.AwardReportDetailModelValueNodeCollectionValueNodeGenerated
    {
        public AwardReportDetailModelValueNodeCollectionValueNode()
        {
        }
    }
    
    
    [Serializable]
    public class AwardReportDetailModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.AwardReportDetailModelValidatorGenerated
    {
        public AwardReportDetailModelValidator()
        {
        }
    }
}
