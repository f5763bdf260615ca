using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering; 


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Code generated from template
	///  
	/// Generator: ControllerMVCModel_CollectionValueNode_BaseGeneratedClass
	/// Template: 	ClassTemplate.tt
	/// Template Version: 4.0 
	/// Generation date/time: 14/1/2019 11:14:33 
	/// object ModelData
	/// 
	///  
	/// NOTE: USE PARTIAL CLASSES FOR EXTENDING WITH CUSTOM METHODS
	/// </summary> 

	[Serializable]
	public abstract class ContractNoticeUserApprovalModelValueNodeCollectionValueNodeGenerated : 
				MVCEntityModelValueNodeCollectionBase<ContractNoticeUserApprovalModelValueNode, ContractNoticeUserApprovalModel>
	{
	}
}
