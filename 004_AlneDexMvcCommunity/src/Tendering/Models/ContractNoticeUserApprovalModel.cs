/*
 * Sends create, update and delete requests for contract notice user approvals to the tendering
 * service, one entity or a batch of ids at a time, and loads one approval by id. Every method
 * builds a CUD or GetById request message stamped with the current user context. It then opens a
 * TenderingServiceClient inside a using block, so the client is disposed right after the single
 * call. The response then goes to TenderingModelsAdapter. Persist reads IsNew twice: first to
 * choose the create or update list, then to pick which returned list to read back.
 */
using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Tendering.Models.Generated;


namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Code generated from template
	///  
	/// Version: v4.0.0 Prototype
	/// Template: CommonModel.cs.ttinclude (v4.0.0.0 Release)
	/// MetaModelVersion: 4.0.0.6 
	/// Generation date/time: 14/1/2019 11:14:33 
	///  
	/// NOTE: USE PARTIAL CLASSES FOR EXTENDING WITH CUSTOM METHODS
	/// </summary> 
	[Serializable]
	public class ContractNoticeUserApprovalModel : ContractNoticeUserApprovalModelGenerated
	{
		/// <summary>
		/// Only one of EntitiesToCreate or EntitiesToUpdate is filled, with a single item built
		/// from this model, so the request carries exactly one entity.
		/// </summary>
		public void Persist()
		{
			CUDContractNoticeUserApprovalRequestMessage request = new CUDContractNoticeUserApprovalRequestMessage(UserContext.CurrentUserContext);		
			if (IsNew)
			{			
				request.EntitiesToCreate = new CustomListDataContract<ContractNoticeUserApprovalCreateDataContract>();
				request.EntitiesToCreate.Items = new CustomList<ContractNoticeUserApprovalCreateDataContract>();
				request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<ContractNoticeUserApprovalUpdateDataContract>();
				request.EntitiesToUpdate.Items = new CustomList<ContractNoticeUserApprovalUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
			}
			CUDContractNoticeUserApprovalResponseMessage response = null;
			using (TenderingServiceClient client = new TenderingServiceClient())
			{
				response = client.CUDContractNoticeUserApproval(request);
			}
			if (IsNew)			
			{					
				// First() throws InvalidOperationException if the service returns an empty
				// CreatedEntities list. The update branch below behaves the same with
				// UpdatedEntities.
				TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
			
		}
		
		public void Delete()
		{
			CUDContractNoticeUserApprovalRequestMessage request = new CUDContractNoticeUserApprovalRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>() ;
			request.EntitiesToDelete.Items = new CustomList<long>() ;			
			// Only the Id goes into the request; no other field of this model is sent for a
			// delete.
			request.EntitiesToDelete.Items.Add(Id.Value.Value);
			using (TenderingServiceClient client = new TenderingServiceClient())
			{
				client.CUDContractNoticeUserApproval(request);
			}
		}
		
		public static void Delete(IEnumerable<long> ids)
		{
			CUDContractNoticeUserApprovalRequestMessage request = new CUDContractNoticeUserApprovalRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>() ;
			request.EntitiesToDelete.Items = new CustomList<long>() ;			
			// All ids go out in one request. An empty sequence still makes a service call, with an
			// empty delete list.
			request.EntitiesToDelete.Items.AddRange(ids);
			using (TenderingServiceClient client = new TenderingServiceClient())
			{
				client.CUDContractNoticeUserApproval(request);
			}
		}

		public static ContractNoticeUserApprovalModel GetById(long id)
		{
			ContractNoticeUserApprovalGetByIdRequestMessage request = new ContractNoticeUserApprovalGetByIdRequestMessage(UserContext.CurrentUserContext);
			request.Id = id;			
			ContractNoticeUserApprovalGetByIdResponseMessage response = null;
			using (TenderingServiceClient client = new TenderingServiceClient())
			{			
				response = client.ContractNoticeUserApprovalGetById(request);
			}
			// A fresh model is created here and handed, with the query result, to the adapter,
			// whose return value is what the caller gets.
			return TenderingModelsAdapter.Transform(new ContractNoticeUserApprovalModel(), response.QueryResult);
		}
	}

}
