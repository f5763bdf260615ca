using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Code generated from template
	///  
	/// Generator: ControllerMVCModel_Collection_BaseGeneratedClass
	/// Template: 	ClassTemplate.tt
	/// Template Version: 4.0 
	/// Generation date/time: 14/1/2019 11:14:33 
	/// object ModelData
	/// 
	///  
	/// NOTE: USE PARTIAL CLASSES FOR EXTENDING WITH CUSTOM METHODS
	/// </summary> 

	[Serializable]
	public abstract class ContractNoticeUserApprovalModelCollectionGenerated : NodeBase<ContractNoticeUserApprovalModel>
	{
	}
}
