/*
 * Sends contract detail records to the tendering service to be saved or deleted, and supplies the
 * concrete value node, collection and validator types built on the generated bases. Persist builds
 * a single create-or-update request, chosen by the model's IsNew flag, and sends it through a
 * service client that is disposed after that one call. It then hands the first returned entity,
 * together with this model, to TenderingModelsAdapter.Transform. Both Delete methods send a
 * request that holds only ids and ignore the response. Every request is built with the current
 * user context.
 */
#region using
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Data.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
#endregion

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable()]
    
    public class ContractDetailModel: ContractDetailModelGenerated
    {
          /// <summary>
          /// Only one of EntitiesToCreate or EntitiesToUpdate is filled, with exactly one item, so
          /// each call writes one record.
          /// </summary>
          public void Persist()
	        {
	            AlneDex.Services.Community.Contracts.Tendering.CUDContractDetailRequestMessage cUDContractDetailRequestMessage = new AlneDex.Services.Community.Contracts.Tendering.CUDContractDetailRequestMessage(UserContext.CurrentUserContext);
	            if (this.IsNew)
	            {
	                cUDContractDetailRequestMessage.EntitiesToCreate = new CustomListDataContract<ContractDetailCreateDataContract>();
	                cUDContractDetailRequestMessage.EntitiesToCreate.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractDetailCreateDataContract>();
	                cUDContractDetailRequestMessage.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
	            }
	            else
	            {
	                cUDContractDetailRequestMessage.EntitiesToUpdate = new CustomListDataContract<ContractDetailUpdateDataContract>();
	                cUDContractDetailRequestMessage.EntitiesToUpdate.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractDetailUpdateDataContract>();
	                cUDContractDetailRequestMessage.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
	            }
	            // Starts as null so the variable is definitely assigned after the using block
	            // ends.
	            CUDContractDetailResponseMessage cUDContractDetailResponseMessage = null;
	            using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient proxie = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
	            {
	                cUDContractDetailResponseMessage = proxie.CUDContractDetail(cUDContractDetailRequestMessage);
	            }
	            // This branch matches the list that was filled in the request; if the service
	            // returns that list empty, First throws InvalidOperationException.
	            if (this.IsNew)
	            {
	                TenderingModelsAdapter.Transform(this, cUDContractDetailResponseMessage.CreatedEntities.Items.First<AlneDex.Services.Community.Contracts.Tendering.ContractDetailDataContract>());
	                return;
	            }
	            TenderingModelsAdapter.Transform(this, cUDContractDetailResponseMessage.UpdatedEntities.Items.First<AlneDex.Services.Community.Contracts.Tendering.ContractDetailDataContract>());
	        }
	 
	 
	        /// <summary>
	        /// Deletes only this record by its id and leaves the model's own state unchanged.
	        /// </summary>
	        public void Delete()
	        {
	            AlneDex.Services.Community.Contracts.Tendering.CUDContractDetailRequestMessage cudRequest = new AlneDex.Services.Community.Contracts.Tendering.CUDContractDetailRequestMessage(UserContext.CurrentUserContext);
	            cudRequest.EntitiesToDelete = new CustomListDataContract<long>();
	            cudRequest.EntitiesToDelete.Items = new CustomList<long>();
	            // This throws when the model carries no id, for example a new model that was never
	            // persisted.
	            cudRequest.EntitiesToDelete.Items.Add(this.Id.Value.Value);
	            using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient proxie = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
	            {
	                proxie.CUDContractDetail(cudRequest);
	            }
	        }
	 
	 
	        /// <summary>
	        /// All ids travel in one request and one service call, in the order and with the
	        /// duplicates given; an empty sequence still sends a request with an empty delete list.
	        /// </summary>
	        public static void Delete(IEnumerable<long> ids)
	        {
	            AlneDex.Services.Community.Contracts.Tendering.CUDContractDetailRequestMessage cudRequest = new AlneDex.Services.Community.Contracts.Tendering.CUDContractDetailRequestMessage(UserContext.CurrentUserContext);
	            cudRequest.EntitiesToDelete = new CustomListDataContract<long>();
	            cudRequest.EntitiesToDelete.Items = new CustomList<long>();
	            cudRequest.EntitiesToDelete.Items.AddRange(ids);
	            using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient proxie = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
	            {
	                proxie.CUDContractDetail(cudRequest);
	            }
	        }
    }
     
	[Serializable()]
    public class ContractDetailModelValueNode : ContractDetailModelValueNodeGenerated
    {
		/// <summary>
		/// The parameterless constructor creates a node without a model; the other constructor
		/// passes the model it wraps to the base.
		/// </summary>
		public ContractDetailModelValueNode() 
		{
		}
		 
		 
		 
		public ContractDetailModelValueNode(ContractDetailModel value) : base(value)
        {
		}
    }
     
	[Serializable()]
    public class ContractDetailModelCollection: ContractDetailModelCollectionGenerated
    {
		public ContractDetailModelCollection() 
		{
		}
    }
     
	[Serializable()]
    public class ContractDetailModelValueNodeCollectionValueNode: ContractDetailModelValueNodeCollectionValueNodeGenerated
    {
		public ContractDetailModelValueNodeCollectionValueNode()
		{
		}
    }
     
	/// <summary>
	/// This adds no rules, so it uses the generated OnValidate, which accepts every node.
	/// </summary>
	[Serializable()]
    public class ContractDetailModelValidator: ContractDetailModelValidatorGenerated
    {
    }
}
